using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using ICloneProtocol = torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneProtocol;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Holds the child elements of a multi-valued aggregation, in their order. Derived
    /// descriptors offer one AddNew method per element class the property may hold; they create
    /// the children through <see cref="TryAddNewGeneric{TNew, INew}"/>.
    /// </summary>
    /// <typeparam name="I">Interface type of the children.</typeparam>
    /// <typeparam name="T">Class of the children.</typeparam>
    [DataContract(IsReference = true)]
    public abstract class ListDescriptor<I, T> : BaseDescriptor, IListDescriptor<I>, INotifyCollectionChanged, IMixedContentList
        where I : class
        where T : BaseElement, I
    {
        [DataMember(EmitDefaultValue = false)]
        private List<T> items = new List<T>();

        [DataMember(EmitDefaultValue = false)]
        private bool isDefaultSorting = true;

        private byte maxCount = byte.MaxValue;

        private Func<IMixedContentDescriptor>? mixedContent;

        private Func<ElementCheckResult>? checkAddNew;

        private Func<I, ElementCheckResult>? checkRemove;

        private Func<ElementCheckResult>? checkClear;

        /// <inheritdoc/>
        public event NotifyCollectionChangedEventHandler? CollectionChanged;

        /// <inheritdoc/>
        public int Count
        {
            get { return this.Items.Count; }
        }

        /// <inheritdoc/>
        public bool IsDefaultSorting
        {
            get { return this.isDefaultSorting; }
            set { this.isDefaultSorting = value; }
        }

        /// <summary>
        /// Gets the element types that can be created for this property.
        /// </summary>
        public virtual IEnumerable<ICreationDelegate> CreateableTypes
        {
            get { return ((IListDescriptor<I>)this).GetPossibleSubTypeCreators(); }
        }

        private List<T> Items
        {
            get { return this.items ?? (this.items = new List<T>()); }
        }

        /// <summary>
        /// Binds the descriptor to its owner.
        /// </summary>
        /// <param name="owner">The element that holds the property.</param>
        /// <param name="descriptorStatic">The meta-data of the property.</param>
        /// <param name="writable">True if the property is edited as content of the owner: each change first checks that the owner may be changed. False for properties the framework maintains.</param>
        /// <param name="minCount">Lower multiplicity of the property.</param>
        /// <param name="maxCount">Upper multiplicity of the property; no child is added beyond it.</param>
        /// <param name="isOrdered">True if the order of the children is significant; else they keep the default sorting.</param>
        /// <param name="mixedContent">Getter of the mixed content that records the order of the children, or null.</param>
        /// <param name="checkRemove">Check that runs before a child is removed, or null.</param>
        /// <param name="checkClear">Check that runs before all children are removed, or null.</param>
        public void Initialize(BaseElement owner, IListDescriptorStatic descriptorStatic, bool writable = true, byte minCount = 0, byte maxCount = byte.MaxValue, bool isOrdered = false, Func<IMixedContentDescriptor>? mixedContent = null, Func<I, ElementCheckResult>? checkRemove = null, Func<ElementCheckResult>? checkClear = null)
        {
            this.InitializeList(owner, descriptorStatic, writable, minCount, maxCount, isOrdered, mixedContent, null, checkRemove, checkClear);
        }

        /// <inheritdoc/>
        public IEnumerator<I> GetEnumerator()
        {
            return this.Items.Cast<I>().ToList().GetEnumerator();
        }

        /// <inheritdoc/>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        /// <inheritdoc/>
        public int IndexOf(I item)
        {
            return item is T element ? this.Items.IndexOf(element) : -1;
        }

        /// <inheritdoc/>
        public ElementCheckResult CheckClear()
        {
            return this.CheckChange(this.checkClear);
        }

        /// <inheritdoc/>
        public ElementCheckResult TryClear()
        {
            var result = this.CheckClear();
            if (result && this.Items.Count > 0)
            {
                var removed = this.Items.ToList();
                this.Items.Clear();
                this.MixedContent?.RemoveEntries(this.PropertyName);
                foreach (var element in removed)
                {
                    element.Deleted -= this.OnChildDeleted;
                    ReleaseElement(element);
                }
                this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset), NotifyCollectionChangedAction.Reset, null);
            }
            return result;
        }

        /// <inheritdoc/>
        public void Clear()
        {
            EvaluateResultForException(this.TryClear());
        }

        /// <summary>
        /// Checks whether the child may be removed.
        /// </summary>
        /// <param name="item">The child.</param>
        /// <returns>The result of the checks.</returns>
        public ElementCheckResult CheckRemove(I item)
        {
            var check = this.checkRemove;
            var result = this.CheckChange(check == null ? null : () => check(item));
            var mixed = this.MixedContent;
            return mixed == null ? result : Combine(result, mixed.CheckRemoveEntry);
        }

        /// <summary>
        /// Removes the child if the checks allow it.
        /// </summary>
        /// <param name="item">The child.</param>
        /// <returns>The result of the checks.</returns>
        public ElementCheckResult TryRemove(I item)
        {
            var result = this.CheckRemove(item);
            if (result && item is T element)
            {
                var index = this.Items.IndexOf(element);
                if (index >= 0)
                {
                    this.Items.RemoveAt(index);
                    this.MixedContent?.RemoveEntry(this.PropertyName, index);
                    element.Deleted -= this.OnChildDeleted;
                    ReleaseElement(element);
                    this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, item, index), NotifyCollectionChangedAction.Remove, item);
                }
            }
            return result;
        }

        /// <inheritdoc/>
        public bool Remove(I item)
        {
            if (this.IndexOf(item) < 0)
            {
                return false;
            }
            EvaluateResultForException(this.TryRemove(item));
            return true;
        }

        /// <inheritdoc/>
        public bool TryMove(I item, int newIndex)
        {
            var oldIndex = this.IndexOf(item);
            if (this.IsDefaultSorting || oldIndex < 0 || newIndex < 0 || newIndex >= this.Items.Count || !this.CheckChange(null))
            {
                return false;
            }
            if (oldIndex != newIndex)
            {
                var element = this.Items[oldIndex];
                this.Items.RemoveAt(oldIndex);
                this.Items.Insert(newIndex, element);
                this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Move, item, newIndex, oldIndex), NotifyCollectionChangedAction.Move, item);
            }
            return true;
        }

        /// <summary>
        /// Adds a copy of the given element.
        /// </summary>
        /// <param name="source">Element to copy.</param>
        /// <param name="cloneProtocol">Protocol of the copy; created when null.</param>
        /// <param name="finishCopy">If true, the references of the copy are resolved afterwards.</param>
        /// <returns>The copy.</returns>
        public I AddCopy(I source, ref ICloneProtocol? cloneProtocol, bool finishCopy = false)
        {
            EvaluateResultForException(this.CheckAddNewGeneric(null));
            var copy = (T)this.CopyElement((BaseElement)(object)source, ref cloneProtocol);
            // A copy beside a sibling of its name (its original, say) gets a free name, as a new element does.
            if (copy is IAmNamedUniquely named && ElementNameHelper.CollectUsedNames(this.Owner, copy).Contains(named.ShortName.Value))
            {
                named.ShortName.Set(ElementNameHelper.CreateNewDefaultName(this.Owner, named.ShortName.Value));
            }
            this.AddElement(copy);
            if (finishCopy)
            {
                cloneProtocol!.ForceUnresolvedORefsToCloneOrOriginal();
            }
            return copy;
        }

        /// <summary>
        /// Adds a copy of the given element, with a protocol of its own.
        /// </summary>
        /// <param name="source">Element to copy.</param>
        /// <param name="finishCopy">If true, the references of the copy are resolved afterwards.</param>
        /// <returns>The copy.</returns>
        public I AddCopy(I source, bool finishCopy = false)
        {
            ICloneProtocol? cloneProtocol = null;
            return this.AddCopy(source, ref cloneProtocol, finishCopy);
        }

        /// <inheritdoc/>
        IEnumerable<ICreationDelegate> IListDescriptor<I>.GetPossibleSubTypeCreators()
        {
            if (!typeof(T).IsAbstract)
            {
                yield return new CreationDelegate(
                    typeof(I),
                    () =>
                    {
                        EvaluateResultForException(this.TryAddNewGeneric(() => (T)Activator.CreateInstance(typeof(T), this.Owner), null, out I created, false));
                        return created;
                    },
                    () => this.CheckAddNewGeneric(null));
            }
        }

        /// <summary>
        /// Binds the descriptor and its checks.
        /// </summary>
        /// <param name="owner">The element that holds the property.</param>
        /// <param name="descriptorStatic">The meta-data of the property.</param>
        /// <param name="writable">True if the property is edited as content of the owner: each change first checks that the owner may be changed. False for properties the framework maintains.</param>
        /// <param name="minCount">Lower multiplicity of the property.</param>
        /// <param name="maxCount">Upper multiplicity of the property.</param>
        /// <param name="isOrdered">True if the order of the children is significant.</param>
        /// <param name="mixedContent">Getter of the mixed content, or null.</param>
        /// <param name="checkAddNew">Check that runs before a new child is added, or null.</param>
        /// <param name="checkRemove">Check that runs before a child is removed, or null.</param>
        /// <param name="checkClear">Check that runs before all children are removed, or null.</param>
        protected void InitializeList(BaseElement owner, IListDescriptorStatic descriptorStatic, bool writable, byte minCount, byte maxCount, bool isOrdered, Func<IMixedContentDescriptor>? mixedContent, Func<ElementCheckResult>? checkAddNew, Func<I, ElementCheckResult>? checkRemove, Func<ElementCheckResult>? checkClear)
        {
            if (minCount > maxCount)
            {
                throw new ArgumentOutOfRangeException(nameof(minCount));
            }
            var wasInitialized = this.IsInitialized;
            this.InitializeBase(owner, descriptorStatic, writable);
            this.maxCount = maxCount;
            this.mixedContent = mixedContent;
            this.checkAddNew = checkAddNew;
            this.checkRemove = checkRemove;
            this.checkClear = checkClear;
            foreach (var element in this.Items)
            {
                // Listeners are not serialized: a deserialized or copied descriptor listens again.
                element.Deleted -= this.OnChildDeleted;
                element.Deleted += this.OnChildDeleted;
            }
            if (!wasInitialized && this.Items.Count == 0)
            {
                this.isDefaultSorting = !isOrdered;
            }
        }

        /// <summary>
        /// Checks whether a new child may be added.
        /// </summary>
        /// <param name="check">Check of the particular element class, or null.</param>
        /// <returns>The result of the checks.</returns>
        protected ElementCheckResult CheckAddNewGeneric(Func<ElementCheckResult>? check = null)
        {
            var result = Combine(this.CheckMaxCount(this.Items.Count + 1, this.maxCount), () => this.CheckChange(this.checkAddNew));
            result = Combine(result, check);
            var mixed = this.MixedContent;
            return mixed == null ? result : Combine(result, mixed.CheckAddEntry);
        }

        /// <summary>
        /// Creates a new child and adds it if the checks allow it.
        /// </summary>
        /// <typeparam name="TNew">Class of the new child.</typeparam>
        /// <typeparam name="INew">Interface type of the new child.</typeparam>
        /// <param name="create">The factory.</param>
        /// <param name="check">Check of the particular element class, or null.</param>
        /// <param name="value">The new child, or null if refused.</param>
        /// <param name="configure">If true, the new child configures itself.</param>
        /// <returns>The result of the checks.</returns>
        protected ElementCheckResult TryAddNewGeneric<TNew, INew>(Func<TNew> create, Func<ElementCheckResult>? check, out INew value, bool configure)
            where TNew : T, INew
        {
            var result = this.CheckAddNewGeneric(check);
            if (!result)
            {
                value = default!;
                return result;
            }
            var created = create();
            this.AddElement(created);
            if (configure)
            {
                ConfigureElement(created);
            }
            value = created;
            return result;
        }

        private void AddElement(T element)
        {
            this.Items.Add(element);
            element.Deleted += this.OnChildDeleted;
            this.MixedContent?.AddEntry(this.PropertyName, element);
            this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, element, this.Items.Count - 1), NotifyCollectionChangedAction.Add, element);
        }

        private void OnChildDeleted(object sender, EventArgs e)
        {
            var element = (T)sender;
            var index = this.Items.IndexOf(element);
            if (index >= 0)
            {
                element.Deleted -= this.OnChildDeleted;
                this.Items.RemoveAt(index);
                this.MixedContent?.RemoveEntry(this.PropertyName, index);
                this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, element, index), NotifyCollectionChangedAction.Remove, element);
            }
        }

        private MixedContentDescriptor? MixedContent
        {
            get { return this.mixedContent?.Invoke() as MixedContentDescriptor; }
        }

        private void OnCollectionChanged(NotifyCollectionChangedEventArgs args, NotifyCollectionChangedAction action, object? item)
        {
            this.CollectionChanged?.Invoke(this, args);
            this.NotifyOwnerAfterCollectionChanged(action, item);
        }

        /// <inheritdoc/>
        public override object CreateCopy(BaseElement newOwner, ICopyProtocol copyProtocol)
        {
            var copy = (ListDescriptor<I, T>)this.CreateUnboundCopy(newOwner);
            copy.CollectionChanged = null;
            copy.mixedContent = null;
            copy.checkAddNew = null;
            copy.checkRemove = null;
            copy.checkClear = null;
            copy.items = this.Items.Select(item => (T)item.CreateElementForCopy(newOwner, copyProtocol)).ToList();
            return copy;
        }
    }
}
