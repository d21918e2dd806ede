using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Linq;
using System.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// The base of all value specifications: a value with an optional short label (SHORT-LABEL) and
    /// variation point (VARIATION-POINT).
    /// </summary>
    [DataContract(IsReference = true)]
    public abstract class ValueSpecification : ARObject, IValueSpecification
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> shortLabelDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        protected ValueSpecification(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected ValueSpecification(ValueSpecification source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the short label of the value (SHORT-LABEL).
        /// </summary>
        public IPrimitiveDescriptor<string> ShortLabel
        {
            get
            {
                shortLabelDescriptor = shortLabelDescriptor ?? new PrimitiveDescriptor<string>();
                if (!shortLabelDescriptor.IsInitialized)
                {
                    shortLabelDescriptor.Initialize(this, ShortLabelStatic);
                }
                return shortLabelDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="ShortLabel"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ShortLabelStatic =>
            ValueSpecificationStatic.ShortLabel ?? (ValueSpecificationStatic.ShortLabel = new PrimitiveDescriptorStatic("ShortLabel"));

        /// <summary>
        /// Gets the variation point of the value (VARIATION-POINT).
        /// </summary>
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                {
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this));
                }
                return variationPointDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPointStatic =>
            ValueSpecificationStatic.VariationPoint ?? (ValueSpecificationStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));

        /// <summary>
        /// This provides the value as simple one-line text for displaying purposes.
        /// </summary>
        public abstract string ReadableString();

        /// <summary>
        /// This provides the value as one-line text that also shows where a referenced constant comes from.
        /// </summary>
        public virtual string ReadableConstantString()
        {
            return ReadableString();
        }

        /// <summary>
        /// This compares the values of two value specifications; constant references on either side are
        /// followed to the values they stand for.
        /// </summary>
        public bool ValueEquals(IValueSpecification toCompare)
        {
            if (toCompare == null)
            {
                return false;
            }
            IValueSpecification own = GetResultingValue();
            IValueSpecification other = toCompare.GetResultingValue();
            if (own == null || other == null)
            {
                return own == null && other == null;
            }
            return own.ValueEqualsImpl(other);
        }

        /// <summary>
        /// This implements the type-specific part of comparing two different <see cref="ValueSpecification"/> objects.
        /// </summary>
        public abstract bool ValueEqualsImpl(IValueSpecification toCompare);

        /// <summary>
        /// This tells whether a value has a physical interpretation.
        /// </summary>
        public abstract bool IsPhysical();

        /// <summary>
        /// This returns the value that this value stands for: the value itself, or for a constant reference
        /// the value of the referenced constant.
        /// </summary>
        public virtual IValueSpecification GetResultingValue()
        {
            return this;
        }

        /// <summary>
        /// This returns the constant reference below this value whose constant is already in <paramref name="set"/>,
        /// that is which closes a circle of constant definitions; null if there is none.
        /// </summary>
        public virtual IConstantReference GetCircularDefinedConstant(ISet<IConstantSpecification> set)
        {
            return null;
        }

        /// <summary>
        /// This tells whether the value refers back to itself through a circle of constant definitions.
        /// </summary>
        public bool IsCircularDefined()
        {
            return GetCircularDefinedConstant(new HashSet<IConstantSpecification>()) != null;
        }

        /// <summary>
        /// This acquires the value on the basis of a source value of varying type. A value that cannot take
        /// over the source is filled with the default value "0".
        /// </summary>
        public virtual void AcquireValuesAsInternal(IValueSpecification source, IApplicationDataType adt)
        {
            FillWithValue("0");
        }

        /// <summary>
        /// This fills the value object with text. A value of a kind without scalar content is left as it is.
        /// </summary>
        public virtual void FillWithValue(string value)
        {
            // A value of this kind holds no scalar that a text could fill.
        }

        /// <summary>
        /// This returns the internal scalar value; null for a value of a kind without scalar content.
        /// </summary>
        /// <param name="compuMethod">The computation method to use for format conversion.</param>
        /// <param name="treatValueAsPhysical">If this parameter is <c>true</c>, the stored value is taken as physical.</param>
        public virtual double? GetResultingInternalScalar(ICompuMethod compuMethod, bool treatValueAsPhysical)
        {
            return null;
        }

        /// <summary>
        /// A value is splitable when its owner, a composite value or a constant, is splitable.
        /// </summary>
        public override bool IsSplitable =>
            Owner != null && (Owner is IArrayValueSpecification || Owner is IRecordValueSpecification || Owner is IConstantSpecification) && Owner.IsSplitable;

        /// <summary>
        /// The split key of a value is the short label of its variation point.
        /// </summary>
        public override string SplitKey()
        {
            return VariationPoint.Value?.ShortLabel.Value;
        }

        /// <inheritdoc/>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(VariationPoint);
        }

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement childElement;
            if ((childElement = node.Element(node.Name.Namespace + "SHORT-LABEL")) != null)
            {
                ShortLabel.Set(childElement.Value);
            }
            else if (clearNonSplits && ShortLabel.Value != null)
            {
                ShortLabel.Set(null);
            }
            if ((childElement = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
            {
                if (VariationPoint.Value == null)
                {
                    VariationPoint.SetNew(false);
                }
                ((ARObject)VariationPoint.Value).ReadFromXml(childElement, ref atElement, protocol);
            }
            else if (clearNonSplits && VariationPoint.Value != null)
            {
                VariationPoint.Clear();
            }
        }

        /// <inheritdoc/>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (!string.IsNullOrEmpty(ShortLabel.Value) && (writeNonSplits || splitKeyList != null && splitKeyList.Contains(ShortLabel)))
            {
                writer.WriteElementString("SHORT-LABEL", ShortLabel.Value);
            }
            if (VariationPoint.Value != null && (writeNonSplits || splitKeyList != null && splitKeyList.Contains(VariationPoint)))
            {
                writer.WriteStartElement("VARIATION-POINT");
                VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                writer.WriteEndElement();
            }
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            return base.HasNonSplits(node, splitKeyList)
                || (!splitKeyList.Contains("SHORT-LABEL") && node.Element(node.Name.Namespace + "SHORT-LABEL") != null)
                || (!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null);
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            return base.HasNonSplits(splitKeyList)
                || (!splitKeyList.Contains(ShortLabel) && ShortLabel.Value != null)
                || (!splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null);
        }

        /// <inheritdoc/>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(ShortLabel))
            {
                ShortLabel.Set(null);
            }
            if (!splitKeyList.Contains(VariationPoint))
            {
                VariationPoint.Clear();
            }
        }
    }
}
