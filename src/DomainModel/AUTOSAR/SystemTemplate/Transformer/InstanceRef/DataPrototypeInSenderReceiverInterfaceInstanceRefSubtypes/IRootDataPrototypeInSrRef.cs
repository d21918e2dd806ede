namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer.InstanceRef.DataPrototypeInSenderReceiverInterfaceInstanceRefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of ROOT-DATA-PROTOTYPE-IN-SR-REF of a DataPrototypeInSenderReceiverInterfaceInstanceRef.
    /// </summary>
    public interface IRootDataPrototypeInSrRef
    {
    }
}
