using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class CompuMethodStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompuMethod.DisplayFormat"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic DisplayFormat;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompuMethod.UnitRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic UnitRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompuMethod.CompuInternalToPhys"/>.
        /// </summary>
        public static IPropertyDescriptorStatic CompuInternalToPhys;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompuMethod.CompuPhysToInternal"/>.
        /// </summary>
        public static IPropertyDescriptorStatic CompuPhysToInternal;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompuMethod.BlueprintPolicys"/>.
        /// </summary>
        public static IListDescriptorStatic BlueprintPolicys;
    }
}
