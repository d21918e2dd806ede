namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract.InstanceRefs.DataPrototypeInSystemInstanceRefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of ROOT-DATA-PROTOTYPE-REF of a DataPrototypeInSystemInstanceRef.
    /// </summary>
    public interface IRootDataPrototypeRef
    {
    }
}
