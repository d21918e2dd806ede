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

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// <para>Represents the PORT-PROTOTYPE-REF-CONDITIONAL: a reference to a port prototype that is subject to a variation point.</para>
    /// </summary>
    [DataContract(IsReference = true)]
    public class PortPrototypeRefConditional : RefConditional<IPortPrototype>, IPortPrototypeRefConditional
    {
        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        public PortPrototypeRefConditional(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected PortPrototypeRefConditional(PortPrototypeRefConditional source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the port prototype (PORT-PROTOTYPE-REF).
        /// </summary>
        public IARPropertyDescriptor<IPortPrototype> PortPrototypeRef => Ref;

        /// <summary>
        /// Gets the static descriptor of <see cref="PortPrototypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic PortPrototypeRefStatic => PortPrototypeRefConditionalStatic.PortPrototypeRef ?? (PortPrototypeRefConditionalStatic.PortPrototypeRef = new PropertyDescriptorStatic("PortPrototypeRef"));

        /// <inheritdoc/>
        protected override IPropertyDescriptorStatic RefStatic => PortPrototypeRefStatic;

        /// <inheritdoc/>
        protected override string RefTag => "PORT-PROTOTYPE-REF";

        /// <summary>
        /// Reads the split key of the element from its XML node: the path of the port prototype and the short label of the variation point.
        /// </summary>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            var ns = node.Name.Namespace;
            return string.Join(",", new[] { owner.ParseAbsoluteReferencePath(node.Element(ns + "PORT-PROTOTYPE-REF")), node.Element(ns + "VARIATION-POINT")?.Element(ns + "SHORT-LABEL")?.Value }.Where(part => !string.IsNullOrEmpty(part)));
        }
    }
}
