namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.PortInterfaceElementInImplementationDatatypeRefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of PORT-INTERFACE-REF of a PortInterfaceElementInImplementationDatatypeRef.
    /// </summary>
    public interface IPortInterfaceRef
    {
    }
}
