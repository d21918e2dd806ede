using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SwcModeManagerErrorEventStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcModeManagerErrorEvent.ModeGroupIref"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ModeGroupIref;
    } // of class SwcModeManagerErrorEventStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
