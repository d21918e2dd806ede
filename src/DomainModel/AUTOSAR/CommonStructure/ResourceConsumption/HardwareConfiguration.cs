#pragma warning disable 1591

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
   using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
   using System;
   using System.Collections.Generic;
   using System.ComponentModel.DataAnnotations;
   using System.Runtime.Serialization;
   using torneTec.ZalmeRa.DomainModel.EntityFoundation;
   using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
   using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
   using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
   using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
   using System.Xml.Linq;
   using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
   using System.Xml;
   using System.Linq;
   using System.Diagnostics.Contracts;


   /// <summary>
   /// HWCFG
   /// </summary>
   [DataContract(IsReference = true)]
   [ContextID(101, 700, 331)]
   public class HardwareConfiguration : ARObject, IHardwareConfiguration
   {

      /// <summary>
      /// Short, human readable comment or annotation
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCode("AR", "")]
      [DataMember(EmitDefaultValue = false, IsRequired = false)]
      private PrimitiveDescriptor<string> additionalInformationDescriptor;


      /// <summary>
      /// Receives information about processor's operation mode.
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCode("AR", "")]
      [DataMember(EmitDefaultValue = false, IsRequired = false)]
      private PrimitiveDescriptor<string> processorModeDescriptor;


      /// <summary>
      /// Contains information regarding processor speed.
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCode("AR", "")]
      [DataMember(EmitDefaultValue = false, IsRequired = false)]
      private PrimitiveDescriptor<string> processorSpeedDescriptor;


      /// <summary>
      /// Initializes a new instance of the <see cref="HardwareConfiguration"/> class.
      /// </summary>
      /// <param name="owner">Owning element.</param>
      [System.CodeDom.Compiler.GeneratedCode("AR", "")]
      public HardwareConfiguration(BaseElement owner)
         : base(owner)
      {
      }




      /// <summary>
      /// Protected constructor used during cloning and copy and paste.
      /// Do NOT use directly!
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCode("AR", "")]
      protected HardwareConfiguration(HardwareConfiguration source, IBaseElement newOwner, ICopyProtocol copyProtocol)
         : base(source, newOwner, copyProtocol)
      {
      }


      /// <summary>
      /// Short, human readable comment or annotation
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCode("AR", "")]
      public IPrimitiveDescriptor<string> AdditionalInformation
      {
         get
         {
            additionalInformationDescriptor = additionalInformationDescriptor ?? new PrimitiveDescriptor<string>();
            if (!this.additionalInformationDescriptor.IsInitialized)
               this.additionalInformationDescriptor.Initialize(this, AdditionalInformationStatic);
            return additionalInformationDescriptor;
         }
      }



      /// <summary>
      /// Short, human readable comment or annotation
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCode("AR", "")]
      public static IPrimitiveDescriptorStatic AdditionalInformationStatic
      {
         get
         {
            var descriptor = HardwareConfigurationStatic.AdditionalInformation;
            if (descriptor == null)
            {
               descriptor = new PrimitiveDescriptorStatic("AdditionalInformation");
               HardwareConfigurationStatic.AdditionalInformation = descriptor;
            }
            return descriptor;
         }
      }


      /// <summary>
      /// Receives information about processor's operation mode.
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCode("AR", "")]
      public IPrimitiveDescriptor<string> ProcessorMode
      {
         get
         {
            processorModeDescriptor = processorModeDescriptor ?? new PrimitiveDescriptor<string>();
            if (!this.processorModeDescriptor.IsInitialized)
               this.processorModeDescriptor.Initialize(this, ProcessorModeStatic);
            return processorModeDescriptor;
         }
      }



      /// <summary>
      /// Receives information about processor's operation mode.
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCode("AR", "")]
      public static IPrimitiveDescriptorStatic ProcessorModeStatic
      {
         get
         {
            var descriptor = HardwareConfigurationStatic.ProcessorMode;
            if (descriptor == null)
            {
               descriptor = new PrimitiveDescriptorStatic("ProcessorMode");
               HardwareConfigurationStatic.ProcessorMode = descriptor;
            }
            return descriptor;
         }
      }


      /// <summary>
      /// Contains information regarding processor speed.
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCode("AR", "")]
      public IPrimitiveDescriptor<string> ProcessorSpeed
      {
         get
         {
            processorSpeedDescriptor = processorSpeedDescriptor ?? new PrimitiveDescriptor<string>();
            if (!this.processorSpeedDescriptor.IsInitialized)
               this.processorSpeedDescriptor.Initialize(this, ProcessorSpeedStatic);
            return processorSpeedDescriptor;
         }
      }



      /// <summary>
      /// Contains information regarding processor speed.
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCode("AR", "")]
      public static IPrimitiveDescriptorStatic ProcessorSpeedStatic
      {
         get
         {
            var descriptor = HardwareConfigurationStatic.ProcessorSpeed;
            if (descriptor == null)
            {
               descriptor = new PrimitiveDescriptorStatic("ProcessorSpeed");
               HardwareConfigurationStatic.ProcessorSpeed = descriptor;
            }
            return descriptor;
         }
      }


      /// <summary>
      /// Creates an element for copying usage.
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCode("AR", "")]
      public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
      {
         return new HardwareConfiguration(this, newOwner, copyProtocol);
      }

      /// <summary>
      /// Reads the content of an xml-element to the meta-data variables.
      /// </summary>
      public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
      {
         base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
         XElement element;
         if ((element = node.Element(node.Name.Namespace + "ADDITIONAL-INFORMATION")) != null)
         {
            this.AdditionalInformation.Set(element.Value == string.Empty ? null : element.Value);
         }
         else if (clearNonSplits)
         {
            this.AdditionalInformation.Set(null);
         }

         if ((element = node.Element(node.Name.Namespace + "PROCESSOR-MODE")) != null)
         {
            this.ProcessorMode.Set(element.Value == string.Empty ? null : element.Value);
         }
         else if (clearNonSplits)
         {
            this.ProcessorMode.Set(null);
         }

         if ((element = node.Element(node.Name.Namespace + "PROCESSOR-SPEED")) != null)
         {
            this.ProcessorSpeed.Set(element.Value == string.Empty ? null : element.Value);
         }
         else if (clearNonSplits)
         {
            this.ProcessorSpeed.Set(null);
         }
      }

      /// <summary>
      /// Writes this object as XML.
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
      public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
      {
         base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
         if (!string.IsNullOrEmpty(this.AdditionalInformation.Value))
         {
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.AdditionalInformation)))
            {
               writer.WriteElementString("ADDITIONAL-INFORMATION", this.AdditionalInformation.Value);
            }
         }
         if (!string.IsNullOrEmpty(this.ProcessorMode.Value))
         {
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.ProcessorMode)))
            {
               writer.WriteElementString("PROCESSOR-MODE", this.ProcessorMode.Value);
            }
         }
         if (!string.IsNullOrEmpty(this.ProcessorSpeed.Value))
         {
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.ProcessorSpeed)))
            {
               writer.WriteElementString("PROCESSOR-SPEED", this.ProcessorSpeed.Value);
            }
         }
      }




      /// <summary>
      /// Internal method unsetting everything in the MetaData structure that's not in the split key list
      /// </summary>
      protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
      {
         base.InternalDeleteNonSplitProperties(splitKeyList);


         if (!splitKeyList.Contains(AdditionalInformation))
         {
            AdditionalInformation.Set(null);
         }

         if (!splitKeyList.Contains(ProcessorMode))
         {
            ProcessorMode.Set(null);
         }

         if (!splitKeyList.Contains(ProcessorSpeed))
         {
            ProcessorSpeed.Set(null);
         }

      }

      protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
      {
         if (base.HasNonSplits(node, splitKeyList))
            return true;
         if ((!splitKeyList.Contains("ADDITIONAL-INFORMATION") && (node.Element(node.Name.Namespace + "ADDITIONAL-INFORMATION") != null)))
         {
            return true;
         }

         if ((!splitKeyList.Contains("PROCESSOR-MODE") && (node.Element(node.Name.Namespace + "PROCESSOR-MODE") != null)))
         {
            return true;
         }

         if ((!splitKeyList.Contains("PROCESSOR-SPEED") && (node.Element(node.Name.Namespace + "PROCESSOR-SPEED") != null)))
         {
            return true;
         }

         return false;
      }

      protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
      {
         if (base.HasNonSplits(splitKeyList))
            return true;
         if (!splitKeyList.Contains(AdditionalInformation) && (AdditionalInformation.Value != null))
         {
            return true;
         }

         if (!splitKeyList.Contains(ProcessorMode) && (ProcessorMode.Value != null))
         {
            return true;
         }

         if (!splitKeyList.Contains(ProcessorSpeed) && (ProcessorSpeed.Value != null))
         {
            return true;
         }

         return false;
      }

   }
}
