using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.MeasurementAndCalibration
{
    /// <summary>
    /// The interface of <see cref="CalibrationParameterValue"/>.
    /// </summary>
    public interface ICalibrationParameterValue : IARObject, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier
    {
    }
}
