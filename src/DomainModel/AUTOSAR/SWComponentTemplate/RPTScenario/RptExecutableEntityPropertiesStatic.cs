using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.RPTScenario
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class RptExecutableEntityPropertiesStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptExecutableEntityProperties.MaxRptEventId"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MaxRptEventId;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptExecutableEntityProperties.MinRptEventId"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MinRptEventId;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptExecutableEntityProperties.RptExecutionControl"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic RptExecutionControl;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptExecutableEntityProperties.RptServicePoint"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic RptServicePoint;
    } // of class RptExecutableEntityPropertiesStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.RPTScenario
