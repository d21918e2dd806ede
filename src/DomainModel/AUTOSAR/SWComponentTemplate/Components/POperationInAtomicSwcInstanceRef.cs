using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;

using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components {
    
    /// <summary>
    /// This is the POperationInAtomicSwcInstanceRef class.
    /// </summary>
    [DataContract(IsReference=true)]
    [ContextID(101, 700, 312)]
    public class POperationInAtomicSwcInstanceRef: OperationInAtomicSwcInstanceRef, IPOperationInAtomicSwcInstanceRef {
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false, Order=int.MaxValue - 3)]
        private ARPropertyDescriptor<POperationInAtomicSwcInstanceRefSubtypes.IContextPPortRef> contextPPortRefDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false, Order=int.MaxValue - 3)]
        private ARPropertyDescriptor<IClientServerOperation> targetProvidedOperationRefDescriptor;
        
        /// <summary>
        /// This creates an instance.
        /// Default constructor.
        /// </summary>
        /// <param name="owner">Owner of the element</param>
        [GeneratedCode("AR", "")]
        public POperationInAtomicSwcInstanceRef(BaseElement owner)
                : base(owner) {
        }
        
        /// <summary>
        /// This creates an instance.
        /// Copy constructor.
        /// </summary>
        /// <param name="source">The object to copy from.</param>
        /// <param name="newOwner">The new parent.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        [GeneratedCode("AR", "")]
        protected POperationInAtomicSwcInstanceRef(POperationInAtomicSwcInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
                : base(source, newOwner, copyProtocol) {
        }
        
        /// <summary>
        /// This gets context PPort ref.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<POperationInAtomicSwcInstanceRefSubtypes.IContextPPortRef> ContextPPortRef {
            get {
                contextPPortRefDescriptor = contextPPortRefDescriptor ?? new ARPropertyDescriptor<POperationInAtomicSwcInstanceRefSubtypes.IContextPPortRef>();
                if (!contextPPortRefDescriptor.IsInitialized) {
                    contextPPortRefDescriptor.Initialize(this, ContextPPortRefStatic, true, false, false);
                }
                return contextPPortRefDescriptor;
            }
        }
        
        /// <summary>
        /// This gets static context PPort ref.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ContextPPortRefStatic {
            get {
                IPropertyDescriptorStatic atpProperty = POperationInAtomicSwcInstanceRefStatic.ContextPPortRef;
                if (atpProperty == null) {
                    atpProperty = new PropertyDescriptorStatic("ContextPPortRef");
                    POperationInAtomicSwcInstanceRefStatic.ContextPPortRef = atpProperty;
                }
                return atpProperty;
            }
        }
        
        /// <summary>
        /// This gets target provided operation ref.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IClientServerOperation> TargetProvidedOperationRef {
            get {
                targetProvidedOperationRefDescriptor = targetProvidedOperationRefDescriptor ?? new ARPropertyDescriptor<IClientServerOperation>();
                if (!targetProvidedOperationRefDescriptor.IsInitialized) {
                    targetProvidedOperationRefDescriptor.Initialize(this, TargetProvidedOperationRefStatic, true, false, false);
                }
                return targetProvidedOperationRefDescriptor;
            }
        }
        
        /// <summary>
        /// This gets static target provided operation ref.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic TargetProvidedOperationRefStatic {
            get {
                IPropertyDescriptorStatic atpProperty = POperationInAtomicSwcInstanceRefStatic.TargetProvidedOperationRef;
                if (atpProperty == null) {
                    atpProperty = new PropertyDescriptorStatic("TargetProvidedOperationRef");
                    POperationInAtomicSwcInstanceRefStatic.TargetProvidedOperationRef = atpProperty;
                }
                return atpProperty;
            }
        }
        
        /// <summary>
        /// This enables creation of a copy of a single reference object.
        /// </summary>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) {
            return new POperationInAtomicSwcInstanceRef(this, newOwner, copyProtocol);
        }
        
        /// <summary>
        /// Overrides the base <see cref="ReadFromXml"/> implementation
        /// </summary>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true) {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement childElement = node.Element(node.Name.Namespace + "CONTEXT-P-PORT-REF");
            if (childElement != null) {
                string shortLabel;
                string category;
                uint? remoteUid;
                string remoteChildPath;
                string path = XmlReaderHelper.ReadObjectReferenceContent(childElement, out shortLabel, out category, out remoteUid, out remoteChildPath);
                this.ContextPPortRef.Set(path, shortLabel, category, remoteUid, remoteChildPath);
            }
            else if (clearNonSplits && (this.ContextPPortRef.Value != null)) {
                this.ContextPPortRef.Clear();
            }
            childElement = node.Element(node.Name.Namespace + "TARGET-PROVIDED-OPERATION-REF");
            if (childElement != null) {
                string shortLabel;
                string category;
                uint? remoteUid;
                string remoteChildPath;
                string path = XmlReaderHelper.ReadObjectReferenceContent(childElement, out shortLabel, out category, out remoteUid, out remoteChildPath);
                this.TargetProvidedOperationRef.Set(path, shortLabel, category, remoteUid, remoteChildPath);
            }
            else if (clearNonSplits && (this.TargetProvidedOperationRef.Value != null)) {
                this.TargetProvidedOperationRef.Clear();
            }
        }
        
        /// <summary>
        /// For internal use only.
        /// </summary>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList) {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (!string.IsNullOrEmpty(this.ContextPPortRef.AUTOSARReference.ExportInformation.Path)) {
                if ((writeNonSplits || ((splitKeyList != null) 
                            && splitKeyList.Contains(this.ContextPPortRef)))) {
                    XmlReaderHelper.WriteObjectReference(writer, this.ContextPPortRef.AUTOSARReference, "CONTEXT-P-PORT-REF");
                }
            }
            if (!string.IsNullOrEmpty(this.TargetProvidedOperationRef.AUTOSARReference.ExportInformation.Path)) {
                if ((writeNonSplits || ((splitKeyList != null) 
                            && splitKeyList.Contains(this.TargetProvidedOperationRef)))) {
                    XmlReaderHelper.WriteObjectReference(writer, this.TargetProvidedOperationRef.AUTOSARReference, "TARGET-PROVIDED-OPERATION-REF");
                }
            }
        }
        
        /// <summary>
        /// Overrides <see cref="InternalDeleteNonSplitProperties"/>
        /// </summary>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList) {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(ContextPPortRef)) {
                this.ContextPPortRef.Clear();
            }
            if (!splitKeyList.Contains(TargetProvidedOperationRef)) {
                this.TargetProvidedOperationRef.Clear();
            }
        }
        
        /// <summary>
        /// Overrides the base <see cref="HasNonSplits"/> implementation
        /// </summary>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList) {
            if (base.HasNonSplits(node, splitKeyList)) {
                return true;
            }
            if ((!splitKeyList.Contains("CONTEXT-P-PORT-REF")
                        && (node.Element((node.Name.Namespace + "CONTEXT-P-PORT-REF")) != null))) {
                return true;
            }
            if ((!splitKeyList.Contains("TARGET-PROVIDED-OPERATION-REF")
                        && (node.Element((node.Name.Namespace + "TARGET-PROVIDED-OPERATION-REF")) != null))) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Overrides the base <see cref="HasNonSplits"/> implementation
        /// </summary>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList) {
            if (base.HasNonSplits(splitKeyList)) {
                return true;
            }
            if ((!splitKeyList.Contains(ContextPPortRef)
                        && (this.ContextPPortRef.Value != null))) {
                return true;
            }
            if ((!splitKeyList.Contains(TargetProvidedOperationRef)
                        && (this.TargetProvidedOperationRef.Value != null))) {
                return true;
            }
            return false;
        }
    }
}
