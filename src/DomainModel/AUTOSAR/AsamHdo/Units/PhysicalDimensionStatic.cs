using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class PhysicalDimensionStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="PhysicalDimension.LengthExp"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic LengthExp;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PhysicalDimension.MassExp"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MassExp;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PhysicalDimension.TimeExp"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic TimeExp;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PhysicalDimension.CurrentExp"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic CurrentExp;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PhysicalDimension.TemperatureExp"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic TemperatureExp;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PhysicalDimension.MolarAmountExp"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MolarAmountExp;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PhysicalDimension.LuminousIntensityExp"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic LuminousIntensityExp;
    }
}
