using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class McSwEmulationMethodSupportStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="McSwEmulationMethodSupport.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="McSwEmulationMethodSupport.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for <see cref="McSwEmulationMethodSupport.BaseReferenceRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic BaseReferenceRef;

        /// <summary>
        /// Gets the static instance for <see cref="McSwEmulationMethodSupport.Category"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Category;

        /// <summary>
        /// Gets the static instance for <see cref="McSwEmulationMethodSupport.CategoryBlueprintValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic CategoryBlueprintValue;

        /// <summary>
        /// Gets the static instance for <see cref="McSwEmulationMethodSupport.CategoryNamePattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic CategoryNamePattern;

        /// <summary>
        /// Gets the static instance for <see cref="McSwEmulationMethodSupport.ElementGroups"/>.
        /// </summary>
        public static IListDescriptorStatic ElementGroups;

        /// <summary>
        /// Gets the static instance for <see cref="McSwEmulationMethodSupport.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="McSwEmulationMethodSupport.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for <see cref="McSwEmulationMethodSupport.ReferenceTableRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ReferenceTableRef;

        /// <summary>
        /// Gets the static instance for <see cref="McSwEmulationMethodSupport.ShortLabel"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ShortLabel;

        /// <summary>
        /// Gets the static instance for <see cref="McSwEmulationMethodSupport.ShortLabelBlueprintValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ShortLabelBlueprintValue;

        /// <summary>
        /// Gets the static instance for <see cref="McSwEmulationMethodSupport.ShortLabelNamePattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ShortLabelNamePattern;

        /// <summary>
        /// Gets the static instance for <see cref="McSwEmulationMethodSupport.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;
    }
}
