using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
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
   [ContextIDAttribute(101, 700, 292)] public class RModeGroupInAtomicSWCInstanceRef : torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.ModeGroupInAtomicSwcInstanceRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IRModeGroupInAtomicSWCInstanceRef
   {
      #region Subtypes
      #endregion

      #region Methods
      /// <summary>
      /// Returns the context port.
      /// </summary>
      /// <returns>Returns the IPortPrototype of the corresponding context port.</returns>
      public override IPortPrototype GetContextPort()
      {
           return  ContextRPortRef.Value;
      }

      /// <summary>
      /// Returns the target mode group.
      /// </summary>
      /// <returns>Returns the IModeDeclarationGroupPrototype of the corresponding target ModeGroup.</returns>
      public override IModeDeclarationGroupPrototype GetTargetModeGroup()
      {
           return  TargetModeGroupRef.Value;
      }

      /// <summary>
      /// Returns the reference state of the context port.
      /// </summary>
      /// <returns>Returns the ObjectState of the reference of the corresponding context port.</returns>
      public override ObjectReferenceState GetContextPortObjectReferenceState()
      {
           return  ContextRPortRef.AUTOSARReference;
      }

      /// <summary>
      /// Returns the reference state of the target mode group.
      /// </summary>
      /// <returns>Returns the ObjectState of the reference of the corresponding target ModeGroup.</returns>
      public override ObjectReferenceState GetTargetModeGroupObjectReferenceState()
      {
           return  TargetModeGroupRef.AUTOSARReference;
      }
      #endregion
      #region Members
      [GeneratedCode("AR", "")] [DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)] private ARPropertyDescriptor<RModeGroupInAtomicSWCInstanceRefSubtypes.IContextRPortRef> contextRPortRefDescriptor;
      [GeneratedCode("AR", "")] [DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)] private ARPropertyDescriptor<IModeDeclarationGroupPrototype> targetModeGroupRefDescriptor;
      #endregion
      #region Constructors and Destructors
      [GeneratedCode("AR", "")]
      public RModeGroupInAtomicSWCInstanceRef(BaseElement owner) : base(owner)
      {
      }
      [GeneratedCode("AR", "")] 
      protected RModeGroupInAtomicSWCInstanceRef(RModeGroupInAtomicSWCInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
      {
      }
      [GeneratedCode("AR", "")] 
      public IARPropertyDescriptor<RModeGroupInAtomicSWCInstanceRefSubtypes.IContextRPortRef> ContextRPortRef
      {
         get
         {
            contextRPortRefDescriptor = contextRPortRefDescriptor ?? new ARPropertyDescriptor<RModeGroupInAtomicSWCInstanceRefSubtypes.IContextRPortRef>();
            if (!contextRPortRefDescriptor.IsInitialized)
            {
               contextRPortRefDescriptor.Initialize(this, ContextRPortRefStatic, true, false, false, false);
            }
            return contextRPortRefDescriptor;
         }
      }
      [GeneratedCode("AR", "")] 
      public static IPropertyDescriptorStatic ContextRPortRefStatic
      {
         get
         {
            IPropertyDescriptorStatic returnValue = RModeGroupInAtomicSWCInstanceRefStatic.ContextRPortRef;
            if (returnValue == null)
            {
               returnValue = new PropertyDescriptorStatic("ContextRPortRef");
               RModeGroupInAtomicSWCInstanceRefStatic.ContextRPortRef = returnValue;
            }
            return returnValue;
         }
      }
      [GeneratedCode("AR", "")] 
      public IARPropertyDescriptor<IModeDeclarationGroupPrototype> TargetModeGroupRef
      {
         get
         {
            targetModeGroupRefDescriptor = targetModeGroupRefDescriptor ?? new ARPropertyDescriptor<IModeDeclarationGroupPrototype>();
            if (!targetModeGroupRefDescriptor.IsInitialized)
            {
               targetModeGroupRefDescriptor.Initialize(this, TargetModeGroupRefStatic, true, false, false, false);
            }
            return targetModeGroupRefDescriptor;
         }
      }
      [GeneratedCode("AR", "")] 
      public static IPropertyDescriptorStatic TargetModeGroupRefStatic
      {
         get
         {
            IPropertyDescriptorStatic returnValue = RModeGroupInAtomicSWCInstanceRefStatic.TargetModeGroupRef;
            if (returnValue == null)
            {
               returnValue = new PropertyDescriptorStatic("TargetModeGroupRef");
               RModeGroupInAtomicSWCInstanceRefStatic.TargetModeGroupRef = returnValue;
            }
            return returnValue;
         }
      }
      #endregion
      #region Predefined property handling
      [GeneratedCode("AR", "")] 
      public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
      {
         return new RModeGroupInAtomicSWCInstanceRef(this, newOwner, copyProtocol);
      }
      public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
      {
         base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
         XElement childNode;
         if ((childNode = node.Element(node.Name.Namespace + "CONTEXT-R-PORT-REF")) != null)
         {
            string path, guid;
            uint? implementationPolicyID;
            string refString;
            ContextRPortRef.Set(XmlReaderHelper.ReadObjectReferenceContent(childNode, out path, out guid, out implementationPolicyID, 
               out refString), path, guid, implementationPolicyID, refString);
         }
         else
         {
            if (clearNonSplits)
            {
               if (ContextRPortRef.Value != null)
               {
                  ContextRPortRef.Clear();
               }
            }
         }
         if ((childNode = node.Element(node.Name.Namespace + "TARGET-MODE-GROUP-REF")) != null)
         {
            string path, guid;
            uint? implementationPolicyID;
            string refString;
            TargetModeGroupRef.Set(XmlReaderHelper.ReadObjectReferenceContent(childNode, out path, out guid, out implementationPolicyID, 
               out refString), path, guid, implementationPolicyID, refString);
         }
         else
         {
            if (clearNonSplits)
            {
               if (TargetModeGroupRef.Value != null)
               {
                  TargetModeGroupRef.Clear();
               }
            }
         }
      }
      [GeneratedCode("ARXML", "")] 
      public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
      {
         base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
         if (!string.IsNullOrEmpty(ContextRPortRef.AUTOSARReference.ExportInformation.Path))
         {
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ContextRPortRef)))
            {
               XmlReaderHelper.WriteObjectReference(writer, ContextRPortRef.AUTOSARReference, "CONTEXT-R-PORT-REF");
            }
         }
         if (!string.IsNullOrEmpty(TargetModeGroupRef.AUTOSARReference.ExportInformation.Path))
         {
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(TargetModeGroupRef)))
            {
               XmlReaderHelper.WriteObjectReference(writer, TargetModeGroupRef.AUTOSARReference, "TARGET-MODE-GROUP-REF");
            }
         }
      }
      protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
      {
         base.InternalDeleteNonSplitProperties(splitKeyList);
         if (!splitKeyList.Contains(ContextRPortRef))
         {
            ContextRPortRef.Clear();
         }
         if (!splitKeyList.Contains(TargetModeGroupRef))
         {
            TargetModeGroupRef.Clear();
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
            return (!splitKeyList.Contains("CONTEXT-R-PORT-REF") && node.Element(node.Name.Namespace + "CONTEXT-R-PORT-REF") != null) ||
               (!splitKeyList.Contains("TARGET-MODE-GROUP-REF") && node.Element(node.Name.Namespace + "TARGET-MODE-GROUP-REF") != null);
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
            return (!splitKeyList.Contains(ContextRPortRef) && ContextRPortRef.Value != null) ||
               (!splitKeyList.Contains(TargetModeGroupRef) && TargetModeGroupRef.Value != null);
         }
      }
      #endregion
   } // End class RModeGroupInAtomicSWCInstanceRef

} // End namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
