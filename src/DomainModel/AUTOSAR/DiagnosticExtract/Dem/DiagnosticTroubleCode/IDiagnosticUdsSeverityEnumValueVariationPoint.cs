using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract.Dem.DiagnosticTroubleCode
{
    /// <summary>
    /// Interface of the <see cref="DiagnosticUdsSeverityEnumValueVariationPoint"/>: the UDS severity (DiagnosticUdsSeverityEnum literal) that may vary.
    /// </summary>
    public interface IDiagnosticUdsSeverityEnumValueVariationPoint : IAttributeValueVariationPoint
    {
    }
}
