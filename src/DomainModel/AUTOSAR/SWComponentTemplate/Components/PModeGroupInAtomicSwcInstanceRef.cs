using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;

using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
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
    /// This is the PModeGroupInAtomicSwcInstanceRef class.
    /// </summary>
    [DataContract(IsReference=true)]
    [ContextID(101, 700, 290)]
    public class PModeGroupInAtomicSwcInstanceRef: ModeGroupInAtomicSwcInstanceRef, IPModeGroupInAtomicSwcInstanceRef {
        
        /// <summary>
        /// This returns context port.
        /// </summary>
        /// <returns>
        /// Value of <see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IPortPrototype"/>
        /// </returns>
        public override IPortPrototype GetContextPort() {
            return ContextPPortRef.Value;
        }
        
        /// <summary>
        /// This returns target mode group.
        /// </summary>
        /// <returns>
        /// Value of <see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration.IModeDeclarationGroupPrototype"/>
        /// </returns>
        public override IModeDeclarationGroupPrototype GetTargetModeGroup() {
            return TargetModeGroupRef.Value;
        }
        
        /// <summary>
        /// This returns context port object reference state.
        /// </summary>
        /// <returns>
        /// Value of <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ObjectReferenceState"/>
        /// </returns>
        public override ObjectReferenceState GetContextPortObjectReferenceState() {
            return ContextPPortRef.AUTOSARReference;
        }
        
        /// <summary>
        /// This returns target mode group object reference state.
        /// </summary>
        /// <returns>
        /// Value of <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ObjectReferenceState"/>
        /// </returns>
        public override ObjectReferenceState GetTargetModeGroupObjectReferenceState() {
            return TargetModeGroupRef.AUTOSARReference;
        }
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false, Order=int.MaxValue - 3)]
        private ARPropertyDescriptor<PModeGroupInAtomicSwcInstanceRefSubtypes.IContextPPortRef> contextPPortRefDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false, Order=int.MaxValue - 3)]
        private ARPropertyDescriptor<IModeDeclarationGroupPrototype> targetModeGroupRefDescriptor;
        
        /// <summary>
        /// This creates an instance.
        /// Default constructor.
        /// </summary>
        /// <param name="owner">Owner of the element</param>
        [GeneratedCode("AR", "")]
        public PModeGroupInAtomicSwcInstanceRef(BaseElement owner)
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
        protected PModeGroupInAtomicSwcInstanceRef(PModeGroupInAtomicSwcInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
                : base(source, newOwner, copyProtocol) {
        }
        
        /// <summary>
        /// This gets context PPort ref.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<PModeGroupInAtomicSwcInstanceRefSubtypes.IContextPPortRef> ContextPPortRef {
            get {
                contextPPortRefDescriptor = contextPPortRefDescriptor ?? new ARPropertyDescriptor<PModeGroupInAtomicSwcInstanceRefSubtypes.IContextPPortRef>();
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
                IPropertyDescriptorStatic atpProperty = PModeGroupInAtomicSwcInstanceRefStatic.ContextPPortRef;
                if (atpProperty == null) {
                    atpProperty = new PropertyDescriptorStatic("ContextPPortRef");
                    PModeGroupInAtomicSwcInstanceRefStatic.ContextPPortRef = atpProperty;
                }
                return atpProperty;
            }
        }
        
        /// <summary>
        /// This gets target mode group ref.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IModeDeclarationGroupPrototype> TargetModeGroupRef {
            get {
                targetModeGroupRefDescriptor = targetModeGroupRefDescriptor ?? new ARPropertyDescriptor<IModeDeclarationGroupPrototype>();
                if (!targetModeGroupRefDescriptor.IsInitialized) {
                    targetModeGroupRefDescriptor.Initialize(this, TargetModeGroupRefStatic, true, false, false);
                }
                return targetModeGroupRefDescriptor;
            }
        }
        
        /// <summary>
        /// This gets static target mode group ref.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic TargetModeGroupRefStatic {
            get {
                IPropertyDescriptorStatic atpProperty = PModeGroupInAtomicSwcInstanceRefStatic.TargetModeGroupRef;
                if (atpProperty == null) {
                    atpProperty = new PropertyDescriptorStatic("TargetModeGroupRef");
                    PModeGroupInAtomicSwcInstanceRefStatic.TargetModeGroupRef = atpProperty;
                }
                return atpProperty;
            }
        }
        
        /// <summary>
        /// This enables creation of a copy of a single reference object.
        /// </summary>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) {
            return new PModeGroupInAtomicSwcInstanceRef(this, newOwner, copyProtocol);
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
            childElement = node.Element(node.Name.Namespace + "TARGET-MODE-GROUP-REF");
            if (childElement != null) {
                string shortLabel;
                string category;
                uint? remoteUid;
                string remoteChildPath;
                string path = XmlReaderHelper.ReadObjectReferenceContent(childElement, out shortLabel, out category, out remoteUid, out remoteChildPath);
                this.TargetModeGroupRef.Set(path, shortLabel, category, remoteUid, remoteChildPath);
            }
            else if (clearNonSplits && (this.TargetModeGroupRef.Value != null)) {
                this.TargetModeGroupRef.Clear();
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
            if (!string.IsNullOrEmpty(this.TargetModeGroupRef.AUTOSARReference.ExportInformation.Path)) {
                if ((writeNonSplits || ((splitKeyList != null) 
                            && splitKeyList.Contains(this.TargetModeGroupRef)))) {
                    XmlReaderHelper.WriteObjectReference(writer, this.TargetModeGroupRef.AUTOSARReference, "TARGET-MODE-GROUP-REF");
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
            if (!splitKeyList.Contains(TargetModeGroupRef)) {
                this.TargetModeGroupRef.Clear();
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
            if ((!splitKeyList.Contains("TARGET-MODE-GROUP-REF")
                        && (node.Element((node.Name.Namespace + "TARGET-MODE-GROUP-REF")) != null))) {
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
            if ((!splitKeyList.Contains(TargetModeGroupRef)
                        && (this.TargetModeGroupRef.Value != null))) {
                return true;
            }
            return false;
        }
    }
}
