namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Timing.TimingDescription.OperationArgumentInComponentInstanceRefSubtypes
{
    /// <summary>
    /// Marker of the classes that may be the data prototype that an operation argument instance reference points to (TARGET-DATA-PROTOTYPE-REF).
    /// </summary>
    public interface ITargetDataPrototypeRef
    {
    }
}
