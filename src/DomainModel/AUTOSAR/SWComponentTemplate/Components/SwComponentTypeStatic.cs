using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SwComponentTypeStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwComponentType.ComponentDiagram"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ComponentDiagram;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwComponentType.ConsistencyNeedss"/>.
        /// </summary>
        public static IListDescriptorStatic ConsistencyNeedss;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwComponentType.Diagrams"/>.
        /// </summary>
        public static IReadOnlyListDescriptorStatic Diagrams;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwComponentType.PortGroups"/>.
        /// </summary>
        public static IListDescriptorStatic PortGroups;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwComponentType.Ports"/>.
        /// </summary>
        public static IListDescriptorStatic Ports;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwComponentType.SwComponentDocumentations"/>.
        /// </summary>
        public static IListDescriptorStatic SwComponentDocumentations;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwComponentType.SwcMappingConstraintRefs"/>.
        /// </summary>
        public static IListDescriptorStatic SwcMappingConstraintRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwComponentType.UnitGroupRefs"/>.
        /// </summary>
        public static IListDescriptorStatic UnitGroupRefs;
    } // of class SwComponentTypeStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
