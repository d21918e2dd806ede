using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport
{
    /// <summary>
    /// The interface of <see cref="RteEventInEcuInstanceRef"/>.
    /// </summary>
    public interface IRteEventInEcuInstanceRef : IARObject
    {
    }
}
