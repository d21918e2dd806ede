using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ModeDeclarationGroupStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="ModeDeclarationGroup.BlueprintPolicys"/>.
        /// </summary>
        public static IListDescriptorStatic BlueprintPolicys;

        /// <summary>
        /// Gets the static instance for <see cref="ModeDeclarationGroup.InitialModeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic InitialModeRef;

        /// <summary>
        /// Gets the static instance for <see cref="ModeDeclarationGroup.ModeDeclarations"/>.
        /// </summary>
        public static IListDescriptorStatic ModeDeclarations;

        /// <summary>
        /// Gets the static instance for <see cref="ModeDeclarationGroup.ModeManagerErrorBehavior"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ModeManagerErrorBehavior;

        /// <summary>
        /// Gets the static instance for <see cref="ModeDeclarationGroup.ModeTransitions"/>.
        /// </summary>
        public static IListDescriptorStatic ModeTransitions;

        /// <summary>
        /// Gets the static instance for <see cref="ModeDeclarationGroup.ModeUserErrorBehavior"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ModeUserErrorBehavior;

        /// <summary>
        /// Gets the static instance for <see cref="ModeDeclarationGroup.OnTransitionValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic OnTransitionValue;
    }
}
