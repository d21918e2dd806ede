using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class InternalConstrsStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="InternalConstrs.LowerLimit"/>.
        /// </summary>
        public static IPropertyDescriptorStatic LowerLimit;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="InternalConstrs.UpperLimit"/>.
        /// </summary>
        public static IPropertyDescriptorStatic UpperLimit;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="InternalConstrs.ScaleConstrs"/>.
        /// </summary>
        public static IListDescriptorStatic ScaleConstrs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="InternalConstrs.MaxGradient"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MaxGradient;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="InternalConstrs.MaxDiff"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MaxDiff;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="InternalConstrs.Monotony"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Monotony;
    }
}
