using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The interface of <see cref="ModeDeclarationMapping"/>.
    /// </summary>
    public interface IModeDeclarationMapping : IIdentifiable
    {
        /// <summary>
        /// See <see cref="ModeDeclarationMapping.SecondModeRef"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration.IModeDeclaration> SecondModeRef { get; }

        /// <summary>
        /// See <see cref="ModeDeclarationMapping.FirstModeRefs"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration.IModeDeclaration> FirstModeRefs { get; }
    }
}
