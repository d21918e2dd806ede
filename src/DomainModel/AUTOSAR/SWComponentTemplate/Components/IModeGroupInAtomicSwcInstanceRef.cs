using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface of <see cref="ModeGroupInAtomicSwcInstanceRef"/>.
    /// </summary>
    public interface IModeGroupInAtomicSwcInstanceRef : IARObject
    {
        /// <summary>
        /// See <see cref="ModeGroupInAtomicSwcInstanceRef.GetTargetModeGroup"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration.IModeDeclarationGroupPrototype GetTargetModeGroup();

        /// <summary>
        /// See <see cref="ModeGroupInAtomicSwcInstanceRef.GetContextPort"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IPortPrototype GetContextPort();
    }
}
