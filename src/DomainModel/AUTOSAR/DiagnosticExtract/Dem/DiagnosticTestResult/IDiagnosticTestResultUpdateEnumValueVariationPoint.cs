using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract.Dem.DiagnosticTestResult
{
    /// <summary>
    /// Interface of the <see cref="DiagnosticTestResultUpdateEnumValueVariationPoint"/>: the test result update (DiagnosticTestResultUpdateEnum literal) that may vary.
    /// </summary>
    public interface IDiagnosticTestResultUpdateEnumValueVariationPoint : IAttributeValueVariationPoint
    {
    }
}
