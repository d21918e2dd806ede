using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class CompositionSwComponentTypeStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompositionSwComponentType.BlueprintPolicys"/>.
        /// </summary>
        public static IListDescriptorStatic BlueprintPolicys;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompositionSwComponentType.Components"/>.
        /// </summary>
        public static IListDescriptorStatic Components;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompositionSwComponentType.CompositionDiagrams"/>.
        /// </summary>
        public static IListDescriptorStatic CompositionDiagrams;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompositionSwComponentType.Connectors"/>.
        /// </summary>
        public static IListDescriptorStatic Connectors;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompositionSwComponentType.ConstantValueMappingRefs"/>.
        /// </summary>
        public static IListDescriptorStatic ConstantValueMappingRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompositionSwComponentType.DataTypeMappingRefs"/>.
        /// </summary>
        public static IListDescriptorStatic DataTypeMappingRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompositionSwComponentType.DefaultDiagram"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic DefaultDiagram;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompositionSwComponentType.Executables"/>.
        /// </summary>
        public static IReadOnlyListDescriptorStatic Executables;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompositionSwComponentType.InstantiationRteEventPropss"/>.
        /// </summary>
        public static IListDescriptorStatic InstantiationRteEventPropss;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompositionSwComponentType.PhysicalDimensionMappingRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic PhysicalDimensionMappingRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompositionSwComponentType.ServiceConnectionDiagrams"/>.
        /// </summary>
        public static IListDescriptorStatic ServiceConnectionDiagrams;
    } // of class CompositionSwComponentTypeStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
