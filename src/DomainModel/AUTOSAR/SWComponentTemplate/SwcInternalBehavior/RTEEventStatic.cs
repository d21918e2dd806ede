using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class RTEEventStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="RTEEvent.DisabledModeIrefs"/>.
        /// </summary>
        public static IListDescriptorStatic DisabledModeIrefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RTEEvent.StartOnEventRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic StartOnEventRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RTEEvent.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;
    } // of class RTEEventStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
