using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ScaleConstrStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ScaleConstr.ShortLabelBlueprintValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ShortLabelBlueprintValue;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ScaleConstr.ShortLabelNamePattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ShortLabelNamePattern;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ScaleConstr.Validity"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Validity;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ScaleConstr.ShortLabel"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ShortLabel;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ScaleConstr.Desc"/>.
        /// </summary>
        public static IPropertyDescriptorStatic Desc;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ScaleConstr.LowerLimit"/>.
        /// </summary>
        public static IPropertyDescriptorStatic LowerLimit;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ScaleConstr.UpperLimit"/>.
        /// </summary>
        public static IPropertyDescriptorStatic UpperLimit;
    }
}
