using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class IdentifiableStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="Identifiable.Desc"/>.
        /// </summary>
        public static IPropertyDescriptorStatic Desc;

        /// <summary>
        /// Gets the static instance for <see cref="Identifiable.Category"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Category;

        /// <summary>
        /// Gets the static instance for <see cref="Identifiable.AdminData"/>.
        /// </summary>
        public static IPropertyDescriptorStatic AdminData;

        /// <summary>
        /// Gets the static instance for <see cref="Identifiable.Introduction"/>.
        /// </summary>
        public static IPropertyDescriptorStatic Introduction;

        /// <summary>
        /// Gets the static instance for <see cref="Identifiable.Annotations"/>.
        /// </summary>
        public static IListDescriptorStatic Annotations;
    }
}
