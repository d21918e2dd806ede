using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using System.Runtime.Serialization;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
   [DataContract(IsReference = true)]
   [ContextIDAttribute(101, 700, 286)] public class PTriggerInAtomicSwcTypeInstanceRef : torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.TriggerInAtomicSwcInstanceRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IPTriggerInAtomicSwcTypeInstanceRef
   {
      #region Subtypes
      #endregion

      #region Members
      [GeneratedCode("AR", "")] [DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)] private ARPropertyDescriptor<PTriggerInAtomicSwcTypeInstanceRefSubtypes.IContextPPortRef> contextPPortRefDescriptor;
      [GeneratedCode("AR", "")] [DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)] private ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration.ITrigger> targetTriggerRefDescriptor;
      #endregion
      #region Constructors and Destructors
      [GeneratedCode("AR", "")]
      public PTriggerInAtomicSwcTypeInstanceRef(BaseElement owner) : base(owner)
      {
      }
      [GeneratedCode("AR", "")] 
      protected PTriggerInAtomicSwcTypeInstanceRef(PTriggerInAtomicSwcTypeInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
      {
      }
      [GeneratedCode("AR", "")] 
      public IARPropertyDescriptor<PTriggerInAtomicSwcTypeInstanceRefSubtypes.IContextPPortRef> ContextPPortRef
      {
         get
         {
            contextPPortRefDescriptor = contextPPortRefDescriptor ?? new ARPropertyDescriptor<PTriggerInAtomicSwcTypeInstanceRefSubtypes.IContextPPortRef>();
            if (!contextPPortRefDescriptor.IsInitialized)
            {
               contextPPortRefDescriptor.Initialize(this, ContextPPortRefStatic, true, false, false, false);
            }
            return contextPPortRefDescriptor;
         }
      }
      [GeneratedCode("AR", "")] 
      public static IPropertyDescriptorStatic ContextPPortRefStatic
      {
         get
         {
            IPropertyDescriptorStatic returnValue = PTriggerInAtomicSwcTypeInstanceRefStatic.ContextPPortRef;
            if (returnValue == null)
            {
               returnValue = new PropertyDescriptorStatic("ContextPPortRef");
               PTriggerInAtomicSwcTypeInstanceRefStatic.ContextPPortRef = returnValue;
            }
            return returnValue;
         }
      }
      [GeneratedCode("AR", "")] 
      public IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration.ITrigger> TargetTriggerRef
      {
         get
         {
            targetTriggerRefDescriptor = targetTriggerRefDescriptor ?? new ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration.ITrigger>();
            if (!targetTriggerRefDescriptor.IsInitialized)
            {
               targetTriggerRefDescriptor.Initialize(this, TargetTriggerRefStatic, true, false, false, false);
            }
            return targetTriggerRefDescriptor;
         }
      }
      [GeneratedCode("AR", "")] 
      public static IPropertyDescriptorStatic TargetTriggerRefStatic
      {
         get
         {
            IPropertyDescriptorStatic returnValue = PTriggerInAtomicSwcTypeInstanceRefStatic.TargetTriggerRef;
            if (returnValue == null)
            {
               returnValue = new PropertyDescriptorStatic("TargetTriggerRef");
               PTriggerInAtomicSwcTypeInstanceRefStatic.TargetTriggerRef = returnValue;
            }
            return returnValue;
         }
      }
      #endregion
      #region Predefined property handling
      [GeneratedCode("AR", "")] 
      public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
      {
         return new PTriggerInAtomicSwcTypeInstanceRef(this, newOwner, copyProtocol);
      }
      public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
      {
         base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
         XElement childNode;
         if ((childNode = node.Element(node.Name.Namespace + "CONTEXT-P-PORT-REF")) != null)
         {
            string path, guid;
            uint? implementationPolicyID;
            string refString;
            ContextPPortRef.Set(XmlReaderHelper.ReadObjectReferenceContent(childNode, out path, out guid, out implementationPolicyID, 
               out refString), path, guid, implementationPolicyID, refString);
         }
         else
         {
            if (clearNonSplits)
            {
               if (ContextPPortRef.Value != null)
               {
                  ContextPPortRef.Clear();
               }
            }
         }
         if ((childNode = node.Element(node.Name.Namespace + "TARGET-TRIGGER-REF")) != null)
         {
            string path, guid;
            uint? implementationPolicyID;
            string refString;
            TargetTriggerRef.Set(XmlReaderHelper.ReadObjectReferenceContent(childNode, out path, out guid, out implementationPolicyID, 
               out refString), path, guid, implementationPolicyID, refString);
         }
         else
         {
            if (clearNonSplits)
            {
               if (TargetTriggerRef.Value != null)
               {
                  TargetTriggerRef.Clear();
               }
            }
         }
      }
      [GeneratedCode("ARXML", "")] 
      public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
      {
         base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
         if (!string.IsNullOrEmpty(ContextPPortRef.AUTOSARReference.ExportInformation.Path))
         {
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ContextPPortRef)))
            {
               XmlReaderHelper.WriteObjectReference(writer, ContextPPortRef.AUTOSARReference, "CONTEXT-P-PORT-REF");
            }
         }
         if (!string.IsNullOrEmpty(TargetTriggerRef.AUTOSARReference.ExportInformation.Path))
         {
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(TargetTriggerRef)))
            {
               XmlReaderHelper.WriteObjectReference(writer, TargetTriggerRef.AUTOSARReference, "TARGET-TRIGGER-REF");
            }
         }
      }
      protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
      {
         base.InternalDeleteNonSplitProperties(splitKeyList);
         if (!splitKeyList.Contains(ContextPPortRef))
         {
            ContextPPortRef.Clear();
         }
         if (!splitKeyList.Contains(TargetTriggerRef))
         {
            TargetTriggerRef.Clear();
         }
      }
      protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
      {
         if (base.HasNonSplits(node, splitKeyList))
         {
            return true;
         }
         else
         {
            return (!splitKeyList.Contains("CONTEXT-P-PORT-REF") && node.Element(node.Name.Namespace + "CONTEXT-P-PORT-REF") != null) ||
               (!splitKeyList.Contains("TARGET-TRIGGER-REF") && node.Element(node.Name.Namespace + "TARGET-TRIGGER-REF") != null);
         }
      }
      protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
      {
         if (base.HasNonSplits(splitKeyList))
         {
            return true;
         }
         else
         {
            return (!splitKeyList.Contains(ContextPPortRef) && ContextPPortRef.Value != null) ||
               (!splitKeyList.Contains(TargetTriggerRef) && TargetTriggerRef.Value != null);
         }
      }
      #endregion
   } // End class PTriggerInAtomicSwcTypeInstanceRef

} // End namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
