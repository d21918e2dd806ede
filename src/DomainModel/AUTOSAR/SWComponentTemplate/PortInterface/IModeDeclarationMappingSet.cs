using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The interface of <see cref="ModeDeclarationMappingSet"/>.
    /// </summary>
    public interface IModeDeclarationMappingSet : IARElement
    {
        /// <summary>
        /// Returns an ICreateableListDescriptor to access the collection of ModeDeclarationMappings.
        /// </summary>
        ICreateableListDescriptor<IModeDeclarationMapping> ModeDeclarationMappings { get; }
    }
}
