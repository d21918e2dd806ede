using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class CompuGenericMathStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompuGenericMath.Level"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Level;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="CompuGenericMath.MixedContent"/>.
        /// </summary>
        public static IMixedContentDescriptorStatic MixedContent;
    }
}
