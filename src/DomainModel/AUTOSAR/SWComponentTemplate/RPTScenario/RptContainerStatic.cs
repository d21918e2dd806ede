using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.RPTScenario
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class RptContainerStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptContainer.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptContainer.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptContainer.ByPassPointIrefs"/>.
        /// </summary>
        public static IListDescriptorStatic ByPassPointIrefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptContainer.ExplicitRptProfileSelectionRefs"/>.
        /// </summary>
        public static IListDescriptorStatic ExplicitRptProfileSelectionRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptContainer.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptContainer.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptContainer.RptContainers"/>.
        /// </summary>
        public static IListDescriptorStatic RptContainers;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptContainer.RptExecutableEntityProperties"/>.
        /// </summary>
        public static IPropertyDescriptorStatic RptExecutableEntityProperties;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptContainer.RptHooks"/>.
        /// </summary>
        public static IListDescriptorStatic RptHooks;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptContainer.RptImplPolicy"/>.
        /// </summary>
        public static IPropertyDescriptorStatic RptImplPolicy;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptContainer.RptSwPrototypingAccess"/>.
        /// </summary>
        public static IPropertyDescriptorStatic RptSwPrototypingAccess;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptContainer.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;
    } // of class RptContainerStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.RPTScenario
