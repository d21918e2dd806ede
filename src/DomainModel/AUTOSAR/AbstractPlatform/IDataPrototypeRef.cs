namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AbstractPlatform
{
    /// <summary>
    /// Marks the classes that may stand as the target of a DATA-PROTOTYPE-REF of the abstract platform.
    /// </summary>
    public interface IDataPrototypeRef
    {
    }
}
