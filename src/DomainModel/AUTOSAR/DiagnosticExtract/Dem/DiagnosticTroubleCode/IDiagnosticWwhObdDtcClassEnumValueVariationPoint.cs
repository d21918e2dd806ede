using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract.Dem.DiagnosticTroubleCode
{
    /// <summary>
    /// Interface of the <see cref="DiagnosticWwhObdDtcClassEnumValueVariationPoint"/>: the WWH-OBD DTC class (DiagnosticWwhObdDtcClassEnum literal) that may vary.
    /// </summary>
    public interface IDiagnosticWwhObdDtcClassEnumValueVariationPoint : IAttributeValueVariationPoint
    {
    }
}
