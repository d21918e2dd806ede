using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SingleLanguageUnitNamesStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="SingleLanguageUnitNames.MixedContent"/>.
        /// </summary>
        public static IMixedContentDescriptorStatic MixedContent;
    }
}
