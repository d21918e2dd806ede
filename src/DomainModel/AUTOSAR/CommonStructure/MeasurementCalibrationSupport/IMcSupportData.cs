using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using System.ComponentModel.DataAnnotations;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport
{
    /// <summary>
    /// The interface of <see cref="McSupportData"/>.
    /// </summary>
    public interface IMcSupportData : IARObject, ISplitCarrier
    {
    }
}
