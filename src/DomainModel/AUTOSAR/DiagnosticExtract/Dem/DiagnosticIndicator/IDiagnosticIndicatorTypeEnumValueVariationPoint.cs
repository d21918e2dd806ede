using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract.Dem.DiagnosticIndicator
{
    /// <summary>
    /// Interface of the <see cref="DiagnosticIndicatorTypeEnumValueVariationPoint"/>: the indicator type (DiagnosticIndicatorTypeEnum literal) that may vary.
    /// </summary>
    public interface IDiagnosticIndicatorTypeEnumValueVariationPoint : IAttributeValueVariationPoint
    {
    }
}
