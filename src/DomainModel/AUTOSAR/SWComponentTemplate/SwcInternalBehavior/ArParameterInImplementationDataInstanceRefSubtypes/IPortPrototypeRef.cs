namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ArParameterInImplementationDataInstanceRefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of ArParameterInImplementationDataInstanceRef.PortPrototypeRef.
    /// </summary>
    public interface IPortPrototypeRef
    {
    }
}
