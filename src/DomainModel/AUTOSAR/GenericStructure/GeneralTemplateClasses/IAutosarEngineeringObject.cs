using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// An artifact of an AUTOSAR model (e.g. a source or header file of an implementation), with the files it stands for.
    /// </summary>
    public interface IAutosarEngineeringObject : IEngineeringObject
    {
        /// <summary>
        /// Gets the files (URIs) the artifact stands for in the project.
        /// </summary>
        IPrimitiveListDescriptor<string> EngineeringObjectFileUris { get; }

        /// <summary>
        /// Sets the category from the kind of the artifact's file.
        /// </summary>
        void SetAutoCategory();
    }
}
