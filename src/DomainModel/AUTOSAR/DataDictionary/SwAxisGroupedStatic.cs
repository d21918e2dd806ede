using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SwAxisGroupedStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwAxisGrouped.SharedAxisTypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SharedAxisTypeRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwAxisGrouped.SwAxisIndex"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SwAxisIndex;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwAxisGrouped.ArParameter"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ArParameter;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwAxisGrouped.McDataInstanceRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic McDataInstanceRef;
    }
}
