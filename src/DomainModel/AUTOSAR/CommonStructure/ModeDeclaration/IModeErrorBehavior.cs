using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration
{
    /// <summary>
    /// The interface of <see cref="ModeErrorBehavior"/>.
    /// </summary>
    public interface IModeErrorBehavior : IARObject
    {
        /// <summary>
        /// Reference to the mode that shall be handled instead in case of an error Represents the value of attribute DefaultModeRef. Available: --.
        /// </summary>
        IARPropertyDescriptor<IModeDeclaration> DefaultModeRef { get; }

        /// <summary>
        /// Describes an allowed error handling policy Represents the value of attribute ErrorReactionPolicy. Available: --.
        /// </summary>
        IPrimitiveDescriptor<ModeErrorReactionPolicyEnum> ErrorReactionPolicy { get; }
    }
}
