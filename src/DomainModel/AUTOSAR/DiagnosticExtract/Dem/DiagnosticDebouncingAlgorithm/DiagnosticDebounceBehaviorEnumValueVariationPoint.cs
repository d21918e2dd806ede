#pragma warning disable CS1591
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract.Dem.DiagnosticDebouncingAlgorithm
{
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.AttributeValueVariationPoints;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

    /// <summary>
    /// Variation point for an enumeration attribute value.
    /// </summary>
    [ContextID(101, 700, 1025)]
    [DataContract(IsReference = true)]
    public class DiagnosticDebounceBehaviorEnumValueVariationPoint : AbstractEnumerationValueVariationPoint, IDiagnosticDebounceBehaviorEnumValueVariationPoint
    {
        /// <summary>
        /// Initializes a new instance of the &lt;see cref="DiagnosticDebounceBehaviorEnumValueVariationPoint"/&gt; class.
        /// Only used for deserialization.
        /// </summary>
        /// <param name="owner">Owner object.</param>
        [GeneratedCode("AR", "")]
#pragma warning disable 1591
        public DiagnosticDebounceBehaviorEnumValueVariationPoint(BaseElement owner)
#pragma warning restore 1591
            : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the &lt;see cref="DiagnosticDebounceBehaviorEnumValueVariationPoint"/&gt; class.
        /// Copy constructor.
        /// </summary>
        /// <param name="source">The source object to copy.</param>
        /// <param name="newOwner">The owner of the copied object. Can be null.</param>
        /// <param name="copyProtocol">The copy protocol to use for the copy. Must not be null.</param>
        [GeneratedCode("AR", "")]
        protected DiagnosticDebounceBehaviorEnumValueVariationPoint(DiagnosticDebounceBehaviorEnumValueVariationPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Creates a copy of this object by using the given copy protocol.
        /// </summary>
        /// <param name="newOwner">The owner of the created element. Can be null.</param>
        /// <param name="copyProtocol">The copy protocol to use. Must not be null.</param>
        /// <returns>The newly created object. Never null.</returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DiagnosticDebounceBehaviorEnumValueVariationPoint(this, newOwner, copyProtocol);
        }
    }
}
#pragma warning restore CS1591
