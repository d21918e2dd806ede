/*
 * Keeps a list property of references: the element's list stores ObjectReference entries, and
 * enumeration yields their resolved targets. References enter by path, as a copy of another
 * reference, or by target element, and each of these routes ends in AddReference, which claims the
 * reference for this descriptor before appending it. References read back without a descriptor are
 * claimed lazily through Attach. CopyFrom rebuilds the list from the source's references and
 * repoints the matching mixed-content entries to the clones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A list of references: the element's list holds <see cref="ObjectReference"/>s; the
    /// descriptor enumerates their resolved targets (null for a target not found).
    /// </summary>
    public class ORListDescriptor<T> : BaseListDescriptor<T, ObjectReference>, IORListDescriptor<T>
        where T : class
    {
        public ORListDescriptor(string name, BaseElement owner, Func<BaseElement, IList<ObjectReference>> getList, Checks checks, bool isVisible = true, Func<BaseElement, IMixedContentDescriptor> mixedContent = null, int lowerMultiplicity = 0, int upperMultiplicity = Unbounded)
            : base(name, owner, getList, isVisible, mixedContent, lowerMultiplicity, upperMultiplicity)
        {
        }

        /// <summary>After the mixed content, whose entries of the copied references then take the copies.</summary>
        internal override int CopyPass => 2;

        /// <summary>
        /// Null entries are skipped and the rest are claimed; ToList fixes the result, so later
        /// edits of the list do not change it.
        /// </summary>
        internal override IEnumerable<ObjectReference> References => this.Items.Where(r => r != null).Select(this.Attach).ToList();

        public void Add(string path, string destination, string referenceBase)
        {
            // A null or empty path adds nothing, and no count check is made on this route.
            if (!string.IsNullOrEmpty(path))
            {
                this.AddReference(new ObjectReference(path, destination, referenceBase));
            }
        }

        public void Add(ObjectReference reference, string destination, string referenceBase)
        {
            if (reference != null)
            {
                // The given reference is cloned and left unchanged; a null destination or
                // reference base keeps the value of the given reference.
                ObjectReference copy = reference.Clone();
                copy.SetAttributes(destination ?? reference.Destination, referenceBase ?? reference.ReferenceBase);
                this.AddReference(copy);
            }
        }

        public void Add(T value)
        {
            BaseElement.EvaluateResultForException(this.TryAdd(value));
        }

        public ElementCheckResult TryAdd(T value)
        {
            ElementCheckResult result = this.CheckAddCount();
            // Only a BaseElement can be referenced: for null or any other value nothing is added,
            // yet the count check's result is still returned.
            if (result && value is BaseElement target)
            {
                this.AddReference(new ObjectReference(target, XmlNames.ElementName(target.GetType())));
            }

            return result;
        }

        internal override void CopyFrom(BaseDescriptor source, ICopyProtocol copyProtocol)
        {
            IList<ObjectReference> items = this.Items;
            items.Clear();
            // Null source entries are skipped, and ToList takes all source entries before this
            // list is filled.
            foreach (ObjectReference reference in ((ORListDescriptor<T>)source).Items.Where(r => r != null).ToList())
            {
                ObjectReference copy = reference.Clone();
                copy.Descriptor = this;
                items.Add(copy);
                // Mixed content copied in the earlier pass still holds the source reference; the
                // first entry holding it, compared by identity, is repointed to the clone.
                MixedContentElement entry = this.MixedContent?.FirstOrDefault(e => ReferenceEquals(e.Value, reference));
                if (entry != null)
                {
                    entry.Value = copy;
                }
            }
        }

        protected override T ToItem(ObjectReference stored)
        {
            // A target that is not found, or is not a T, gives null.
            return this.Attach(stored)?.Resolve() as T;
        }

        protected override void OnRemoved(ObjectReference stored)
        {
            stored?.Detach();
        }

        private ObjectReference Attach(ObjectReference reference)
        {
            // Only a reference without a descriptor is claimed; AddReference, by contrast, always
            // overwrites the descriptor.
            if (reference != null && reference.Descriptor == null)
            {
                reference.Descriptor = this;
            }

            return reference;
        }

        private void AddReference(ObjectReference reference)
        {
            reference.Descriptor = this;
            this.Append(reference, null);
        }

        /// <summary>The checks of the list.</summary>
        public class Checks
        {
        }
    }
}
