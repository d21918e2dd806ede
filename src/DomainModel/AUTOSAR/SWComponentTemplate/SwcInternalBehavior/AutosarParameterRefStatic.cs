using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class AutosarParameterRefStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="AutosarParameterRef.AutosarParameterIref"/>.
        /// </summary>
        public static IPropertyDescriptorStatic AutosarParameterIref;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="AutosarParameterRef.LocalParameterRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic LocalParameterRef;
    } // of class AutosarParameterRefStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
