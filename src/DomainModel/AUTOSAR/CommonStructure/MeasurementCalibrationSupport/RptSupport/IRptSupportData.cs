using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport
{
    /// <summary>
    /// The interface of <see cref="RptSupportData"/>.
    /// </summary>
    public interface IRptSupportData : IARObject
    {
    }
}
