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

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// <para>Represents the SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF-CONDITIONAL: a reference to the needs of a checkpoint of a supervised entity that is subject to a variation point.</para>
    /// </summary>
    [DataContract(IsReference = true)]
    public class SupervisedEntityCheckpointNeedsRefConditional : RefConditional<ISupervisedEntityCheckpointNeeds>, ISupervisedEntityCheckpointNeedsRefConditional
    {
        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        public SupervisedEntityCheckpointNeedsRefConditional(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected SupervisedEntityCheckpointNeedsRefConditional(SupervisedEntityCheckpointNeedsRefConditional source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the needs of the checkpoint (SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF).
        /// </summary>
        public IARPropertyDescriptor<ISupervisedEntityCheckpointNeeds> SupervisedEntityCheckpointNeedsRef => Ref;

        /// <summary>
        /// Gets the static descriptor of <see cref="SupervisedEntityCheckpointNeedsRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SupervisedEntityCheckpointNeedsRefStatic => SupervisedEntityCheckpointNeedsRefConditionalStatic.SupervisedEntityCheckpointNeedsRef ?? (SupervisedEntityCheckpointNeedsRefConditionalStatic.SupervisedEntityCheckpointNeedsRef = new PropertyDescriptorStatic("SupervisedEntityCheckpointNeedsRef"));

        /// <inheritdoc/>
        protected override IPropertyDescriptorStatic RefStatic => SupervisedEntityCheckpointNeedsRefStatic;

        /// <inheritdoc/>
        protected override string RefTag => "SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF";

        /// <summary>
        /// Reads the split key of the element from its XML node: the path of the checkpoint needs and the short label of the variation point.
        /// </summary>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            var ns = node.Name.Namespace;
            return string.Join(",", new[] { owner.ParseAbsoluteReferencePath(node.Element(ns + "SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF")), node.Element(ns + "VARIATION-POINT")?.Element(ns + "SHORT-LABEL")?.Value }.Where(part => !string.IsNullOrEmpty(part)));
        }
    }
}
