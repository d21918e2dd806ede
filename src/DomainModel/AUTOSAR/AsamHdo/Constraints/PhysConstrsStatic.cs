using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class PhysConstrsStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="PhysConstrs.LowerLimit"/>.
        /// </summary>
        public static IPropertyDescriptorStatic LowerLimit;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PhysConstrs.UpperLimit"/>.
        /// </summary>
        public static IPropertyDescriptorStatic UpperLimit;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PhysConstrs.ScaleConstrs"/>.
        /// </summary>
        public static IListDescriptorStatic ScaleConstrs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PhysConstrs.MaxGradient"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MaxGradient;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PhysConstrs.MaxDiff"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MaxDiff;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PhysConstrs.Monotony"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Monotony;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PhysConstrs.UnitRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic UnitRef;
    }
}
