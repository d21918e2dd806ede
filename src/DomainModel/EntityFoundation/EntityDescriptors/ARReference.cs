using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// One AUTOSAR reference of a reference descriptor: the AUTOSAR path and DEST of its target,
    /// and the target once it has been found in the project file of the reference's owner.
    /// </summary>
    [DataContract(IsReference = true)]
    internal sealed class ARReference
    {
        [DataMember(EmitDefaultValue = false)]
        private IBaseElement? target;

        [DataMember(EmitDefaultValue = false)]
        private string? path;

        [DataMember(EmitDefaultValue = false)]
        private string? destination;

        [DataMember(EmitDefaultValue = false)]
        private uint? index;

        private ARReference(IBaseElement? target, string? path, string? destination, uint? index)
        {
            this.target = target;
            this.path = path;
            this.destination = destination;
            this.index = index;
        }

        /// <summary>
        /// Creates a reference to the given element.
        /// </summary>
        /// <param name="target">The target.</param>
        /// <param name="index">Index of the target within an array, or null.</param>
        /// <param name="destination">DEST to write instead of the target's own metaclass, or null.</param>
        /// <returns>The reference.</returns>
        public static ARReference To(IBaseElement target, uint? index = null, string? destination = null)
        {
            return new ARReference(target, ElementNameHelper.GetAutosarPath(target), destination ?? XmlWriterHelper.ToXmlName(target.ElementType), index);
        }

        /// <summary>
        /// Creates a reference to the target with the given path, which is looked up when the
        /// reference is first resolved.
        /// </summary>
        /// <param name="path">AUTOSAR path of the target.</param>
        /// <param name="destination">DEST of the reference, or null.</param>
        /// <param name="index">INDEX of the reference (the index of the target within an array), or null.</param>
        /// <returns>The reference.</returns>
        public static ARReference ToPath(string path, string? destination, uint? index = null)
        {
            return new ARReference(null, path, destination, index);
        }

        /// <summary>
        /// Gets the AUTOSAR path that the reference was set with or last resolved to.
        /// </summary>
        public string? Path
        {
            get { return this.path; }
        }

        /// <summary>
        /// Gets the index of the target within an array, or null.
        /// </summary>
        public uint? Index
        {
            get { return this.index; }
        }

        /// <summary>
        /// Gets the DEST of the reference.
        /// </summary>
        public string? Destination
        {
            get { return this.destination; }
        }

        /// <summary>
        /// Creates an independent reference with the same target and path.
        /// </summary>
        /// <returns>The copy.</returns>
        public ARReference Clone()
        {
            return new ARReference(this.target, this.path, this.destination, this.index);
        }

        /// <summary>
        /// Gets the target: the element set, or the element with the path in the project file of
        /// the owner. A deleted target is looked up again by its last path; a path whose target
        /// is not there (yet, during a load) is looked up again the next time.
        /// </summary>
        /// <param name="owner">The element that holds the reference.</param>
        /// <returns>The target, or null if it is not found.</returns>
        public IBaseElement? Resolve(BaseElement owner)
        {
            if (this.target != null && !this.target.IsDeleted)
            {
                return this.target;
            }
            this.target = null;
            if (string.IsNullOrEmpty(this.path))
            {
                return null;
            }
            var project = owner.GetProject();
            if (project == null)
            {
                return null;
            }
            this.target = project.FindElementByPath(this.path!);
            return this.target;
        }

        /// <summary>
        /// Gets the state of the reference as the element classes read it and write it to ARXML.
        /// </summary>
        /// <param name="owner">The element that holds the reference.</param>
        /// <returns>The state.</returns>
        public ObjectReferenceState ToState(BaseElement owner)
        {
            var resolved = this.Resolve(owner);
            if (resolved != null)
            {
                // A renamed or moved target keeps being found under its current path.
                this.path = ElementNameHelper.GetAutosarPath(resolved);
            }
            var noProject = resolved == null && !string.IsNullOrEmpty(this.path) && owner.GetProject() == null;
            // A reference read without DEST gets the metaclass of its resolved target.
            var destination = this.destination ?? (resolved == null ? null : XmlWriterHelper.ToXmlName(resolved.ElementType));
            return new ObjectReferenceState(resolved, this.path, destination, this.index, noProject ? ORTargetAccessErrorKind.ProjectFileNotAvailable : (ORTargetAccessErrorKind?)null);
        }
    }
}
