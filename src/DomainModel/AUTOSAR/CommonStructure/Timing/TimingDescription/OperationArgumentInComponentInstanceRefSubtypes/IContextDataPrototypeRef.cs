namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingDescription.OperationArgumentInComponentInstanceRefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of the contextDataPrototypeRef of an OperationArgumentInComponentInstanceRef.
    /// </summary>
    public interface IContextDataPrototypeRef
    {
    }
}
