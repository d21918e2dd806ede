namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer.InstanceRef.DataPrototypeInClientServerInterfaceInstanceRefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of ROOT-DATA-PROTOTYPE-IN-CS-REF of a DataPrototypeInClientServerInterfaceInstanceRef.
    /// </summary>
    public interface IRootDataPrototypeInCsRef
    {
    }
}
