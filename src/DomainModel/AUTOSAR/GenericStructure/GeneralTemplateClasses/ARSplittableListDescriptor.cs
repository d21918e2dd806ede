using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// A list of references whose entries may be split over several project files. Each reference added is
    /// assigned to the project file that new splits of the owner go to (the file being read, when reading).
    /// </summary>
    /// <typeparam name="T">The type of the targets.</typeparam>
    [DataContract(IsReference = true)]
    public class ARSplittableListDescriptor<T> : ARListDescriptor<T>, IARListDescriptor<T>, IARSplittableListDescriptor<T>
        where T : class
    {
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, List<IAutosarProjectFile>> filesByReference = new Dictionary<string, List<IAutosarProjectFile>>();

        /// <summary>
        /// Gets the references together with the project files that hold them.
        /// </summary>
        public IEnumerable<SplittableObjectReferenceState> SplittableAutosarReferences =>
            AUTOSARReferences.Select(reference => new SplittableObjectReferenceState(
                reference.Target, reference.OriginalAUTOSARPath, reference.ExportInformation.Destination, reference.Index, FilesOf(reference)))
            .ToList();

        private Dictionary<string, List<IAutosarProjectFile>> FilesByReference =>
            filesByReference ?? (filesByReference = new Dictionary<string, List<IAutosarProjectFile>>());

        /// <summary>
        /// Returns whether the list is written into the given project file: always if the owner is not split over files.
        /// </summary>
        public bool WriteReference(IAutosarProjectFile autosarProjectFile)
        {
            return Splittables.WriteReference(this, autosarProjectFile);
        }

        /// <summary>
        /// Adds a reference to the target and assigns it to the current project file of the owner.
        /// </summary>
        public new void Add(T value, uint? index = null)
        {
            base.Add(value, index);
            AssignToCurrentFile(AUTOSARReferences.LastOrDefault());
        }

        /// <summary>
        /// Adds a reference read from a file and assigns it to the current project file of the owner.
        /// </summary>
        public new void Add(string path, string document, string objectType, uint? line, string xPath)
        {
            base.Add(path, document, objectType, line, xPath);
            AssignToCurrentFile(AUTOSARReferences.LastOrDefault());
        }

        /// <summary>
        /// Removes the reference to the target and its file assignment.
        /// </summary>
        public new bool Remove(T value)
        {
            var reference = AUTOSARReferences.FirstOrDefault(r => ReferenceEquals(r.Target, value));
            var removed = base.Remove(value);
            if (removed && reference != null && !AUTOSARReferences.Any(r => KeyOf(r) == KeyOf(reference)))
            {
                FilesByReference.Remove(KeyOf(reference));
            }
            return removed;
        }

        /// <summary>
        /// Removes the references and their file assignments.
        /// </summary>
        public new void Clear()
        {
            base.Clear();
            FilesByReference.Clear();
        }

        private static string KeyOf(ObjectReferenceState reference)
        {
            return reference.AbsolutePath() + "#" + reference.Index;
        }

        private IEnumerable<IAutosarProjectFile> FilesOf(ObjectReferenceState reference)
        {
            return FilesByReference.TryGetValue(KeyOf(reference), out var files) ? files : Enumerable.Empty<IAutosarProjectFile>();
        }

        private void AssignToCurrentFile(ObjectReferenceState reference)
        {
            if (reference == null)
            {
                return;
            }
            var file = Owner is ISplittable splittable ? Splittables.GetAutosarProjectFileForNewSplittable(splittable) : Owner.GetProject();
            if (file == null)
            {
                return;
            }
            var key = KeyOf(reference);
            if (!FilesByReference.TryGetValue(key, out var files))
            {
                FilesByReference[key] = files = new List<IAutosarProjectFile>();
            }
            if (!files.Contains(file))
            {
                files.Add(file);
            }
        }
    }
}
