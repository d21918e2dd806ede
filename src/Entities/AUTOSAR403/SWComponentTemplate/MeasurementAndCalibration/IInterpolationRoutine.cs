using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration
{
    /// <summary>
    /// The interface through which other elements use an InterpolationRoutine.
    /// </summary>
    public interface IInterpolationRoutine : IARObject
    {
    }
}
