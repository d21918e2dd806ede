namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.ComplexDeviceDriverSwComponentTypeSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of ComplexDeviceDriverSwComponentType.HardwareElementRefs.
    /// </summary>
    public interface IHardwareElementRefs
    {
    }
}
