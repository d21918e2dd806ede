namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract.InstanceRefs.PModeInSystemInstanceRefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of CONTEXT-P-PORT-REF of a PModeInSystemInstanceRef.
    /// </summary>
    public interface IContextPPortRef
    {
    }
}
