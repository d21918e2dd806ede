using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface of <see cref="RModeInAtomicSwcInstanceRef"/>.
    /// </summary>
    public interface IRModeInAtomicSwcInstanceRef : IARObject, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier
    {
        /// <summary>
        /// Gets the required port of the mode (CONTEXT-PORT-REF).
        /// </summary>
        IARPropertyDescriptor<IAbstractRequiredPortPrototype> ContextPortRef { get; }

        /// <summary>
        /// Gets the mode group of the port (CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF).
        /// </summary>
        IARPropertyDescriptor<IModeDeclarationGroupPrototype> ContextModeDeclarationGroupPrototypeRef { get; }

        /// <summary>
        /// Gets the mode (TARGET-MODE-DECLARATION-REF).
        /// </summary>
        IARPropertyDescriptor<IModeDeclaration> TargetModeDeclarationRef { get; }
    }
}
