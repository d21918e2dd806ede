namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Timing.TimingDescription.VariableInComponentInstanceRefSubtypes
{
    /// <summary>
    /// Marker of the classes that may be the data prototype that a variable instance reference points to (TARGET-DATA-PROTOTYPE-REF).
    /// </summary>
    public interface ITargetDataProtoypeRef
    {
    }
}
