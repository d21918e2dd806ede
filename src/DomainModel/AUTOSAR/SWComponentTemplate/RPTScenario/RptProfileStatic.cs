using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.RPTScenario
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class RptProfileStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptProfile.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptProfile.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptProfile.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptProfile.MaxServicePointId"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MaxServicePointId;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptProfile.MinServicePointId"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MinServicePointId;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptProfile.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptProfile.ServicePointSymbolPost"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ServicePointSymbolPost;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptProfile.ServicePointSymbolPostBlueprintValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ServicePointSymbolPostBlueprintValue;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptProfile.ServicePointSymbolPostNamePattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ServicePointSymbolPostNamePattern;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptProfile.ServicePointSymbolPre"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ServicePointSymbolPre;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptProfile.ServicePointSymbolPreBlueprintValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ServicePointSymbolPreBlueprintValue;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptProfile.ServicePointSymbolPreNamePattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ServicePointSymbolPreNamePattern;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptProfile.StimEnabler"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic StimEnabler;
    } // of class RptProfileStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.RPTScenario
