using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.MeasurementCalibrationSupport
{
    /// <summary>
    /// The interface of <see cref="McSwEmulationMethodSupport"/>.
    /// </summary>
    public interface IMcSwEmulationMethodSupport : IARObject
    {
    }
}
