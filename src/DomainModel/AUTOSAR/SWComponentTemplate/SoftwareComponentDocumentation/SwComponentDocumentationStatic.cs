using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SoftwareComponentDocumentation
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SwComponentDocumentationStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwComponentDocumentation.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwComponentDocumentation.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwComponentDocumentation.Chapter"/>.
        /// </summary>
        public static IListDescriptorStatic Chapter;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwComponentDocumentation.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwComponentDocumentation.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwComponentDocumentation.SwCalibrationNotes"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwCalibrationNotes;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwComponentDocumentation.SwCarbDoc"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwCarbDoc;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwComponentDocumentation.SwDiagnosticsNotes"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwDiagnosticsNotes;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwComponentDocumentation.SwFeatureDef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwFeatureDef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwComponentDocumentation.SwFeatureDesc"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwFeatureDesc;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwComponentDocumentation.SwMaintenanceNotes"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwMaintenanceNotes;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwComponentDocumentation.SwTestDesc"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwTestDesc;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwComponentDocumentation.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;
    } // of class SwComponentDocumentationStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SoftwareComponentDocumentation
