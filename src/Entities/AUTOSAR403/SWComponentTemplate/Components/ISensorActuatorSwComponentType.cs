namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface through which other elements use a SensorActuatorSwComponentType.
    /// </summary>
    public interface ISensorActuatorSwComponentType : IAtomicSwComponentType
    {
    }
}
