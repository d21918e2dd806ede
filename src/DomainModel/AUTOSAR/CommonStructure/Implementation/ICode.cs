using System;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation
{
    /// <summary>
    /// The interface of <see cref="Code"/>.
    /// </summary>
    public interface ICode : IIdentifiable
    {
        /// <summary>
        /// The engineering objects containing the artifacts.
        /// </summary>
        ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IAutosarEngineeringObject> ArtifactDescriptors { get; }
    }
}
