using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class DataConstrRuleStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="DataConstrRule.ConstrLevel"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ConstrLevel;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="DataConstrRule.PhysConstrs"/>.
        /// </summary>
        public static IPropertyDescriptorStatic PhysConstrs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="DataConstrRule.InternalConstrs"/>.
        /// </summary>
        public static IPropertyDescriptorStatic InternalConstrs;
    }
}
