using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.RPTScenario
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class RapidPrototypingScenarioStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="RapidPrototypingScenario.HostSystemRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic HostSystemRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RapidPrototypingScenario.RptContainers"/>.
        /// </summary>
        public static IListDescriptorStatic RptContainers;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RapidPrototypingScenario.RptProfiles"/>.
        /// </summary>
        public static IListDescriptorStatic RptProfiles;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RapidPrototypingScenario.RptSystemRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic RptSystemRef;
    } // of class RapidPrototypingScenarioStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.RPTScenario
