namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.PortInterfaceElementInImplementationDatatypeRefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of ROOT-DATA-PROTOTYPE-REF of a PortInterfaceElementInImplementationDatatypeRef.
    /// </summary>
    public interface IRootDataPrototypeRef
    {
    }
}
