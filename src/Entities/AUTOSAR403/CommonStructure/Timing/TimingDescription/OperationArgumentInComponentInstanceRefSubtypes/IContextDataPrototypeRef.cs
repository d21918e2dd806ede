namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Timing.TimingDescription.OperationArgumentInComponentInstanceRefSubtypes
{
    /// <summary>
    /// Marker of the classes that may be a data prototype in the context of an operation argument instance reference (CONTEXT-DATA-PROTOTYPE-REF).
    /// </summary>
    public interface IContextDataPrototypeRef
    {
    }
}
