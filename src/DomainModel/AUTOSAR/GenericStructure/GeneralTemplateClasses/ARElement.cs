using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// Base class of the elements of a package that may vary (VARIATION-POINT after the annotations).
    /// The short name and the label of the variation point make up the split key.
    /// </summary>
    [DataContract(IsReference = true)]
    public abstract class ARElement : PackageableElement, IARElement
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        /// <summary>
        /// Initializes a new instance with the given short name, owned by <paramref name="owner"/>.
        /// </summary>
        protected ARElement(string name, BaseElement owner) : base(name, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected ARElement(ARElement source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the variation point of the element (VARIATION-POINT).
        /// </summary>
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                {
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this), true, true);
                }
                return variationPointDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPointStatic =>
            ARElementStatic.VariationPoint ?? (ARElementStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));

        /// <summary>
        /// Gets the split key: the short name, followed by the label of the variation point if there is one.
        /// </summary>
        public override string SplitKey()
        {
            var key = ShortName.Value ?? string.Empty;
            var label = VariationPoint.Value?.ShortLabel.Value;
            return string.IsNullOrEmpty(label) ? key : key + "," + label;
        }

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement child;
            if ((child = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
            {
                (VariationPoint.Value ?? VariationPoint.SetNew(false)).ReadFromXml(child, ref atElement, protocol);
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
            if (VariationPoint.Value != null && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(VariationPoint))))
            {
                writer.WriteStartElement("VARIATION-POINT");
                VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
        }

        /// <inheritdoc/>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.FillSplitKeyList(splitKeyList);
            splitKeyList.Add(VariationPoint);
        }

        /// <inheritdoc/>
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            VariationPoint.Value?.DeleteNonSplitProperties();
        }

        /// <inheritdoc/>
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (VariationPoint.Value != null)
            {
                descriptors.Add(VariationPoint.Value.ShortLabel);
            }
            return descriptors;
        }
    }
}
