using System;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation
{
    /// <summary>
    /// The interface of <see cref="DependencyOnArtifact"/>.
    /// </summary>
    public interface IDependencyOnArtifact : IIdentifiable, ISplitCarrier
    {
        /// <summary>
        /// Descriptor for Artifact
        /// </summary>
        ICreateablePropertyDescriptor<IAutosarEngineeringObject> ArtifactDescriptor { get; }
    }
}
