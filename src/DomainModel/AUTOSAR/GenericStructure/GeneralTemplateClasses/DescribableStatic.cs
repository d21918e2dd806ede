using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class DescribableStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="Describable.Desc"/>.
        /// </summary>
        public static IPropertyDescriptorStatic Desc;

        /// <summary>
        /// Gets the static instance for <see cref="Describable.Category"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Category;

        /// <summary>
        /// Gets the static instance for <see cref="Describable.AdminData"/>.
        /// </summary>
        public static IPropertyDescriptorStatic AdminData;

        /// <summary>
        /// Gets the static instance for <see cref="Describable.Introduction"/>.
        /// </summary>
        public static IPropertyDescriptorStatic Introduction;

        /// <summary>
        /// Gets the static instance for <see cref="Describable.Annotations"/>.
        /// </summary>
        public static IListDescriptorStatic Annotations;
    }
}
