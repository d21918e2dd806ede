using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class CompuScaleStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompuScale.ShortLabelBlueprintValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ShortLabelBlueprintValue;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompuScale.ShortLabelNamePattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ShortLabelNamePattern;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompuScale.SymbolBlueprintValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SymbolBlueprintValue;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompuScale.SymbolNamePattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SymbolNamePattern;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompuScale.A2LDisplayText"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic A2LDisplayText;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompuScale.ShortLabel"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ShortLabel;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompuScale.Symbol"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Symbol;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompuScale.Desc"/>.
        /// </summary>
        public static IPropertyDescriptorStatic Desc;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompuScale.Mask"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Mask;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompuScale.LowerLimit"/>.
        /// </summary>
        public static IPropertyDescriptorStatic LowerLimit;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompuScale.UpperLimit"/>.
        /// </summary>
        public static IPropertyDescriptorStatic UpperLimit;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompuScale.CompuInverseValue"/>.
        /// </summary>
        public static IPropertyDescriptorStatic CompuInverseValue;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompuScale.CompuConst"/>.
        /// </summary>
        public static IPropertyDescriptorStatic CompuConst;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompuScale.CompuRationalCoeffs"/>.
        /// </summary>
        public static IPropertyDescriptorStatic CompuRationalCoeffs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompuScale.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompuScale.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompuScale.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompuScale.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompuScale.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;
    }
}
