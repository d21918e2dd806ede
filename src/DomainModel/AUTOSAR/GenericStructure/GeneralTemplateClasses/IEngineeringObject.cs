using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// An artifact (file) of the engineering process: its label, category, revisions and domain.
    /// </summary>
    public interface IEngineeringObject : IARObject
    {
        /// <summary>
        /// Gets the label of the artifact (SHORT-LABEL).
        /// </summary>
        IPrimitiveDescriptor<string> ShortLabel { get; }

        /// <summary>
        /// Gets the category of the artifact (CATEGORY).
        /// </summary>
        IPrimitiveDescriptor<string> Category { get; }

        /// <summary>
        /// Gets the revision labels of the artifact (REVISION-LABELS).
        /// </summary>
        IPrimitiveListDescriptor<string> RevisionLabels { get; }

        /// <summary>
        /// Gets the first revision label of the artifact, or null if it has none.
        /// </summary>
        string? GetRevisionLabel();

        /// <summary>
        /// Gets the domain of the artifact (DOMAIN).
        /// </summary>
        IPrimitiveDescriptor<string> Domain { get; }
    }
}
