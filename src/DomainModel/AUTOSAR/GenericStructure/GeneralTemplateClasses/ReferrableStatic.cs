using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ReferrableStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="Referrable.ShortName"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ShortName;

        /// <summary>
        /// Gets the static instance for <see cref="Referrable.ShortNameBlueprintValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ShortNameBlueprintValue;

        /// <summary>
        /// Gets the static instance for <see cref="Referrable.ShortNameNamePattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ShortNameNamePattern;

        /// <summary>
        /// Gets the static instance for <see cref="Referrable.ShortNameFragments"/>.
        /// </summary>
        public static IListDescriptorStatic ShortNameFragments;
    }
}
