namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;

    [DataContract(IsReference=true)]
    [ContextIDAttribute(101, 700, 282)]
    public class ROperationInAtomicSwcInstanceRef : OperationInAtomicSwcInstanceRef, IROperationInAtomicSwcInstanceRef, IOperationInAtomicSwcInstanceRef, IARObject, IEntityInRootAutosar, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, IAtpInstanceRef
    {
        [GeneratedCode("AR", ""), DataMember(EmitDefaultValue=false, IsRequired=false, Order=0x7ffffffc)]
        private ARPropertyDescriptor<ROperationInAtomicSwcInstanceRefSubtypes.IContextRPortRef> contextRPortRefDescriptor;
        [GeneratedCode("AR", ""), DataMember(EmitDefaultValue=false, IsRequired=false, Order=0x7ffffffc)]
        private ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IClientServerOperation> targetRequiredOperationRefDescriptor;

        [GeneratedCode("AR", "")]
        public ROperationInAtomicSwcInstanceRef(BaseElement owner) : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected ROperationInAtomicSwcInstanceRef(ROperationInAtomicSwcInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ROperationInAtomicSwcInstanceRef(this, newOwner, copyProtocol);
        }

        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<ROperationInAtomicSwcInstanceRefSubtypes.IContextRPortRef> ContextRPortRef
        {
            get
            {
                if (this.contextRPortRefDescriptor == null)
                {
                    this.contextRPortRefDescriptor = new ARPropertyDescriptor<ROperationInAtomicSwcInstanceRefSubtypes.IContextRPortRef>();
                }
                if (!this.contextRPortRefDescriptor.IsInitialized)
                {
                    this.contextRPortRefDescriptor.Initialize(this, ContextRPortRefStatic, true, false, false, false, null, null);
                }
                return this.contextRPortRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ContextRPortRefStatic
        {
            get
            {
                IPropertyDescriptorStatic contextRPortRef = ROperationInAtomicSwcInstanceRefStatic.ContextRPortRef;
                if (contextRPortRef == null)
                {
                    ROperationInAtomicSwcInstanceRefStatic.ContextRPortRef = contextRPortRef = new PropertyDescriptorStatic("ContextRPortRef");
                }
                return contextRPortRef;
            }
        }

        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IClientServerOperation> TargetRequiredOperationRef
        {
            get
            {
                if (this.targetRequiredOperationRefDescriptor == null)
                {
                    this.targetRequiredOperationRefDescriptor = new ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IClientServerOperation>();
                }
                if (!this.targetRequiredOperationRefDescriptor.IsInitialized)
                {
                    this.targetRequiredOperationRefDescriptor.Initialize(this, TargetRequiredOperationRefStatic, true, false, false, false, null, null);
                }
                return this.targetRequiredOperationRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic TargetRequiredOperationRefStatic
        {
            get
            {
                IPropertyDescriptorStatic requiredOperationRef = ROperationInAtomicSwcInstanceRefStatic.TargetRequiredOperationRef;
                if (requiredOperationRef == null)
                {
                    ROperationInAtomicSwcInstanceRefStatic.TargetRequiredOperationRef = requiredOperationRef = new PropertyDescriptorStatic("TargetRequiredOperationRef");
                }
                return requiredOperationRef;
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            return (base.HasNonSplits(node, splitKeyList) || ((!splitKeyList.Contains("CONTEXT-R-PORT-REF") && (node.Element(node.Name.Namespace + "CONTEXT-R-PORT-REF") != null)) || (!splitKeyList.Contains("TARGET-REQUIRED-OPERATION-REF") && (node.Element(node.Name.Namespace + "TARGET-REQUIRED-OPERATION-REF") != null))));
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            return (base.HasNonSplits(splitKeyList) || ((!splitKeyList.Contains(this.ContextRPortRef) && (this.ContextRPortRef.Value != null)) || (!splitKeyList.Contains(this.TargetRequiredOperationRef) && (this.TargetRequiredOperationRef.Value != null))));
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.ContextRPortRef))
            {
                this.ContextRPortRef.Clear();
            }
            if (!splitKeyList.Contains(this.TargetRequiredOperationRef))
            {
                this.TargetRequiredOperationRef.Clear();
            }
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement content = node.Element(node.Name.Namespace + "CONTEXT-R-PORT-REF");
            if (content != null)
            {
                string contextDest, contextBase;
                uint? contextIndex;
                string contextInfo;
                this.ContextRPortRef.Set(XmlReaderHelper.ReadObjectReferenceContent(content, out contextDest, out contextBase, out contextIndex, out contextInfo), contextDest, contextBase, contextIndex, contextInfo);
            }
            else if (clearNonSplits && (this.ContextRPortRef.Value != null))
            {
                this.ContextRPortRef.Clear();
            }
            XElement operationElement = node.Element(node.Name.Namespace + "TARGET-REQUIRED-OPERATION-REF");
            if (operationElement != null)
            {
                string operationDest, operationBase;
                uint? operationIndex;
                string operationInfo;
                this.TargetRequiredOperationRef.Set(XmlReaderHelper.ReadObjectReferenceContent(operationElement, out operationDest, out operationBase, out operationIndex, out operationInfo), operationDest, operationBase, operationIndex, operationInfo);
            }
            else if (clearNonSplits && (this.TargetRequiredOperationRef.Value != null))
            {
                this.TargetRequiredOperationRef.Clear();
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (!string.IsNullOrEmpty(this.ContextRPortRef.AUTOSARReference.ExportInformation.Path) && (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(this.ContextRPortRef))))
            {
                XmlReaderHelper.WriteObjectReference(writer, this.ContextRPortRef.AUTOSARReference, "CONTEXT-R-PORT-REF");
            }
            if (!string.IsNullOrEmpty(this.TargetRequiredOperationRef.AUTOSARReference.ExportInformation.Path) && (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(this.TargetRequiredOperationRef))))
            {
                XmlReaderHelper.WriteObjectReference(writer, this.TargetRequiredOperationRef.AUTOSARReference, "TARGET-REQUIRED-OPERATION-REF");
            }
        }
    }
}
