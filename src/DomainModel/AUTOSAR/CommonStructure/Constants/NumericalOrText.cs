namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    using torneTec.ZalmeRa.DomainModel.AUTOSAR;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Linq;
    
    /// <summary>
    /// AUTOSAR data type NumericalOrText.
    /// </summary>
    [System.Runtime.Serialization.DataContract(IsReference = true)]
    [ContextIDAttribute(101, 700, 399)]
    public class NumericalOrText : ARObject, INumericalOrText
    {
        /// <summary>
        /// AUTOSAR attribute 'Vf'.
        /// </summary>
        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private CreateablePropertyDescriptor<INumericalValueVariationPoint, NumericalValueVariationPoint> vfDescriptor;

        /// <summary>
        /// AUTOSAR attribute 'Vt'.
        /// </summary>
        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> vtDescriptor;

        /// <summary>
        /// AUTOSAR attribute 'VARIATION-POINT'.
        /// </summary>
        [GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="NumericalOrText"/> class.
        /// </summary>
        [GeneratedCode("AR", "")]
        public NumericalOrText(BaseElement owner) : 
                base(owner)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="NumericalOrText"/> class based on an existing instance.
        /// </summary>
        /// <param name="source">The instance to copy data from.</param>
        /// <param name="newOwner">The new owner of the element.</param>
        /// <param name="copyProtocol">An object used to communicate further required copy actions.</param>
        [GeneratedCode("AR", "")]
        protected NumericalOrText(NumericalOrText source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }

        /// <inheritdoc />
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<INumericalValueVariationPoint> Vf
        {
            get
            {
                this.vfDescriptor = this.vfDescriptor ?? new CreateablePropertyDescriptor<INumericalValueVariationPoint, NumericalValueVariationPoint>();
                if (this.vfDescriptor.IsInitialized == false)
                {
                    this.vfDescriptor.Initialize(this, NumericalOrText.VfStatic, () => new NumericalValueVariationPoint(this), true, false, null, null);
                }

                return this.vfDescriptor;
            }
        }

        /// <inheritdoc />
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VfStatic
        {
            get
            {
                return NumericalOrTextStatic.Vf ?? 
                        (NumericalOrTextStatic.Vf = new PropertyDescriptorStatic("Vf"));
            }
        }

        /// <inheritdoc />
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Vt
        {
            get
            {
                this.vtDescriptor = this.vtDescriptor ?? new PrimitiveDescriptor<string>();
                if (this.vtDescriptor.IsInitialized == false)
                {
                    this.vtDescriptor.Initialize(this, NumericalOrText.VtStatic, true, false, null);
                }

                return this.vtDescriptor;
            }
        }

        /// <inheritdoc />
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic VtStatic
        {
            get
            {
                return NumericalOrTextStatic.Vt ?? 
                        (NumericalOrTextStatic.Vt = new PrimitiveDescriptorStatic("Vt"));
            }
        }

        /// <inheritdoc />
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                this.variationPointDescriptor = this.variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (this.variationPointDescriptor.IsInitialized == false)
                {
                    this.variationPointDescriptor.Initialize(this, NumericalOrText.VariationPointStatic, () => new VariationPoint(this), true, false, null, null);
                }

                return this.variationPointDescriptor;
            }
        }

        /// <inheritdoc />
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic
        {
            get
            {
                return NumericalOrTextStatic.VariationPoint ?? 
                        (NumericalOrTextStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));
            }
        }

        /// <inheritdoc />
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new NumericalOrText(this, newOwner, copyProtocol);
        }

        /// <inheritdoc />
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement element;
            if ((element = node.Element(node.Name.Namespace + "VF")) != null)
            {
                if (this.Vf.Value == null)
                {
                    this.Vf.SetNew(false);
                }

                (this.Vf.Value as ARObject).ReadFromXml(element, ref atElement, protocol);
            }
            else if (clearNonSplits && this.Vf.Value != null)
            {
                this.Vf.Clear();
            }
            
            if ((element = node.Element(node.Name.Namespace + "VT")) != null)
            {
                this.Vt.Set(string.IsNullOrEmpty(element.Value) ? null : element.Value);
            }
            else if (clearNonSplits)
            {
                this.Vt.Set(null);
            }
            
            if ((element = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
            {
                if (this.VariationPoint.Value == null)
                {
                    this.VariationPoint.SetNew(false);
                }

                (this.VariationPoint.Value as ARObject).ReadFromXml(element, ref atElement, protocol);
            }
            else if (clearNonSplits && this.VariationPoint.Value != null)
            {
                this.VariationPoint.Clear();
            }
        }

        /// <inheritdoc />
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (this.Vf.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(((IBaseDescriptor)this.Vf))))
                {
                    writer.WriteStartElement("VF");
                    (this.Vf.Value as IARObject).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (!string.IsNullOrEmpty(this.Vt.Value))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(((IBaseDescriptor)this.Vt))))
                {
                    writer.WriteElementString("VT", this.Vt.Value);
                }
            }
            
            if (this.VariationPoint.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(((IBaseDescriptor)this.VariationPoint))))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    (this.VariationPoint.Value as IARObject).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }

        /// <inheritdoc />
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(((IBaseDescriptor)this.Vf)))
            {
                this.Vf.Clear();
            }

            if (!splitKeyList.Contains(((IBaseDescriptor)this.Vt)))
            {
                this.Vt.Set(null);
            }

            if (!splitKeyList.Contains(((IBaseDescriptor)this.VariationPoint)))
            {
                this.VariationPoint.Clear();
            }
        }

        /// <inheritdoc />
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains("VF") && node.Element(node.Name.Namespace + "VF") != null)
            {
                return true;
            }

            if (!splitKeyList.Contains("VT") && node.Element(node.Name.Namespace + "VT") != null)
            {
                return true;
            }

            return !splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null;
        }

        /// <inheritdoc />
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains(((IBaseDescriptor)this.Vf)) && this.Vf.Value != null)
            {
                return true;
            }

            if (!splitKeyList.Contains(((IBaseDescriptor)this.Vt)) && this.Vt.Value != null)
            {
                return true;
            }

            return !splitKeyList.Contains(((IBaseDescriptor)this.VariationPoint)) && this.VariationPoint.Value != null;
        }
    }
}
