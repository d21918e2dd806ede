using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class VariationPointStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="VariationPoint.ShortLabel"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ShortLabel;

        /// <summary>
        /// Gets the static instance for <see cref="VariationPoint.Desc"/>.
        /// </summary>
        public static IPropertyDescriptorStatic Desc;

        /// <summary>
        /// Gets the static instance for <see cref="VariationPoint.SwSyscond"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwSyscond;

        /// <summary>
        /// Gets the static instance for <see cref="VariationPoint.PostBuildVariantConditions"/>.
        /// </summary>
        public static IListDescriptorStatic PostBuildVariantConditions;
    }
}
