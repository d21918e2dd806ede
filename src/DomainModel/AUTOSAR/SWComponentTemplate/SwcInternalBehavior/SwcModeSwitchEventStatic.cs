using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SwcModeSwitchEventStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcModeSwitchEvent.Activation"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Activation;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcModeSwitchEvent.ModeIrefs"/>.
        /// </summary>
        public static IListDescriptorStatic ModeIrefs;
    } // of class SwcModeSwitchEventStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
