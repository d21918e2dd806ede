using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class UnitStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="Unit.DisplayName"/>.
        /// </summary>
        public static IPropertyDescriptorStatic DisplayName;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="Unit.FactorSiToUnit"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic FactorSiToUnit;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="Unit.OffsetSiToUnit"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic OffsetSiToUnit;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="Unit.PhysicalDimensionRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic PhysicalDimensionRef;
    }
}
