namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    
    
    [DataContract(IsReference=true)]
    [ContextID(((ushort)(101)), ((ushort)(700)), ((ushort)(316)))]
    public class InnerPortGroupInCompositionInstanceRef : ARObject, IInnerPortGroupInCompositionInstanceRef, IARObject, IEntityInRootAutosar, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, IAtpInstanceRef
    {

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
        private ARListDescriptor<ISwComponentPrototype> contextRefDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
        private ARPropertyDescriptor<IPortGroup> targetRefDescriptor;

        [GeneratedCode("AR", "")]
        public InnerPortGroupInCompositionInstanceRef(BaseElement owner) : 
                base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected InnerPortGroupInCompositionInstanceRef(InnerPortGroupInCompositionInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public IARListDescriptor<ISwComponentPrototype> ContextRef
        {
            get
            {
                this.contextRefDescriptor = this.contextRefDescriptor ?? new ARListDescriptor<ISwComponentPrototype>();
                if ((this.contextRefDescriptor.IsInitialized == false))
                {
                    this.contextRefDescriptor.Initialize(this, InnerPortGroupInCompositionInstanceRef.ContextRefStatic, true, ((byte)(0)), ((byte)(255)), true, false, false, ((Func<IMixedContentDescriptor>)(null)), ((Func<ISwComponentPrototype, ElementCheckResult>)(null)), ((Func<ISwComponentPrototype, ElementCheckResult>)(null)), ((Func<ElementCheckResult>)(null)));
                }
                return this.contextRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ContextRefStatic
        {
            get
            {
                IListDescriptorStatic returnValue = InnerPortGroupInCompositionInstanceRefStatic.ContextRef;
                if ((returnValue == null))
                {
                    returnValue = new ListDescriptorStatic("ContextRef");
                    InnerPortGroupInCompositionInstanceRefStatic.ContextRef = returnValue;
                }
                return returnValue;
            }
        }

        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IPortGroup> TargetRef
        {
            get
            {
                this.targetRefDescriptor = this.targetRefDescriptor ?? new ARPropertyDescriptor<IPortGroup>();
                if ((this.targetRefDescriptor.IsInitialized == false))
                {
                    this.targetRefDescriptor.Initialize(this, InnerPortGroupInCompositionInstanceRef.TargetRefStatic, true, false, false, false, ((Func<ElementCheckResult>)(null)), ((Func<IPortGroup, ElementCheckResult>)(null)));
                }
                return this.targetRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic TargetRefStatic
        {
            get
            {
                IPropertyDescriptorStatic returnValue = InnerPortGroupInCompositionInstanceRefStatic.TargetRef;
                if ((returnValue == null))
                {
                    returnValue = new PropertyDescriptorStatic("TargetRef");
                    InnerPortGroupInCompositionInstanceRefStatic.TargetRef = returnValue;
                }
                return returnValue;
            }
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new InnerPortGroupInCompositionInstanceRef(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            if (clearNonSplits)
            {
                this.ContextRef.Clear();
            }
            foreach (var element in node.Elements(node.Name.Namespace + "CONTEXT-REF"))
            {
                string pkgReference;
                string elementName;
                uint? elementPosition;
                string category;
                var referenceState = XmlReaderHelper.ReadObjectReferenceContent(element, out pkgReference, out elementName, out elementPosition, out category);
                this.ContextRef.Add(referenceState, pkgReference, elementName, elementPosition, category);
            }
            var targetRefNode = node.Element(node.Name.Namespace + "TARGET-REF");
            if ((targetRefNode != null))
            {
                string pkgReference;
                string elementName;
                uint? elementPosition;
                string category;
                var referenceState = XmlReaderHelper.ReadObjectReferenceContent(targetRefNode, out pkgReference, out elementName, out elementPosition, out category);
                this.TargetRef.Set(referenceState, pkgReference, elementName, elementPosition, category);
            }
            else if (clearNonSplits && (this.TargetRef.Value != null))
            {
                this.TargetRef.Clear();
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (this.ContextRef.AUTOSARReferences.Any())
            {
                if ((writeNonSplits 
                            || ((splitKeyList != null) 
                            && splitKeyList.Contains(this.ContextRef))))
                {
                    foreach (var aUTOSARReference in this.ContextRef.AUTOSARReferences)
                    {
                        if ((string.IsNullOrEmpty(aUTOSARReference.ExportInformation.Path) == false))
                        {
                            XmlReaderHelper.WriteObjectReference(writer, aUTOSARReference, "CONTEXT-REF");
                        }
                    }
                }
            }
            if ((string.IsNullOrEmpty(this.TargetRef.AUTOSARReference.ExportInformation.Path) == false))
            {
                if ((writeNonSplits 
                            || ((splitKeyList != null) 
                            && splitKeyList.Contains(this.TargetRef))))
                {
                    XmlReaderHelper.WriteObjectReference(writer, this.TargetRef.AUTOSARReference, "TARGET-REF");
                }
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if ((splitKeyList.Contains(this.ContextRef) == false))
            {
                this.ContextRef.Clear();
            }
            if ((splitKeyList.Contains(this.TargetRef) == false))
            {
                this.TargetRef.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            return (((splitKeyList.Contains("CONTEXT-REF") == false) 
                        && (node.Element(node.Name.Namespace + "CONTEXT-REF") != null)) 
                        || ((splitKeyList.Contains("TARGET-REF") == false) 
                        && (node.Element(node.Name.Namespace + "TARGET-REF") != null)));
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            return (((splitKeyList.Contains(this.ContextRef) == false) 
                        && this.ContextRef.Any()) 
                        || ((splitKeyList.Contains(this.TargetRef) == false) 
                        && (this.TargetRef.Value != null)));
        }
    }
}
