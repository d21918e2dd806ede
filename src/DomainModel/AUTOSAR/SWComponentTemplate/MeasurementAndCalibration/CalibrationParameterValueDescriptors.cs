using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.MeasurementAndCalibration
{
    /// <summary>
    /// The interfaces of the special descriptors of <see cref="CalibrationParameterValue"/>.
    /// </summary>
    public static partial class CalibrationParameterValueDescriptors
    {
        /// <summary>
        /// The descriptor of <see cref="CalibrationParameterValue.ApplInitValue"/>.
        /// </summary>
        public interface IApplInitValueDescriptor : IValueSpecificationPropertyDescriptor
        {
        }

        /// <summary>
        /// The descriptor of <see cref="CalibrationParameterValue.ImplInitValue"/>.
        /// </summary>
        public interface IImplInitValueDescriptor : IValueSpecificationPropertyDescriptor
        {
        }
    }
}
