using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    /// <summary>
    /// A reference from an element to another element: the target's AUTOSAR path and destination
    /// type (the DEST of the ARXML reference), resolved to the target element in the tree of the
    /// holding element. A reference read from ARXML may point forward: it stays a path until its
    /// target exists.
    /// </summary>
    [Serializable]
    public class ObjectReference
    {
        private string path;
        private string destination;
        private string referenceBase;
        private Guid targetId;

        [NonSerialized]
        private BaseElement target;

        [NonSerialized]
        private BaseDescriptor descriptor;

        /// <summary>Only for the ORM.</summary>
        [Obsolete("Only ORM purposes")]
        public ObjectReference()
        {
        }

        /// <summary>A reference to the element with the given path, resolved when it is first asked for.</summary>
        public ObjectReference(string path, string destination, string referenceBase)
        {
            this.path = path;
            this.destination = destination;
            this.referenceBase = referenceBase;
        }

        /// <summary>A reference to the given element.</summary>
        public ObjectReference(BaseElement target, string destination)
        {
            this.destination = destination;
            this.SetTarget(target);
        }

        /// <summary>
        /// The element that holds a reference implements this to be told when the target is deleted
        /// (it typically deletes itself or clears the reference).
        /// </summary>
        public interface ITargetDeletionObserver
        {
            void OnTargetDeletion(IBaseDescriptor orDescriptor);
        }

        /// <summary>The target's path as read or as last resolved.</summary>
        public string Path => this.target != null && !this.target.IsDeleted ? GetPath(this.target) ?? this.path : this.path;

        /// <summary>The DEST attribute: the target's ARXML element name.</summary>
        public string Destination => this.destination;

        /// <summary>The BASE attribute of a relative reference; null for an absolute path.</summary>
        public string ReferenceBase => this.referenceBase;

        /// <summary>The export information and the access state of the reference.</summary>
        public ObjectReferenceState ReferenceState
        {
            get
            {
                BaseElement resolved = this.Resolve();
                string exportPath = resolved != null ? GetPath(resolved) ?? this.path : this.path;
                ORTargetAccessErrorKind error = resolved != null || string.IsNullOrEmpty(this.path)
                    ? ORTargetAccessErrorKind.NoError
                    : ORTargetAccessErrorKind.NotExisting;
                return new ObjectReferenceState(new ARPathExportInformation(exportPath ?? string.Empty, this.destination), error);
            }
        }

        /// <summary>The descriptor that holds this reference.</summary>
        internal BaseDescriptor Descriptor
        {
            get
            {
                return this.descriptor;
            }

            set
            {
                if (this.descriptor == value)
                {
                    return;
                }

                this.NotifyTarget(false);
                this.descriptor = value;
                this.NotifyTarget(true);
            }
        }

        /// <summary>A reference to a path read from ARXML, without destination.</summary>
        public static implicit operator ObjectReference(string path)
        {
            return path == null ? null : new ObjectReference(path, null, null);
        }

        /// <summary>The AUTOSAR path of an element: the short names from its package down to it.</summary>
        public static string GetPath(BaseElement element)
        {
            var names = new List<string>();
            for (BaseElement e = element; e != null; e = e.Owner)
            {
                if (e is IShortNamed named && !string.IsNullOrEmpty(named.ShortNameValue))
                {
                    names.Add(named.ShortNameValue);
                }
            }

            if (names.Count == 0)
            {
                return null;
            }

            names.Reverse();
            return "/" + string.Join("/", names);
        }

        /// <summary>
        /// Finds the element with the given AUTOSAR path in the tree of <paramref name="context"/>:
        /// from the root, each path segment names a descendant reached through unnamed elements only.
        /// </summary>
        public static BaseElement ResolvePath(BaseElement context, string path)
        {
            if (context == null || string.IsNullOrEmpty(path))
            {
                return null;
            }

            BaseElement root = context;
            while (root.Owner != null)
            {
                root = root.Owner;
            }

            List<BaseElement> current = new List<BaseElement> { root };
            foreach (string segment in path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                current = current.SelectMany(e => FindNamedDescendants(e, segment)).ToList();
                if (current.Count == 0)
                {
                    return null;
                }
            }

            return current[0];
        }

        /// <summary>Resolves the references held in the tree of <paramref name="element"/>, so that each holds its target from now on.</summary>
        public static void ResolveAll(BaseElement element)
        {
            foreach (ObjectReference reference in element.Descriptors.OfType<BaseDescriptor>().SelectMany(d => d.References))
            {
                reference.Resolve();
            }

            foreach (BaseElement child in element.Children)
            {
                ResolveAll(child);
            }
        }

        /// <summary>The target element, resolved by path if it is not known yet; null if it cannot be found.</summary>
        public BaseElement Resolve()
        {
            if (this.target != null && !this.target.IsDeleted)
            {
                return this.target;
            }

            BaseElement holder = this.descriptor?.Owner;
            BaseElement found = null;
            if (this.targetId != Guid.Empty && BaseElement.Pool is IPoolGetObject pool)
            {
                found = pool.QueryElements<BaseElement>(true).FirstOrDefault(e => e.SdId == this.targetId);
            }

            if (found == null && holder != null)
            {
                found = ResolvePath(holder, this.path);
            }

            if (found != null)
            {
                this.SetTarget(found);
            }

            return found;
        }

        /// <summary>A copy of the reference for a copied holder: same target, same path.</summary>
        public ObjectReference Clone()
        {
            var copy = new ObjectReference(this.path, this.destination, this.referenceBase);
            copy.targetId = this.targetId;
            if (this.target != null && !this.target.IsDeleted)
            {
                copy.SetTarget(this.target);
            }

            return copy;
        }

        public override string ToString()
        {
            return this.Path ?? string.Empty;
        }

        /// <summary>Sets the DEST and BASE attributes.</summary>
        internal void SetAttributes(string destination, string referenceBase)
        {
            this.destination = destination;
            this.referenceBase = referenceBase;
        }

        /// <summary>Points the reference to the copy of its target if the target was copied.</summary>
        internal void RedirectToCopy(ICopyProtocol copyProtocol)
        {
            BaseElement current = this.target;
            if (current != null && copyProtocol.GetCopiedElement(current.SdId) is BaseElement copy)
            {
                this.SetTarget(copy);
            }
        }

        /// <summary>
        /// Resolves a reference that is still a path: against the tree of <paramref name="original"/>
        /// (the holder's original), then to the copy of that target where the target was copied.
        /// </summary>
        internal void ResolveToCloneOrOriginal(BaseElement original, ICopyProtocol copyProtocol)
        {
            if (this.target != null && !this.target.IsDeleted)
            {
                this.RedirectToCopy(copyProtocol);
                return;
            }

            BaseElement found = ResolvePath(original, this.path) ?? this.Resolve();
            if (found != null)
            {
                this.SetTarget(copyProtocol.GetCopiedElement(found.SdId) as BaseElement ?? found);
            }
        }

        /// <summary>The target was deleted: the reference keeps the path the target had and tells the holder.</summary>
        internal void OnTargetDeleted(BaseElement deleted)
        {
            if (this.target != deleted)
            {
                return;
            }

            this.path = GetPath(deleted) ?? this.path;
            this.target = null;
            this.targetId = Guid.Empty;
            if (this.descriptor?.Owner is ITargetDeletionObserver observer)
            {
                observer.OnTargetDeletion(this.descriptor);
            }
        }

        /// <summary>Stops watching the target; the reference is no longer held.</summary>
        internal void Detach()
        {
            this.NotifyTarget(false);
            this.target?.RemoveReferrer(this);
            this.descriptor = null;
        }

        private static IEnumerable<BaseElement> FindNamedDescendants(BaseElement element, string name)
        {
            foreach (BaseElement child in element.Children)
            {
                if (child.IsDeleted)
                {
                    continue;
                }

                if (child is IShortNamed named && !string.IsNullOrEmpty(named.ShortNameValue))
                {
                    if (named.ShortNameValue == name)
                    {
                        yield return child;
                    }
                }
                else
                {
                    foreach (BaseElement found in FindNamedDescendants(child, name))
                    {
                        yield return found;
                    }
                }
            }
        }

        private void SetTarget(BaseElement element)
        {
            if (this.target == element)
            {
                return;
            }

            this.NotifyTarget(false);
            this.target?.RemoveReferrer(this);
            this.target = element;
            this.targetId = element?.SdId ?? Guid.Empty;
            if (element != null)
            {
                this.path = GetPath(element) ?? this.path;
                element.AddReferrer(this);
                this.NotifyTarget(true);
            }
        }

        /// <summary>Tells a target that observes references that the holder now refers to it, or no longer.</summary>
        private void NotifyTarget(bool created)
        {
            BaseElement holder = this.descriptor?.Owner;
            if (holder != null && this.target is IObjectReferedObserver observer)
            {
                if (created)
                {
                    observer.NotifyReferenceCreated(holder);
                }
                else
                {
                    observer.NotifyReferenceDeleted(holder);
                }
            }
        }
    }
}
