using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior
{
    /// <summary>
    /// <para>Represents the EXCLUSIVE-AREA-REF-CONDITIONAL: a reference to an exclusive area that is subject to a variation point.</para>
    /// </summary>
    [DataContract(IsReference = true)]
    public class ExclusiveAreaRefConditional : RefConditional<IExclusiveArea>, IExclusiveAreaRefConditional
    {
        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        public ExclusiveAreaRefConditional(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected ExclusiveAreaRefConditional(ExclusiveAreaRefConditional source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the exclusive area (EXCLUSIVE-AREA-REF).
        /// </summary>
        public IARPropertyDescriptor<IExclusiveArea> ExclusiveAreaRef => Ref;

        /// <summary>
        /// Gets the static descriptor of <see cref="ExclusiveAreaRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ExclusiveAreaRefStatic => ExclusiveAreaRefConditionalStatic.ExclusiveAreaRef ?? (ExclusiveAreaRefConditionalStatic.ExclusiveAreaRef = new PropertyDescriptorStatic("ExclusiveAreaRef"));

        /// <inheritdoc/>
        protected override IPropertyDescriptorStatic RefStatic => ExclusiveAreaRefStatic;

        /// <inheritdoc/>
        protected override string RefTag => "EXCLUSIVE-AREA-REF";

        /// <summary>
        /// Reads the split key of the element from its XML node: the path of the exclusive area and the short label of the variation point.
        /// </summary>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            var ns = node.Name.Namespace;
            return string.Join(",", new[] { owner.ParseAbsoluteReferencePath(node.Element(ns + "EXCLUSIVE-AREA-REF")), node.Element(ns + "VARIATION-POINT")?.Element(ns + "SHORT-LABEL")?.Value }.Where(part => !string.IsNullOrEmpty(part)));
        }
    }
}
