/*
 * Maps one list property of an element onto the list the owner holds, read afresh through a
 * delegate on every access, and keeps it in step with an optional shared mixed content. Removing,
 * moving and clearing first check that the owner is writeable. They then update the stored list,
 * the mixed content entry and the removed element, and report the change. Adds and removes go
 * through the owner's NotifyCollectionChanged, while moves raise CollectionChanged here directly.
 * Derived classes supply ToItem, which turns stored entries into the items callers see, and may
 * override OnRemoved.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// What the list descriptors share: the element's list (of <typeparamref name="TStored"/>, seen
    /// as items of <typeparamref name="I"/>), its multiplicity, its order, and the mixed content
    /// that it may share with other lists of the element.
    /// </summary>
    public abstract class BaseListDescriptor<I, TStored> : BaseDescriptor, IListDescriptor<I>, ICollectionChangeSource
    {
        /// <summary>
        /// Raised here for moves, and for the changes the owner forwards through
        /// RaiseCollectionChanged.
        /// </summary>
        public event NotifyCollectionChangedEventHandler CollectionChanged;

        /// <summary>The upper multiplicity that stands for "any number".</summary>
        public const int Unbounded = 255;

        /// <summary>
        /// Applied to the owner on each access, so the descriptor never keeps the list itself.
        /// </summary>
        private readonly Func<BaseElement, IList<TStored>> getList;
        /// <summary>
        /// Null when the list shares no mixed content; every mixed content update is then skipped.
        /// </summary>
        private readonly Func<BaseElement, IMixedContentDescriptor> mixedContent;

        protected BaseListDescriptor(string name, BaseElement owner, Func<BaseElement, IList<TStored>> getList, bool isVisible, Func<BaseElement, IMixedContentDescriptor> mixedContent, int lowerMultiplicity, int upperMultiplicity)
            : base(name, owner, isVisible)
        {
            this.getList = getList;
            this.mixedContent = mixedContent;
            this.LowerMultiplicity = lowerMultiplicity;
            this.UpperMultiplicity = upperMultiplicity;
        }

        public int LowerMultiplicity { get; }

        /// <summary>The maximum number of items; <see cref="Unbounded"/> for any number.</summary>
        public int UpperMultiplicity { get; }

        public int Count => this.Items.Count;

        public bool IsDefaultSorting { get; set; }

        /// <summary>The element's list itself.</summary>
        protected IList<TStored> Items => this.getList(this.Owner);

        /// <summary>The mixed content that the list shares; null if it has none.</summary>
        protected IMixedContentDescriptor MixedContent => this.mixedContent?.Invoke(this.Owner);

        public IEnumerator<I> GetEnumerator()
        {
            // Enumerates a copy taken at the call, so moves or removals made while looping do not
            // disturb the enumeration.
            return this.Items.ToList().Select(this.ToItem).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        public ElementCheckResult TryMove(I item, int index)
        {
            // The writeability result is kept even when the item is missing, so it can be joined
            // with the not-in-list result.
            ElementCheckResult result = this.Owner.CheckIsWriteable();
            int current = this.IndexOf(item);
            if (!result || current < 0)
            {
                return result & (current < 0 ? this.NotInList(item) : ElementCheckResult.Empty);
            }

            IList<TStored> items = this.Items;
            TStored stored = items[current];
            items.RemoveAt(current);
            // The index is clamped against the list after the removal. With three items, moving
            // the first one to 5 gives min(5, 2) = 2, which is the end; a negative index gives 0.
            int newIndex = Math.Max(0, Math.Min(index, items.Count));
            items.Insert(newIndex, stored);
            // Marks the field changed only while the pool reports an open dialog.
            if (BaseElement.Pool.IsDialogOpen())
            {
                BaseElement.Pool.MakeFieldDirty(this.Owner, this.Name);
            }

            // The Move event carries the new and old positions and the caller's item, not the
            // stored entry.
            this.CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Move, item, newIndex, current));
            return result;
        }

        public void Remove(I item)
        {
            BaseElement.EvaluateResultForException(this.TryRemove(item));
        }

        public ElementCheckResult TryRemove(I item)
        {
            int index = this.IndexOf(item);
            // The item is looked up first so that the not-in-list result can be joined to the
            // writeability result.
            ElementCheckResult result = this.Owner.CheckIsWriteable() & (index < 0 ? this.NotInList(item) : ElementCheckResult.Empty);
            if (result)
            {
                // The stored entry is read before it is removed. Its mixed content entry goes
                // next, and only then does OnRemoved run, which by default deletes the element.
                TStored stored = this.Items[index];
                this.Items.RemoveAt(index);
                this.MixedContent?.Remove(stored);
                this.OnRemoved(stored);
                this.Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Remove, item, true);
            }

            return result;
        }

        /// <summary>Success if one more item may be added: the owner is writeable and the upper multiplicity is not reached.</summary>
        public ElementCheckResult CheckAddCount()
        {
            // Count is checked before writeability. With UpperMultiplicity 1 and one item, the
            // result is TooManyItems whether or not the owner is writeable. At Unbounded (255) the
            // count never limits.
            if (this.UpperMultiplicity < Unbounded && this.Count >= this.UpperMultiplicity)
            {
                // The message and the exception are built lazily through delegates.
                return new ElementCheckResult(() => FoundationMessages.TooManyItems(this.Name, this.UpperMultiplicity), () => new InvalidOperationException(FoundationMessages.TooManyItems(this.Name, this.UpperMultiplicity).ToString()));
            }

            return this.Owner.CheckIsWriteable();
        }

        internal override bool RemoveContained(BaseElement child)
        {
            // Finds the child by the list's own equality; a child of another type, or one not in
            // the list, gives false and changes nothing.
            int index = child is TStored stored ? this.Items.IndexOf(stored) : -1;
            if (index < 0)
            {
                return false;
            }

            // Unlike TryRemove, this runs no writeability check and no OnRemoved, so the child is
            // not deleted here.
            this.Items.RemoveAt(index);
            this.MixedContent?.Remove(child);
            this.Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Remove, child, true);
            return true;
        }

        /// <summary>Appends a stored item (and its mixed content entry) and reports the change.</summary>
        protected void Append(TStored stored, I item)
        {
            // Runs no checks; callers such as TryAddNewGeneric check before appending.
            this.Items.Add(stored);
            this.MixedContent?.Add(this.Name, stored);
            this.Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Add, item, true);
        }

        protected override void ClearContent()
        {
            // Copies the entries before clearing so that OnRemoved still reaches each former
            // entry.
            List<TStored> removed = this.Items.ToList();
            this.Items.Clear();
            this.MixedContent?.RemoveAttribute(this.Name);
            foreach (TStored stored in removed)
            {
                this.OnRemoved(stored);
            }

            // A single Reset notification with no item stands for the whole clearing.
            this.Owner.NotifyCollectionChanged(this, NotifyCollectionChangedAction.Reset, null, true);
        }

        /// <summary>The item that a stored entry stands for.</summary>
        protected abstract I ToItem(TStored stored);

        /// <summary>Called after an entry left the list.</summary>
        protected virtual void OnRemoved(TStored stored)
        {
            (stored as BaseElement)?.Delete();
        }

        private int IndexOf(I item)
        {
            IList<TStored> items = this.Items;
            for (int i = 0; i < items.Count; i++)
            {
                // Compares the items callers see, via ToItem and object.Equals; the first match
                // wins.
                if (Equals(this.ToItem(items[i]), item))
                {
                    return i;
                }
            }

            return -1;
        }

        private ElementCheckResult NotInList(I item)
        {
            // The failure names the list and the item; its exception is an ArgumentException.
            return new ElementCheckResult(() => FoundationMessages.NotInList(this.Name, item), () => new ArgumentException(FoundationMessages.NotInList(this.Name, item).ToString()));
        }

        void ICollectionChangeSource.RaiseCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // Lets the owner raise this descriptor's CollectionChanged for the changes it reports.
            this.CollectionChanged?.Invoke(this, e);
        }
    }
}
