using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport
{
    /// <summary>
    /// The interface of <see cref="McDataAccessDetails"/>.
    /// </summary>
    public interface IMcDataAccessDetails : IARObject
    {
    }
}
