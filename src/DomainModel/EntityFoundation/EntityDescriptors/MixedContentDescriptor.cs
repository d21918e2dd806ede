using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Records the order of the children of an ARXML mixed-content element: each list property
    /// initialized with this mixed content enters the children it adds and removes those it
    /// removes, so the entries give the children of all those lists in document order.
    /// </summary>
    [DataContract(IsReference = true)]
    public class MixedContentDescriptor : BaseDescriptor, IMixedContentDescriptor
    {
        /// <summary>
        /// The attribute of the text parts: entries written without a tag of their own.
        /// </summary>
        private const string TextAttribute = "MixedContent";

        [DataMember(EmitDefaultValue = false)]
        private List<MixedContentElement> entries = new List<MixedContentElement>();

        private byte maxCount = byte.MaxValue;

        private Func<ElementCheckResult>? checkAdd;

        private Func<ElementCheckResult>? checkRemove;

        private Func<ElementCheckResult>? checkClear;

        /// <inheritdoc/>
        public IEnumerable<IMixedContentElement> MixedContentElements
        {
            get { return this.Entries.ToList(); }
        }

        /// <inheritdoc/>
        public IEnumerable<object> Content
        {
            get { return this.Entries.Select(entry => entry.Content).ToList(); }
        }

        /// <inheritdoc/>
        public int Count
        {
            get { return this.Entries.Count; }
        }

        private List<MixedContentElement> Entries
        {
            get { return this.entries ?? (this.entries = new List<MixedContentElement>()); }
        }

        /// <summary>
        /// Binds the descriptor to its owner.
        /// </summary>
        /// <param name="owner">The element that holds the property.</param>
        /// <param name="descriptorStatic">The meta-data of the property.</param>
        /// <param name="writable">True if the property is edited as content of the owner: each change first checks that the owner may be changed. False for properties the framework maintains.</param>
        /// <param name="minCount">Lower multiplicity of the entries.</param>
        /// <param name="maxCount">Upper multiplicity of the entries; no entry is added beyond it.</param>
        /// <param name="isOrdered">True if the order of the entries is significant (always kept here).</param>
        /// <param name="checkAdd">Check that runs before a list adds a child to this mixed content, or null.</param>
        /// <param name="checkRemove">Check that runs before a list removes a child from this mixed content, or null.</param>
        /// <param name="checkClear">Check that runs before all entries are removed, or null.</param>
        public void Initialize(BaseElement owner, IMixedContentDescriptorStatic descriptorStatic, bool writable = true, byte minCount = 0, byte maxCount = byte.MaxValue, bool isOrdered = true, Func<ElementCheckResult>? checkAdd = null, Func<ElementCheckResult>? checkRemove = null, Func<ElementCheckResult>? checkClear = null)
        {
            if (minCount > maxCount)
            {
                throw new ArgumentOutOfRangeException(nameof(minCount));
            }
            this.InitializeBase(owner, descriptorStatic, writable);
            this.maxCount = maxCount;
            this.checkAdd = checkAdd;
            this.checkRemove = checkRemove;
            this.checkClear = checkClear;
        }

        /// <summary>
        /// Returns the descriptor, or a new one (still to be initialized) if it is null.
        /// </summary>
        /// <param name="descriptor">The descriptor or null.</param>
        /// <returns>The descriptor.</returns>
        public static MixedContentDescriptor DefaultIfNull(MixedContentDescriptor? descriptor)
        {
            return descriptor ?? new MixedContentDescriptor();
        }

        /// <inheritdoc/>
        public IEnumerator<IMixedContentElement> GetEnumerator()
        {
            return this.MixedContentElements.GetEnumerator();
        }

        /// <inheritdoc/>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        /// <inheritdoc/>
        public void Clear()
        {
            EvaluateResultForException(this.CheckChange(this.checkClear));
            // The entries name the list properties of the owner that entered them; those lists hold
            // the same children, so they are cleared too (which removes their entries).
            var names = new HashSet<string>(this.Entries.Select(entry => entry.ArAttribute));
            foreach (var list in this.Owner.GetDescriptors().OfType<IMixedContentList>().Where(list => names.Contains(list.PropertyName)).ToList())
            {
                list.Clear();
            }
            if (this.Entries.Count > 0)
            {
                this.Entries.Clear();
                this.OnContentChanged();
            }
        }

        /// <inheritdoc/>
        public void AddStringContent(string? value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return;
            }
            EvaluateResultForException(this.CheckAddEntry());
            this.AddEntry(TextAttribute, value!);
        }

        /// <inheritdoc/>
        public void ClearStringContent()
        {
            EvaluateResultForException(this.CheckRemoveEntry());
            this.RemoveEntries(TextAttribute);
        }

        /// <inheritdoc/>
        public string ConcateToString()
        {
            var builder = new StringBuilder();
            foreach (var entry in this.Entries)
            {
                switch (entry.Content)
                {
                    case null:
                        break;
                    case ObjectReferenceState reference:
                        builder.Append(reference.ExportInformation.Path);
                        break;
                    case IFormattable formattable:
                        builder.Append(formattable.ToString(null, CultureInfo.InvariantCulture));
                        break;
                    default:
                        builder.Append(entry.Content);
                        break;
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// Checks whether a list may add a child to this mixed content.
        /// </summary>
        /// <returns>The result of the checks.</returns>
        internal ElementCheckResult CheckAddEntry()
        {
            return Combine(this.CheckMaxCount(this.Entries.Count + 1, this.maxCount), () => this.CheckChange(this.checkAdd));
        }

        /// <summary>
        /// Checks whether a list may remove a child from this mixed content.
        /// </summary>
        /// <returns>The result of the checks.</returns>
        internal ElementCheckResult CheckRemoveEntry()
        {
            return this.CheckChange(this.checkRemove);
        }

        /// <summary>
        /// Appends the child that a list added.
        /// </summary>
        /// <param name="arAttribute">Name of the list property.</param>
        /// <param name="content">The child.</param>
        internal void AddEntry(string arAttribute, object content)
        {
            this.Entries.Add(new MixedContentElement(arAttribute, content));
            this.OnContentChanged();
        }

        /// <summary>
        /// Removes the child at the given index of a list.
        /// </summary>
        /// <param name="arAttribute">Name of the list property.</param>
        /// <param name="index">Index of the child in the list.</param>
        internal void RemoveEntry(string arAttribute, int index)
        {
            var entry = this.Entries.Where(e => e.ArAttribute == arAttribute).Skip(index).FirstOrDefault();
            if (entry != null)
            {
                this.Entries.Remove(entry);
                this.OnContentChanged();
            }
        }

        /// <summary>
        /// Removes all children of a list, or those of them that <paramref name="match"/> selects.
        /// </summary>
        /// <param name="arAttribute">Name of the list property.</param>
        /// <param name="match">Selects the children to remove, or null for all.</param>
        internal void RemoveEntries(string arAttribute, Func<object, bool>? match = null)
        {
            if (this.Entries.RemoveAll(e => e.ArAttribute == arAttribute && (match == null || match(e.Content))) > 0)
            {
                this.OnContentChanged();
            }
        }

        /// <inheritdoc/>
        public override object CreateCopy(BaseElement newOwner, ICopyProtocol copyProtocol)
        {
            var copy = (MixedContentDescriptor)this.CreateUnboundCopy(newOwner);
            copy.checkAdd = null;
            copy.checkRemove = null;
            copy.checkClear = null;
            copy.entries = new List<MixedContentElement>(this.Entries);
            return copy;
        }

        /// <summary>
        /// Moves the entries whose child was copied with the owner to that copy: the lists of the
        /// copied owner hold the copies, so their entries here must name them too.
        /// </summary>
        /// <param name="copyProtocol">The protocol of the copy.</param>
        public override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            for (var i = 0; i < this.Entries.Count; i++)
            {
                var entry = this.Entries[i];
                if (entry.Content is IBaseElement element && copyProtocol.GetCopiedElement(element.SdId) is IBaseElement copied)
                {
                    this.Entries[i] = new MixedContentElement(entry.ArAttribute, copied);
                }
            }
        }
    }
}
