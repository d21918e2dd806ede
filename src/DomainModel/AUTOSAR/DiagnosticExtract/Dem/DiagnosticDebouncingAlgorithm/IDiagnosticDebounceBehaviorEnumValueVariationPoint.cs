using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract.Dem.DiagnosticDebouncingAlgorithm
{
    /// <summary>
    /// Interface of the <see cref="DiagnosticDebounceBehaviorEnumValueVariationPoint"/>: the debounce behavior (DiagnosticDebounceBehaviorEnum literal) that may vary.
    /// </summary>
    public interface IDiagnosticDebounceBehaviorEnumValueVariationPoint : IAttributeValueVariationPoint
    {
    }
}
