using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class RptServicePointStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="RptServicePoint.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="RptServicePoint.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for <see cref="RptServicePoint.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="RptServicePoint.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for <see cref="RptServicePoint.ServiceId"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ServiceId;

        /// <summary>
        /// Gets the static instance for <see cref="RptServicePoint.Symbol"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Symbol;

        /// <summary>
        /// Gets the static instance for <see cref="RptServicePoint.SymbolBlueprintValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SymbolBlueprintValue;

        /// <summary>
        /// Gets the static instance for <see cref="RptServicePoint.SymbolNamePattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SymbolNamePattern;

        /// <summary>
        /// Gets the static instance for <see cref="RptServicePoint.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;
    }
}
