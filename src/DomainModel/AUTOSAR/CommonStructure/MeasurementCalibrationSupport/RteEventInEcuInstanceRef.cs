namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport
{
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Linq;
using System.Xml;
using System.Linq;
/// <summary>
///         This class represents an instance reference to an RTE event in the context of a root composition and an atomic component of an ECU instance.
/// </summary>
    [DataContract(IsReference = true)]
    [ContextIDAttribute(101,700,447)]
    public class RteEventInEcuInstanceRef : ARObject, IRteEventInEcuInstanceRef, IAtpInstanceRef
    {
        #region Generated members
        #region Descriptors
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue-3
)]
        private ARPropertyDescriptor<IRootSwCompositionPrototype> contextRootCompositionRefDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue-3
)]
        private ARPropertyDescriptor<ISwComponentPrototype> contextAtomicComponentRefDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue-3
)]
        private ARPropertyDescriptor<RteEventInEcuInstanceRefSubtypes.ITargetRteEventRef> targetRteEventRefDescriptor;
        #endregion // Descriptors
        #region CTOR
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public RteEventInEcuInstanceRef(BaseElement owner) : base(owner)
        {
        }
        #endregion // CTOR
        #region Copy-CTOR
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected RteEventInEcuInstanceRef(RteEventInEcuInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }
        #endregion // Copy-CTOR
        #region Ref-Properties
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IRootSwCompositionPrototype> ContextRootCompositionRef
        {
           get
           {
              contextRootCompositionRefDescriptor = contextRootCompositionRefDescriptor ?? new ARPropertyDescriptor<IRootSwCompositionPrototype>();
              if ( !contextRootCompositionRefDescriptor.IsInitialized)
              {
                 contextRootCompositionRefDescriptor.Initialize(this, ContextRootCompositionRefStatic);
              }
              return contextRootCompositionRefDescriptor;
           }
        }
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ContextRootCompositionRefStatic
        {
           get
           {
              IPropertyDescriptorStatic result = RteEventInEcuInstanceRefStatic.ContextRootCompositionRef;
              if (result == null)
              {
                 result = new PropertyDescriptorStatic("ContextRootCompositionRef");
                 RteEventInEcuInstanceRefStatic.ContextRootCompositionRef = result;
              }
              return result;
           }
        }
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IARPropertyDescriptor<ISwComponentPrototype> ContextAtomicComponentRef
        {
           get
           {
              contextAtomicComponentRefDescriptor = contextAtomicComponentRefDescriptor ?? new ARPropertyDescriptor<ISwComponentPrototype>();
              if ( !contextAtomicComponentRefDescriptor.IsInitialized)
              {
                 contextAtomicComponentRefDescriptor.Initialize(this, ContextAtomicComponentRefStatic);
              }
              return contextAtomicComponentRefDescriptor;
           }
        }
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ContextAtomicComponentRefStatic
        {
           get
           {
              IPropertyDescriptorStatic result = RteEventInEcuInstanceRefStatic.ContextAtomicComponentRef;
              if (result == null)
              {
                 result = new PropertyDescriptorStatic("ContextAtomicComponentRef");
                 RteEventInEcuInstanceRefStatic.ContextAtomicComponentRef = result;
              }
              return result;
           }
        }
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IARPropertyDescriptor<RteEventInEcuInstanceRefSubtypes.ITargetRteEventRef> TargetRteEventRef
        {
           get
           {
              targetRteEventRefDescriptor = targetRteEventRefDescriptor ?? new ARPropertyDescriptor<RteEventInEcuInstanceRefSubtypes.ITargetRteEventRef>();
              if ( !targetRteEventRefDescriptor.IsInitialized)
              {
                 targetRteEventRefDescriptor.Initialize(this, TargetRteEventRefStatic);
              }
              return targetRteEventRefDescriptor;
           }
        }
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic TargetRteEventRefStatic
        {
           get
           {
              IPropertyDescriptorStatic result = RteEventInEcuInstanceRefStatic.TargetRteEventRef;
              if (result == null)
              {
                 result = new PropertyDescriptorStatic("TargetRteEventRef");
                 RteEventInEcuInstanceRefStatic.TargetRteEventRef = result;
              }
              return result;
           }
        }
        #endregion // Ref-Properties
        #region Methods
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new RteEventInEcuInstanceRef( this,  newOwner, copyProtocol);
        }
        #endregion // Methods
        #region ReadFromXml
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml (node, ref atElement, protocol, clearNonSplits);
            XElement childNode;
            // read ContextRootCompositionRef
            childNode = node.Element(node.Name.Namespace + "CONTEXT-ROOT-COMPOSITION-REF");
            if (childNode != null)
            {
                string id;
                string xpath;
                uint? nameId;
                string shortName;
                ContextRootCompositionRef.Set(XmlReaderHelper.ReadObjectReferenceContent(childNode, out id, out xpath, out nameId, out shortName), id, xpath, nameId, shortName);
            }
            else if (clearNonSplits)
            {
                if (ContextRootCompositionRef.Value != null)
                {
                    ContextRootCompositionRef.Clear(); 
                }
            }
            // read ContextAtomicComponentRef
            childNode = node.Element(node.Name.Namespace + "CONTEXT-ATOMIC-COMPONENT-REF");
            if (childNode != null)
            {
                string id;
                string xpath;
                uint? nameId;
                string shortName;
                ContextAtomicComponentRef.Set(XmlReaderHelper.ReadObjectReferenceContent(childNode, out id, out xpath, out nameId, out shortName), id, xpath, nameId, shortName);
            }
            else if (clearNonSplits)
            {
                if (ContextAtomicComponentRef.Value != null)
                {
                    ContextAtomicComponentRef.Clear(); 
                }
            }
            // read TargetRteEventRef
            childNode = node.Element(node.Name.Namespace + "TARGET-RTE-EVENT-REF");
            if (childNode != null)
            {
                string id;
                string xpath;
                uint? nameId;
                string shortName;
                TargetRteEventRef.Set(XmlReaderHelper.ReadObjectReferenceContent(childNode, out id, out xpath, out nameId, out shortName), id, xpath, nameId, shortName);
            }
            else if (clearNonSplits)
            {
                if (TargetRteEventRef.Value != null)
                {
                    TargetRteEventRef.Clear(); 
                }
            }
        }
        #endregion // ReadFromXml
        #region WriteToXml
        [System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // write ContextRootCompositionRef
            if (!string.IsNullOrEmpty(ContextRootCompositionRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ContextRootCompositionRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, ContextRootCompositionRef.AUTOSARReference, "CONTEXT-ROOT-COMPOSITION-REF");
                }
            }
            // write ContextAtomicComponentRef
            if (!string.IsNullOrEmpty(ContextAtomicComponentRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ContextAtomicComponentRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, ContextAtomicComponentRef.AUTOSARReference, "CONTEXT-ATOMIC-COMPONENT-REF");
                }
            }
            // write TargetRteEventRef
            if (!string.IsNullOrEmpty(TargetRteEventRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(TargetRteEventRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, TargetRteEventRef.AUTOSARReference, "TARGET-RTE-EVENT-REF");
                }
            }
        }
        #endregion // WriteToXml
        #region InternalDeleteNonSplitProperties
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(ContextRootCompositionRef))
            {
                ContextRootCompositionRef.Clear(); 
            }
            if (!splitKeyList.Contains(ContextAtomicComponentRef))
            {
                ContextAtomicComponentRef.Clear(); 
            }
            if (!splitKeyList.Contains(TargetRteEventRef))
            {
                TargetRteEventRef.Clear(); 
            }
        }
        #endregion // InternalDeleteNonSplitProperties
        #region HasNonSplits
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if ((!splitKeyList.Contains("CONTEXT-ROOT-COMPOSITION-REF")) && node.Element(node.Name.Namespace + "CONTEXT-ROOT-COMPOSITION-REF") != null)
            {
                return true;
            }
            if ((!splitKeyList.Contains("CONTEXT-ATOMIC-COMPONENT-REF")) && node.Element(node.Name.Namespace + "CONTEXT-ATOMIC-COMPONENT-REF") != null)
            {
                return true;
            }
            if ((!splitKeyList.Contains("TARGET-RTE-EVENT-REF")) && node.Element(node.Name.Namespace + "TARGET-RTE-EVENT-REF") != null)
            {
                return true;
            }
            return false;
        }
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if ( (!splitKeyList.Contains(ContextRootCompositionRef)) && ContextRootCompositionRef.Value != null)
            {
                return true;
            }
            if ( (!splitKeyList.Contains(ContextAtomicComponentRef)) && ContextAtomicComponentRef.Value != null)
            {
                return true;
            }
            if ( (!splitKeyList.Contains(TargetRteEventRef)) && TargetRteEventRef.Value != null)
            {
                return true;
            }
            return false;
        }
        #endregion // HasNonSplits
        #endregion
    }
}
