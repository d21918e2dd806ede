using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Holds a multi-valued AUTOSAR reference: the paths of the targets in their order, resolved
    /// through the project file of the owner. Enumerating yields the targets that are found.
    /// </summary>
    /// <typeparam name="T">Interface type of the targets.</typeparam>
    [DataContract(IsReference = true)]
    public class ARListDescriptor<T> : BaseDescriptor, IARListDescriptor<T>, INotifyCollectionChanged, IMixedContentList
        where T : class
    {
        [DataMember(EmitDefaultValue = false)]
        private List<ARReference> references = new List<ARReference>();

        [DataMember(EmitDefaultValue = false)]
        private bool isDefaultSorting = true;

        private byte maxCount = byte.MaxValue;

        private Func<IMixedContentDescriptor>? mixedContent;

        private Func<T, ElementCheckResult>? checkAdd;

        private Func<T, ElementCheckResult>? checkRemove;

        private Func<ElementCheckResult>? checkClear;

        /// <inheritdoc/>
        public event NotifyCollectionChangedEventHandler? CollectionChanged;

        /// <inheritdoc/>
        public IEnumerable<ObjectReferenceState> AUTOSARReferences
        {
            get { return this.References.Select(reference => reference.ToState(this.Owner)).ToList(); }
        }

        /// <inheritdoc/>
        public int Count
        {
            get { return this.References.Count; }
        }

        /// <summary>
        /// Gets or sets whether the references are kept in the default (schema) order rather
        /// than in the order the user chose.
        /// </summary>
        public bool IsDefaultSorting
        {
            get { return this.isDefaultSorting; }
            set { this.isDefaultSorting = value; }
        }

        private List<ARReference> References
        {
            get { return this.references ?? (this.references = new List<ARReference>()); }
        }

        private MixedContentDescriptor? MixedContent
        {
            get { return this.mixedContent?.Invoke() as MixedContentDescriptor; }
        }

        /// <summary>
        /// Binds the descriptor to its owner.
        /// </summary>
        /// <param name="owner">The element that holds the references.</param>
        /// <param name="descriptorStatic">The meta-data of the property.</param>
        /// <param name="writable">True if the property is edited as content of the owner: each change first checks that the owner may be changed. False for properties the framework maintains.</param>
        /// <param name="minCount">Lower multiplicity of the property.</param>
        /// <param name="maxCount">Upper multiplicity of the property; no reference is added beyond it.</param>
        /// <param name="isOrdered">True if the order of the references is significant; else they keep the default sorting.</param>
        /// <param name="isActiveElementCheckRequired">Describes the property for the editors; the descriptor does not evaluate it.</param>
        /// <param name="isAttribute">Describes the ARXML form of the property; the descriptor does not evaluate it.</param>
        /// <param name="mixedContent">Getter of the mixed content that records the order of the references, or null.</param>
        /// <param name="checkAdd">Check that runs before a target is added, or null.</param>
        /// <param name="checkRemove">Check that runs before a target is removed, or null.</param>
        /// <param name="checkClear">Check that runs before all references are removed, or null.</param>
        public void Initialize(BaseElement owner, IListDescriptorStatic descriptorStatic, bool writable = true, byte minCount = 0, byte maxCount = byte.MaxValue, bool isOrdered = false, bool isActiveElementCheckRequired = false, bool isAttribute = false, Func<IMixedContentDescriptor>? mixedContent = null, Func<T, ElementCheckResult>? checkAdd = null, Func<T, ElementCheckResult>? checkRemove = null, Func<ElementCheckResult>? checkClear = null)
        {
            if (minCount > maxCount)
            {
                throw new ArgumentOutOfRangeException(nameof(minCount));
            }
            var wasInitialized = this.IsInitialized;
            this.InitializeBase(owner, descriptorStatic, writable);
            this.maxCount = maxCount;
            this.mixedContent = mixedContent;
            this.checkAdd = checkAdd;
            this.checkRemove = checkRemove;
            this.checkClear = checkClear;
            if (!wasInitialized && this.References.Count == 0)
            {
                this.isDefaultSorting = !isOrdered;
            }
        }

        /// <inheritdoc/>
        internal override IEnumerable<IBaseElement> GetReferencedElements()
        {
            return this.OfType<IBaseElement>();
        }

        /// <inheritdoc/>
        public IEnumerator<T> GetEnumerator()
        {
            var owner = this.Owner;
            return this.References.Select(reference => reference.Resolve(owner) as T).Where(target => target != null).Select(target => target!).ToList().GetEnumerator();
        }

        /// <inheritdoc/>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        /// <summary>
        /// Checks whether the target may be added.
        /// </summary>
        /// <param name="value">The target.</param>
        /// <returns>The result of the checks.</returns>
        public ElementCheckResult CheckAdd(T value)
        {
            if (!(value is IBaseElement))
            {
                throw new ArgumentException("The target is no element.", nameof(value));
            }
            var check = this.checkAdd;
            var result = Combine(this.CheckMaxCount(this.References.Count + 1, this.maxCount), () => this.CheckChange(check == null ? null : () => check(value)));
            var mixed = this.MixedContent;
            return mixed == null ? result : Combine(result, mixed.CheckAddEntry);
        }

        /// <inheritdoc/>
        public ElementCheckResult TryAdd(T value, uint? index = null)
        {
            var result = this.CheckAdd(value);
            if (result)
            {
                this.AddReference(ARReference.To((IBaseElement)value, index));
                (value as IObjectReferedObserver)?.NotifyReferenceCreated(this.Owner);
            }
            return result;
        }

        /// <inheritdoc/>
        public void Add(T value, uint? index = null)
        {
            EvaluateResultForException(this.TryAdd(value, index));
        }

        /// <inheritdoc/>
        public void Add(string path, string? document, string? objectType, uint? line, string? xPath)
        {
            if (string.IsNullOrEmpty(path))
            {
                throw new ArgumentNullException(nameof(path));
            }
            var result = Combine(this.CheckMaxCount(this.References.Count + 1, this.maxCount), () => this.CheckChange(null));
            var mixed = this.MixedContent;
            EvaluateResultForException(mixed == null ? result : Combine(result, mixed.CheckAddEntry));
            this.AddReference(ARReference.ToPath(path, objectType, line));
        }

        /// <inheritdoc/>
        public void Add(string? document, string path, uint? line, string? xPath)
        {
            this.Add(path, document, null, line, xPath);
        }

        /// <summary>
        /// Removes the reference to the given element; throws if the checks refuse it.
        /// </summary>
        /// <param name="value">The target.</param>
        /// <returns>True if there was such a reference.</returns>
        public bool Remove(T value)
        {
            var owner = this.Owner;
            var index = this.References.FindIndex(reference => ReferenceEquals(reference.Resolve(owner), value));
            if (index < 0)
            {
                return false;
            }
            var check = this.checkRemove;
            var result = this.CheckChange(check == null ? null : () => check(value));
            var mixed = this.MixedContent;
            EvaluateResultForException(mixed == null ? result : Combine(result, mixed.CheckRemoveEntry));
            this.References.RemoveAt(index);
            mixed?.RemoveEntry(this.PropertyName, index);
            (value as IObjectReferedObserver)?.NotifyReferenceDeleted(owner);
            this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, value, index), NotifyCollectionChangedAction.Remove, value);
            return true;
        }

        /// <inheritdoc/>
        public void Clear()
        {
            EvaluateResultForException(this.CheckChange(this.checkClear));
            if (this.References.Count == 0)
            {
                return;
            }
            var owner = this.Owner;
            var targets = this.References.Select(reference => reference.Resolve(owner)).ToList();
            this.References.Clear();
            this.MixedContent?.RemoveEntries(this.PropertyName);
            foreach (var target in targets.OfType<IObjectReferedObserver>())
            {
                target.NotifyReferenceDeleted(owner);
            }
            this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset), NotifyCollectionChangedAction.Reset, null);
        }

        /// <inheritdoc/>
        public override object CreateCopy(BaseElement newOwner, ICopyProtocol copyProtocol)
        {
            var copy = (ARListDescriptor<T>)this.CreateUnboundCopy(newOwner);
            copy.CollectionChanged = null;
            copy.mixedContent = null;
            copy.checkAdd = null;
            copy.checkRemove = null;
            copy.checkClear = null;
            copy.references = this.References.Select(reference => reference.Clone()).ToList();
            return copy;
        }

        /// <summary>
        /// Moves the references whose targets were copied with the owner to those copies.
        /// </summary>
        /// <param name="copyProtocol">The protocol of the copy.</param>
        public override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            for (var i = 0; i < this.References.Count; i++)
            {
                var target = this.References[i].Resolve(this.Owner);
                if (target != null && copyProtocol.GetCopiedElement(target.SdId) is IBaseElement copied)
                {
                    this.References[i] = ARReference.To(copied, this.References[i].Index);
                }
            }
        }

        private void AddReference(ARReference reference)
        {
            this.References.Add(reference);
            this.MixedContent?.AddEntry(this.PropertyName, reference.ToState(this.Owner));
            this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, reference.Resolve(this.Owner), this.References.Count - 1), NotifyCollectionChangedAction.Add, reference.Resolve(this.Owner));
        }

        private void OnCollectionChanged(NotifyCollectionChangedEventArgs args, NotifyCollectionChangedAction action, object? item)
        {
            this.CollectionChanged?.Invoke(this, args);
            this.NotifyOwnerAfterCollectionChanged(action, item);
        }
    }
}
