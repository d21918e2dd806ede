using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport
{
    /// <summary>
    /// The interface of <see cref="RoleBasedMcDataAssignment"/>.
    /// </summary>
    public interface IRoleBasedMcDataAssignment : IARObject, ISplitCarrier
    {
    }
}
