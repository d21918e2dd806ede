using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class RptSwPrototypingAccessStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="RptSwPrototypingAccess.RptHookAccess"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic RptHookAccess;

        /// <summary>
        /// Gets the static instance for <see cref="RptSwPrototypingAccess.RptReadAccess"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic RptReadAccess;

        /// <summary>
        /// Gets the static instance for <see cref="RptSwPrototypingAccess.RptWriteAccess"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic RptWriteAccess;
    }
}
