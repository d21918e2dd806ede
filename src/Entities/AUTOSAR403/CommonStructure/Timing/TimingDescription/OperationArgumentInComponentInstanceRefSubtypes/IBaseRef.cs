namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Timing.TimingDescription.OperationArgumentInComponentInstanceRefSubtypes
{
    /// <summary>
    /// Marker of the classes that may be the component type at the base of an operation argument instance reference (BASE-REF).
    /// </summary>
    public interface IBaseRef
    {
    }
}
