using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract.CommonDiagnostics
{
    /// <summary>
    /// A data element of the diagnostic extract (DIAGNOSTIC-DATA-ELEMENT); it may hold sw data def props.
    /// </summary>
    public interface IDiagnosticDataElement : IIdentifiable
    {
    }
}
