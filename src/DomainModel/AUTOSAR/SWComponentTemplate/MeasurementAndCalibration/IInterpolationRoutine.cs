using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.MeasurementAndCalibration
{
    /// <summary>
    /// The interface of <see cref="InterpolationRoutine"/>.
    /// </summary>
    public interface IInterpolationRoutine : IARObject
    {
    }
}
