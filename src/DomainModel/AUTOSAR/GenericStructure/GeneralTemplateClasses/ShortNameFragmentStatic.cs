using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ShortNameFragmentStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="ShortNameFragment.Fragment"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Fragment;

        /// <summary>
        /// Gets the static instance for <see cref="ShortNameFragment.Role"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Role;
    }
}
