using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.NvBlockComponent
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ModeSwitchEventTriggeredActivityStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ModeSwitchEventTriggeredActivity.SwcModeSwitchEventRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwcModeSwitchEventRef;
    } // of class ModeSwitchEventTriggeredActivityStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.NvBlockComponent
