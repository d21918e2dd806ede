using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport
{
    /// <summary>
    /// The interface of <see cref="McFunctionDataRefSetContent"/>.
    /// </summary>
    public interface IMcFunctionDataRefSetContent : IARObject, ISplitCarrier
    {
    }
}
