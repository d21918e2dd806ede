using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// A list of references whose entries may be split over several project files: each reference knows the files it is in.
    /// </summary>
    /// <typeparam name="T">The type of the targets.</typeparam>
    public interface IARSplittableListDescriptor<T> : IARListDescriptor<T>, IARSplittableDescriptor
        where T : class
    {
        /// <summary>
        /// Gets the references together with the project files that hold them.
        /// </summary>
        IEnumerable<SplittableObjectReferenceState> SplittableAutosarReferences { get; }

        /// <summary>
        /// Returns whether the list is written into the given project file: always if the owner is not split over files.
        /// </summary>
        bool WriteReference(IAutosarProjectFile autosarProjectFile);
    }
}
