namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingDescription.VariableInComponentInstanceRefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of the targetDataProtoypeRef of a VariableInComponentInstanceRef.
    /// </summary>
    public interface ITargetDataProtoypeRef
    {
    }
}
