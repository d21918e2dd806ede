using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    [ContextID(101, 700, 204)]
    [global::System.Runtime.Serialization.DataContract(IsReference = true)]
    public class ApplicationCompositeElementInPortInterfaceInstanceRef : ARObject, IApplicationCompositeElementInPortInterfaceInstanceRef, IAtpInstanceRef
    {
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue-3)]
        [GeneratedCode("AR", "")]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.IRootDataPrototypeRef> rootDataPrototypeRefDescriptor;

        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue-3)]
        [GeneratedCode("AR", "")]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARListDescriptor<ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.IContextDataPrototypeRef> contextDataPrototypeRefDescriptor;

        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue-3)]
        [GeneratedCode("AR", "")]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.ITargetDataPrototypeRef> targetDataPrototypeRefDescriptor;

        [GeneratedCode("AR", "")]
        public ApplicationCompositeElementInPortInterfaceInstanceRef(BaseElement owner)
          : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected ApplicationCompositeElementInPortInterfaceInstanceRef(ApplicationCompositeElementInPortInterfaceInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
          : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.IRootDataPrototypeRef> RootDataPrototypeRef
        {
            get
            {
                if (this.rootDataPrototypeRefDescriptor == null)
                {
                    this.rootDataPrototypeRefDescriptor = new ARPropertyDescriptor<ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.IRootDataPrototypeRef>();
                }

                if (!this.rootDataPrototypeRefDescriptor.IsInitialized)
                {
                    this.rootDataPrototypeRefDescriptor.Initialize(this, ApplicationCompositeElementInPortInterfaceInstanceRef.RootDataPrototypeRefStatic, true, false, false, false, null, null);
                }

                return this.rootDataPrototypeRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic RootDataPrototypeRefStatic
        {
            get
            {
                IPropertyDescriptorStatic result;
                if ((result = ApplicationCompositeElementInPortInterfaceInstanceRefStatic.RootDataPrototypeRef) == null)
                {
                    result = (ApplicationCompositeElementInPortInterfaceInstanceRefStatic.RootDataPrototypeRef = new PropertyDescriptorStatic("RootDataPrototypeRef"));
                }

                return result;
            }
        }

        [GeneratedCode("AR", "")]
        public IARListDescriptor<ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.IContextDataPrototypeRef> ContextDataPrototypeRef
        {
            get
            {
                if (this.contextDataPrototypeRefDescriptor == null)
                {
                    this.contextDataPrototypeRefDescriptor = new ARListDescriptor<ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.IContextDataPrototypeRef>();
                }

                if (!this.contextDataPrototypeRefDescriptor.IsInitialized)
                {
                    this.contextDataPrototypeRefDescriptor.Initialize(this, ApplicationCompositeElementInPortInterfaceInstanceRef.ContextDataPrototypeRefStatic, true, Byte.MinValue, Byte.MaxValue, true, false, false, null, null, null, null);
                }

                return this.contextDataPrototypeRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ContextDataPrototypeRefStatic
        {
            get
            {
                IListDescriptorStatic result;
                if ((result = ApplicationCompositeElementInPortInterfaceInstanceRefStatic.ContextDataPrototypeRef) == null)
                {
                    result = (ApplicationCompositeElementInPortInterfaceInstanceRefStatic.ContextDataPrototypeRef = new ListDescriptorStatic("ContextDataPrototypeRef"));
                }

                return result;
            }
        }

        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.ITargetDataPrototypeRef> TargetDataPrototypeRef
        {
            get
            {
                if (this.targetDataPrototypeRefDescriptor == null)
                {
                    this.targetDataPrototypeRefDescriptor = new ARPropertyDescriptor<ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.ITargetDataPrototypeRef>();
                }

                if (!this.targetDataPrototypeRefDescriptor.IsInitialized)
                {
                    this.targetDataPrototypeRefDescriptor.Initialize(this, ApplicationCompositeElementInPortInterfaceInstanceRef.TargetDataPrototypeRefStatic, true, false, false, false, null, null);
                }

                return this.targetDataPrototypeRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic TargetDataPrototypeRefStatic
        {
            get
            {
                IPropertyDescriptorStatic result;
                if ((result = ApplicationCompositeElementInPortInterfaceInstanceRefStatic.TargetDataPrototypeRef) == null)
                {
                    result = (ApplicationCompositeElementInPortInterfaceInstanceRefStatic.TargetDataPrototypeRef = new PropertyDescriptorStatic("TargetDataPrototypeRef"));
                }

                return result;
            }
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ApplicationCompositeElementInPortInterfaceInstanceRef(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref UInt32 atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            // Element Readers
            XElement elem = node.Element(node.Name.Namespace + "ROOT-DATA-PROTOTYPE-REF");
            if (elem != null)
            {
                String autosarReferenceId;
                String identifiableRefId;
                UInt32? atElementOfReference;
                string fullReference;
                this.RootDataPrototypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(elem, out autosarReferenceId, out identifiableRefId, out atElementOfReference, out fullReference), autosarReferenceId, identifiableRefId, atElementOfReference, fullReference);
            }
            else
            {
                if (clearNonSplits && this.RootDataPrototypeRef.Value != null)
                {
                    this.RootDataPrototypeRef.Clear();
                }
            }

            // Element Reader clearNonSplits
            if (clearNonSplits)
            {
                this.ContextDataPrototypeRef.Clear();
            }
            foreach (XElement item in node.Elements(node.Name.Namespace + "CONTEXT-DATA-PROTOTYPE-REF"))
            {
                String autosarReferenceId;
                String identifiableRefId;
                UInt32? atElementOfReference;
                string fullReference;
                this.ContextDataPrototypeRef.Add(XmlReaderHelper.ReadObjectReferenceContent(item, out autosarReferenceId, out identifiableRefId, out atElementOfReference, out fullReference), autosarReferenceId, identifiableRefId, atElementOfReference, fullReference);
            }
            elem = node.Element(node.Name.Namespace + "TARGET-DATA-PROTOTYPE-REF");
            if (elem != null)
            {
                String autosarReferenceId;
                String identifiableRefId;
                UInt32? atElementOfReference;
                string fullReference;
                this.TargetDataPrototypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(elem, out autosarReferenceId, out identifiableRefId, out atElementOfReference, out fullReference), autosarReferenceId, identifiableRefId, atElementOfReference, fullReference);
            }
            else
            {
                if (clearNonSplits && this.TargetDataPrototypeRef.Value != null)
                {
                    this.TargetDataPrototypeRef.Clear();
                }
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, Boolean writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // Element Writers
            if (String.IsNullOrEmpty(this.RootDataPrototypeRef.AUTOSARReference.ExportInformation.Path) == false)
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.RootDataPrototypeRef) == true)
                {
                    XmlReaderHelper.WriteObjectReference(writer, this.RootDataPrototypeRef.AUTOSARReference, "ROOT-DATA-PROTOTYPE-REF");
                }

            }

            if (this.ContextDataPrototypeRef.AUTOSARReferences.Any() == true)
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.ContextDataPrototypeRef) == true)
                {
                    foreach (ObjectReferenceState item in this.ContextDataPrototypeRef.AUTOSARReferences)
                    {
                        if (String.IsNullOrEmpty(item.ExportInformation.Path) == false)
                        {
                            XmlReaderHelper.WriteObjectReference(writer, item, "CONTEXT-DATA-PROTOTYPE-REF");
                        }

                    }

                }

            }

            if (String.IsNullOrEmpty(this.TargetDataPrototypeRef.AUTOSARReference.ExportInformation.Path) == false)
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.TargetDataPrototypeRef) == true)
                {
                    XmlReaderHelper.WriteObjectReference(writer, this.TargetDataPrototypeRef.AUTOSARReference, "TARGET-DATA-PROTOTYPE-REF");
                }

            }

        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            // elements
            if (splitKeyList.Contains(this.RootDataPrototypeRef) == false)
            {
                this.RootDataPrototypeRef.Clear();
            }
            if (splitKeyList.Contains(this.ContextDataPrototypeRef) == false)
            {
                this.ContextDataPrototypeRef.Clear();
            }
            if (splitKeyList.Contains(this.TargetDataPrototypeRef) == false)
            {
                this.TargetDataPrototypeRef.Clear();
            }
        }

        protected override Boolean HasNonSplits(XElement node, HashSet<String> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList) == true)
            {
                return true;
            }

            if ((splitKeyList.Contains("ROOT-DATA-PROTOTYPE-REF") == false) && (node.Element(node.Name.Namespace + "ROOT-DATA-PROTOTYPE-REF") != null))
            {
                return true;
            }

            if ((splitKeyList.Contains("CONTEXT-DATA-PROTOTYPE-REF") == false) && (node.Element(node.Name.Namespace + "CONTEXT-DATA-PROTOTYPE-REF") != null))
            {
                return true;
            }

            if ((splitKeyList.Contains("TARGET-DATA-PROTOTYPE-REF") == false) && (node.Element(node.Name.Namespace + "TARGET-DATA-PROTOTYPE-REF") != null))
            {
                return true;
            }

            return false;
        }

        protected override Boolean HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList) == true)
            {
                return true;
            }

            if (((splitKeyList.Contains(this.RootDataPrototypeRef) == false) && (this.RootDataPrototypeRef.Value != null)))
            {
                return true;
            }

            if (((splitKeyList.Contains(this.ContextDataPrototypeRef) == false) && (this.ContextDataPrototypeRef.Any() == true)))
            {
                return true;
            }

            if (((splitKeyList.Contains(this.TargetDataPrototypeRef) == false) && (this.TargetDataPrototypeRef.Value != null)))
            {
                return true;
            }

            return false;
        }
    }
}
