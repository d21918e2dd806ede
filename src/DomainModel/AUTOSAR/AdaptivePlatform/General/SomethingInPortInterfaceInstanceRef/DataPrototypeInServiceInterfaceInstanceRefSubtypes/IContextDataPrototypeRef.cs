namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.SomethingInPortInterfaceInstanceRef.DataPrototypeInServiceInterfaceInstanceRefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of CONTEXT-DATA-PROTOTYPE-REF of a DataPrototypeInServiceInterfaceInstanceRef.
    /// </summary>
    public interface IContextDataPrototypeRef
    {
    }
}
