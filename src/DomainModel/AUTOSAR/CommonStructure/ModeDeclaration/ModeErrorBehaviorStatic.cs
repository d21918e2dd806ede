using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ModeErrorBehaviorStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="ModeErrorBehavior.DefaultModeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic DefaultModeRef;

        /// <summary>
        /// Gets the static instance for <see cref="ModeErrorBehavior.ErrorReactionPolicy"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ErrorReactionPolicy;
    }
}
