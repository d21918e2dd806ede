/*
 * Holds an element's mixed content as entries in the owner's own list, fetched through a delegate
 * on each access. List descriptors call Add, Remove and RemoveAttribute to keep their entries in
 * document order. Text entries use MixedContentElement.TextAttribute. AddStringContent and
 * ClearStringContent also call NotifyChange, while AddText does not.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// The mixed content of an element, stored in the element's list of <see cref="MixedContentElement"/>.
    /// </summary>
    public class MixedContentDescriptor : BaseDescriptor, IMixedContentDescriptor
    {
        private readonly Func<BaseElement, IList<MixedContentElement>> getList;

        public MixedContentDescriptor(string name, BaseElement owner, Func<BaseElement, IList<MixedContentElement>> getList, bool isVisible)
            : base(name, owner, isVisible)
        {
            this.getList = getList;
        }

        public int Count => this.Entries.Count;

        /// <summary>
        /// Puts this copy in pass 1; CopyFrom relies on the element lists having been copied before
        /// it.
        /// </summary>
        internal override int CopyPass => 1;

        private IList<MixedContentElement> Entries => this.getList(this.Owner);

        public void Add(string arAttribute, object value)
        {
            this.Entries.Add(new MixedContentElement(arAttribute, value));
        }

        public void AddText(string text)
        {
            this.Add(MixedContentElement.TextAttribute, text);
        }

        public void AddStringContent(string text)
        {
            this.AddText(text);
            this.NotifyChange();
        }

        public void ClearStringContent()
        {
            this.RemoveAttribute(MixedContentElement.TextAttribute);
            this.NotifyChange();
        }

        public string ConcateToString()
        {
            // Only text entries count, in order, and a non-string value becomes null and adds
            // nothing: text "a", an element, then text "b" give "ab".
            return string.Concat(this.Where(e => e.ArAttribute == MixedContentElement.TextAttribute).Select(e => e.Value as string));
        }

        public void Remove(object value)
        {
            // Removes only the first entry whose value equals the given one; if none is found, the
            // list is left unchanged.
            MixedContentElement entry = this.Entries.FirstOrDefault(e => Equals(e.Value, value));
            if (entry != null)
            {
                this.Entries.Remove(entry);
            }
        }

        public void RemoveAttribute(string arAttribute)
        {
            // Collects the matches first, since removing from the list while enumerating it would
            // break the enumeration.
            foreach (MixedContentElement entry in this.Entries.Where(e => e.ArAttribute == arAttribute).ToList())
            {
                this.Entries.Remove(entry);
            }
        }

        public IEnumerator<MixedContentElement> GetEnumerator()
        {
            // Enumerates the live list, not a copy.
            return this.Entries.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        /// <summary>
        /// Copies the entries in order; an entry of a copied element refers to its copy (the lists
        /// are copied first), other values are taken over (a list of references, copied after,
        /// puts its copies in place of its references).
        /// </summary>
        internal override void CopyFrom(BaseDescriptor source, ICopyProtocol copyProtocol)
        {
            IList<MixedContentElement> entries = this.Entries;
            entries.Clear();
            foreach (MixedContentElement entry in ((MixedContentDescriptor)source).Entries)
            {
                // An element value becomes its copy, looked up by SdId. A null protocol, or an
                // element without a copy, yields null, and that entry is dropped.
                object value = entry.Value is BaseElement element
                    ? copyProtocol?.GetCopiedElement(element.SdId)
                    : entry.Value;
                if (value != null)
                {
                    // Other values, such as texts, are reused as they are.
                    entries.Add(new MixedContentElement(entry.ArAttribute, value));
                }
            }
        }

        protected override void ClearContent()
        {
            // Clears without NotifyChange, unlike ClearStringContent.
            this.Entries.Clear();
        }
    }
}
