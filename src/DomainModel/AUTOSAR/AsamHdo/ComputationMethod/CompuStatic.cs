using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class CompuStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="ICompu.CompuScales"/>.
        /// </summary>
        public static IListDescriptorStatic CompuScales;

        /// <summary>
        /// Gets the static instance for <see cref="ICompu.CompuDefaultValue"/>.
        /// </summary>
        public static IPropertyDescriptorStatic CompuDefaultValue;

        /// <summary>
        /// Gets the static instance for the property AutosarProjectFileRefs.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for the property ActiveSplitCarrierRef.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for the property MainSplitCarrierRef.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for the property ReadableSplitKey.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;
    }
}
