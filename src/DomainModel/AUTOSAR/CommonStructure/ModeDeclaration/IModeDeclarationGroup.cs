using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration
{
    /// <summary>
    /// The interface of <see cref="ModeDeclarationGroup"/>.
    /// </summary>
    public interface IModeDeclarationGroup : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARElement
    {
        /// <summary>
        /// Gets InitialModeRef.
        /// </summary>
        IARPropertyDescriptor<IModeDeclaration> InitialModeRef { get; }

        /// <summary>
        /// Gets ModeDeclarations.
        /// </summary>
        ICreateableListDescriptor<IModeDeclaration> ModeDeclarations { get; }

        /// <summary>
        /// Gets ModeManagerErrorBehavior.
        /// </summary>
        ICreateablePropertyDescriptor<IModeErrorBehavior> ModeManagerErrorBehavior { get; }

        /// <summary>
        /// Gets ModeUserErrorBehavior.
        /// </summary>
        ICreateablePropertyDescriptor<IModeErrorBehavior> ModeUserErrorBehavior { get; }

        /// <summary>
        /// Gets OnTransitionValue.
        /// </summary>
        IPrimitiveDescriptor<UInt32?> OnTransitionValue { get; }

        /// <summary>
        /// Checks if this <see cref="IModeDeclarationGroup"/> is compatible with the object received as argument (<paramref name="receiver"/>).
        /// </summary>
        Boolean CheckIsCompatible(IModeDeclarationGroup receiver, IList<RawMessage> result, IModeDeclarationGroupPrototypeMapping mapping);
    }
}
