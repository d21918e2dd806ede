using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using System.ComponentModel.DataAnnotations;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport
{
    /// <summary>
    /// The interface of <see cref="McSupportData"/>.
    /// </summary>
    public interface IMcSupportData : IARObject
    {
    }
}
