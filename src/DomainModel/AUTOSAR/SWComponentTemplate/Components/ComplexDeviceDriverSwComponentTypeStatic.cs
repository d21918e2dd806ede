using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ComplexDeviceDriverSwComponentTypeStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ComplexDeviceDriverSwComponentType.BlueprintPolicys"/>.
        /// </summary>
        public static IListDescriptorStatic BlueprintPolicys;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ComplexDeviceDriverSwComponentType.HardwareElementRefs"/>.
        /// </summary>
        public static IListDescriptorStatic HardwareElementRefs;
    } // of class ComplexDeviceDriverSwComponentTypeStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
