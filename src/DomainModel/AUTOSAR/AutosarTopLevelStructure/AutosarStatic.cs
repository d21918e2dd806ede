using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class AutosarStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="Autosar.AdminData"/>.
        /// </summary>
        public static IPropertyDescriptorStatic AdminData;

        /// <summary>
        /// Gets the static instance for <see cref="Autosar.Introduction"/>.
        /// </summary>
        public static IPropertyDescriptorStatic Introduction;

        /// <summary>
        /// Gets the static instance for <see cref="Autosar.ArPackages"/>.
        /// </summary>
        public static IListDescriptorStatic ArPackages;
    }
}
