using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class RptExecutableEntityStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="RptExecutableEntity.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="RptExecutableEntity.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for <see cref="RptExecutableEntity.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for <see cref="RptExecutableEntity.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for <see cref="RptExecutableEntity.RptExecutableEntityEvents"/>.
        /// </summary>
        public static IListDescriptorStatic RptExecutableEntityEvents;

        /// <summary>
        /// Gets the static instance for <see cref="RptExecutableEntity.RptReads"/>.
        /// </summary>
        public static IListDescriptorStatic RptReads;

        /// <summary>
        /// Gets the static instance for <see cref="RptExecutableEntity.RptWrites"/>.
        /// </summary>
        public static IListDescriptorStatic RptWrites;

        /// <summary>
        /// Gets the static instance for <see cref="RptExecutableEntity.Symbol"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Symbol;

        /// <summary>
        /// Gets the static instance for <see cref="RptExecutableEntity.SymbolBlueprintValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SymbolBlueprintValue;

        /// <summary>
        /// Gets the static instance for <see cref="RptExecutableEntity.SymbolNamePattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SymbolNamePattern;

        /// <summary>
        /// Gets the static instance for <see cref="RptExecutableEntity.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;
    }
}
