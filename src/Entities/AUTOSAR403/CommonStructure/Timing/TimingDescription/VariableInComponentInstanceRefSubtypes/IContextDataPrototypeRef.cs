namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Timing.TimingDescription.VariableInComponentInstanceRefSubtypes
{
    /// <summary>
    /// Marker of the classes that may be a data prototype in the context of a variable instance reference (CONTEXT-DATA-PROTOTYPE-REF).
    /// </summary>
    public interface IContextDataPrototypeRef
    {
    }
}
