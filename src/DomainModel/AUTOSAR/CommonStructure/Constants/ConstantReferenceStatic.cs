using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ConstantReferenceStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="ConstantReference.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="ConstantReference.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for <see cref="ConstantReference.ConstantRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ConstantRef;

        /// <summary>
        /// Gets the static instance for <see cref="ConstantReference.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="ConstantReference.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;
    }
}
