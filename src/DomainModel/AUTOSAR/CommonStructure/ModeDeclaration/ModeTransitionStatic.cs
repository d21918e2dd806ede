using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ModeTransitionStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="ModeTransition.EnteredModeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic EnteredModeRef;

        /// <summary>
        /// Gets the static instance for <see cref="ModeTransition.ExitedModeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ExitedModeRef;
    }
}
