using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.RPTScenario
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class RptHookStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptHook.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptHook.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptHook.CodeLabel"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic CodeLabel;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptHook.CodeLabelBlueprintValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic CodeLabelBlueprintValue;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptHook.CodeLabelNamePattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic CodeLabelNamePattern;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptHook.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptHook.McdIdentifier"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic McdIdentifier;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptHook.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptHook.RptArHookIref"/>.
        /// </summary>
        public static IPropertyDescriptorStatic RptArHookIref;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptHook.Sdgs"/>.
        /// </summary>
        public static IListDescriptorStatic Sdgs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptHook.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;
    } // of class RptHookStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.RPTScenario
