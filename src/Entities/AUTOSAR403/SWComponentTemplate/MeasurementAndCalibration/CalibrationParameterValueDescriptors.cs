using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration
{
    /// <summary>
    /// The descriptor interfaces of the CalibrationParameterValue properties that create values of several kinds.
    /// </summary>
    public class CalibrationParameterValueDescriptors
    {
        /// <summary>The descriptor of the ApplInitValue property, with the kinds of value it can create.</summary>
        public interface IApplInitValueDescriptor : IValueSpecificationPropertyDescriptor
        {
        }

        /// <summary>The descriptor of the ImplInitValue property, with the kinds of value it can create.</summary>
        public interface IImplInitValueDescriptor : IValueSpecificationPropertyDescriptor
        {
        }
    }
}
