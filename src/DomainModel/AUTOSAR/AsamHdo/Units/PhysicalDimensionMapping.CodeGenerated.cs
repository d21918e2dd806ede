namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

    [DataContract(IsReference = true)]
    [ContextID(101, 700, 442)]
    public class PhysicalDimensionMapping : ARObject, IPhysicalDimensionMapping
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ARPropertyDescriptor<IPhysicalDimension> firstPhysicalDimensionRefDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ARPropertyDescriptor<IPhysicalDimension> secondPhysicalDimensionRefDescriptor;

        [GeneratedCode("AR", "")]
        public PhysicalDimensionMapping(BaseElement owner)
            : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected PhysicalDimensionMapping(PhysicalDimensionMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IPhysicalDimension> FirstPhysicalDimensionRef
        {
            get
            {
                this.firstPhysicalDimensionRefDescriptor = this.firstPhysicalDimensionRefDescriptor ?? new ARPropertyDescriptor<IPhysicalDimension>();
                if (!this.firstPhysicalDimensionRefDescriptor.IsInitialized)
                {
                    this.firstPhysicalDimensionRefDescriptor.Initialize(this, PhysicalDimensionMapping.FirstPhysicalDimensionRefStatic, true, false, false, false, null, null);
                }

                return this.firstPhysicalDimensionRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic FirstPhysicalDimensionRefStatic
        {
            get
            {
                var descriptor = PhysicalDimensionMappingStatic.FirstPhysicalDimensionRef;
                if (descriptor == null)
                {
                    descriptor = new PropertyDescriptorStatic("FirstPhysicalDimensionRef");
                    PhysicalDimensionMappingStatic.FirstPhysicalDimensionRef = descriptor;
                }

                return descriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IPhysicalDimension> SecondPhysicalDimensionRef
        {
            get
            {
                this.secondPhysicalDimensionRefDescriptor = this.secondPhysicalDimensionRefDescriptor ?? new ARPropertyDescriptor<IPhysicalDimension>();
                if (!this.secondPhysicalDimensionRefDescriptor.IsInitialized)
                {
                    this.secondPhysicalDimensionRefDescriptor.Initialize(this, PhysicalDimensionMapping.SecondPhysicalDimensionRefStatic, true, false, false, false, null, null);
                }

                return this.secondPhysicalDimensionRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic SecondPhysicalDimensionRefStatic
        {
            get
            {
                var descriptor = PhysicalDimensionMappingStatic.SecondPhysicalDimensionRef;
                if (descriptor == null)
                {
                    descriptor = new PropertyDescriptorStatic("SecondPhysicalDimensionRef");
                    PhysicalDimensionMappingStatic.SecondPhysicalDimensionRef = descriptor;
                }

                return descriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new PhysicalDimensionMapping(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement xFirstPhysicalDimensionRef;
            if ((xFirstPhysicalDimensionRef = node.Element(node.Name.Namespace + "FIRST-PHYSICAL-DIMENSION-REF")) != null)
            {
                string refFirstText;
                string refSecondText;
                uint? refIndex;
                string refLastText;
                this.FirstPhysicalDimensionRef.Set(XmlReaderHelper.ReadObjectReferenceContent(xFirstPhysicalDimensionRef, out refFirstText, out refSecondText, out refIndex, out refLastText), refFirstText, refSecondText, refIndex, refLastText);
            }
            else if (clearNonSplits && this.FirstPhysicalDimensionRef.Value != null)
            {
                this.FirstPhysicalDimensionRef.Clear();
            }

            XElement xSecondPhysicalDimensionRef;
            if ((xSecondPhysicalDimensionRef = node.Element(node.Name.Namespace + "SECOND-PHYSICAL-DIMENSION-REF")) != null)
            {
                string refFirstText;
                string refSecondText;
                uint? refIndex;
                string refLastText;
                this.SecondPhysicalDimensionRef.Set(XmlReaderHelper.ReadObjectReferenceContent(xSecondPhysicalDimensionRef, out refFirstText, out refSecondText, out refIndex, out refLastText), refFirstText, refSecondText, refIndex, refLastText);
            }
            else if (clearNonSplits && this.SecondPhysicalDimensionRef.Value != null)
            {
                this.SecondPhysicalDimensionRef.Clear();
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (!string.IsNullOrEmpty(this.FirstPhysicalDimensionRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.FirstPhysicalDimensionRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, this.FirstPhysicalDimensionRef.AUTOSARReference, "FIRST-PHYSICAL-DIMENSION-REF");
                }
            }

            if (!string.IsNullOrEmpty(this.SecondPhysicalDimensionRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.SecondPhysicalDimensionRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, this.SecondPhysicalDimensionRef.AUTOSARReference, "SECOND-PHYSICAL-DIMENSION-REF");
                }
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.FirstPhysicalDimensionRef))
            {
                this.FirstPhysicalDimensionRef.Clear();
            }

            if (!splitKeyList.Contains(this.SecondPhysicalDimensionRef))
            {
                this.SecondPhysicalDimensionRef.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            return (!splitKeyList.Contains("FIRST-PHYSICAL-DIMENSION-REF") && node.Element(node.Name.Namespace + "FIRST-PHYSICAL-DIMENSION-REF") != null) || (!splitKeyList.Contains("SECOND-PHYSICAL-DIMENSION-REF") && node.Element(node.Name.Namespace + "SECOND-PHYSICAL-DIMENSION-REF") != null);
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            return (!splitKeyList.Contains(this.FirstPhysicalDimensionRef) && this.FirstPhysicalDimensionRef.Value != null) || (!splitKeyList.Contains(this.SecondPhysicalDimensionRef) && this.SecondPhysicalDimensionRef.Value != null);
        }
    }
}
