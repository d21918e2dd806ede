using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface of <see cref="PModeGroupInAtomicSwcInstanceRef"/>.
    /// </summary>
    public interface IPModeGroupInAtomicSwcInstanceRef : IModeGroupInAtomicSwcInstanceRef
    {
        /// <summary>
        /// This gets context PPort ref.
        /// </summary>
        IARPropertyDescriptor<PModeGroupInAtomicSwcInstanceRefSubtypes.IContextPPortRef> ContextPPortRef { get; }

        /// <summary>
        /// This gets target mode group ref.
        /// </summary>
        IARPropertyDescriptor<IModeDeclarationGroupPrototype> TargetModeGroupRef { get; }
    }
}
