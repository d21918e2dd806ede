using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Holds the values of a multi-valued primitive property, in their order.
    /// </summary>
    /// <typeparam name="T">Type of the values.</typeparam>
    [DataContract(IsReference = true)]
    public class PrimitiveListDescriptor<T> : BaseDescriptor, IPrimitiveListDescriptor<T>, INotifyCollectionChanged, IMixedContentList
    {
        [DataMember(EmitDefaultValue = false)]
        private List<T> values = new List<T>();

        private byte maxCount = byte.MaxValue;

        private Func<IMixedContentDescriptor>? mixedContent;

        private Func<T, ElementCheckResult>? checkAdd;

        private Func<T, ElementCheckResult>? checkRemove;

        private Func<ElementCheckResult>? checkClear;

        /// <inheritdoc/>
        public event NotifyCollectionChangedEventHandler? CollectionChanged;

        /// <inheritdoc/>
        public int Count
        {
            get { return this.Values.Count; }
        }

        private List<T> Values
        {
            get { return this.values ?? (this.values = new List<T>()); }
        }

        /// <summary>
        /// Binds the descriptor to its owner.
        /// </summary>
        /// <param name="owner">The element that holds the property.</param>
        /// <param name="descriptorStatic">The meta-data of the property.</param>
        /// <param name="writable">True if the property is edited as content of the owner: each change first checks that the owner may be changed. False for properties the framework maintains.</param>
        /// <param name="minCount">Lower multiplicity of the property.</param>
        /// <param name="maxCount">Upper multiplicity of the property; no value is added beyond it.</param>
        /// <param name="isOrdered">True if the order of the values is significant.</param>
        /// <param name="mixedContent">Getter of the mixed content that records the order of the values, or null.</param>
        /// <param name="checkAdd">Check that runs before a value is added, or null.</param>
        /// <param name="checkRemove">Check that runs before a value is removed, or null.</param>
        /// <param name="checkClear">Check that runs before all values are removed, or null.</param>
        public void Initialize(BaseElement owner, IPrimitiveListDescriptorStatic descriptorStatic, bool writable = true, byte minCount = 0, byte maxCount = byte.MaxValue, bool isOrdered = false, Func<IMixedContentDescriptor>? mixedContent = null, Func<T, ElementCheckResult>? checkAdd = null, Func<T, ElementCheckResult>? checkRemove = null, Func<ElementCheckResult>? checkClear = null)
        {
            if (minCount > maxCount)
            {
                throw new ArgumentOutOfRangeException(nameof(minCount));
            }
            this.InitializeBase(owner, descriptorStatic, writable);
            this.maxCount = maxCount;
            this.mixedContent = mixedContent;
            this.checkAdd = checkAdd;
            this.checkRemove = checkRemove;
            this.checkClear = checkClear;
        }

        /// <summary>
        /// Returns the descriptor, or a new one (still to be initialized) if it is null.
        /// </summary>
        /// <param name="descriptor">The descriptor or null.</param>
        /// <returns>The descriptor.</returns>
        public static PrimitiveListDescriptor<T> DefaultIfNull(PrimitiveListDescriptor<T>? descriptor)
        {
            return descriptor ?? new PrimitiveListDescriptor<T>();
        }

        /// <inheritdoc/>
        public IEnumerator<T> GetEnumerator()
        {
            return new List<T>(this.Values).GetEnumerator();
        }

        /// <inheritdoc/>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        /// <inheritdoc/>
        public ElementCheckResult TryAdd(T value)
        {
            var check = this.checkAdd;
            var mixed = this.MixedContent;
            var result = Combine(this.CheckMaxCount(this.Values.Count + 1, this.maxCount), () => this.CheckChange(check == null ? null : () => check(value)));
            if (mixed != null)
            {
                result = Combine(result, mixed.CheckAddEntry);
            }
            if (result)
            {
                this.Values.Add(value);
                mixed?.AddEntry(this.PropertyName, value!);
                this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, value, this.Values.Count - 1), NotifyCollectionChangedAction.Add, value);
            }
            return result;
        }

        /// <inheritdoc/>
        public void Add(T value)
        {
            EvaluateResultForException(this.TryAdd(value));
        }

        /// <inheritdoc/>
        public bool Remove(T value)
        {
            var index = this.Values.IndexOf(value);
            if (index < 0)
            {
                return false;
            }
            var check = this.checkRemove;
            var mixed = this.MixedContent;
            var result = this.CheckChange(check == null ? null : () => check(value));
            EvaluateResultForException(mixed == null ? result : Combine(result, mixed.CheckRemoveEntry));
            this.Values.RemoveAt(index);
            mixed?.RemoveEntry(this.PropertyName, index);
            this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, value, index), NotifyCollectionChangedAction.Remove, value);
            return true;
        }

        /// <inheritdoc/>
        public void Clear()
        {
            EvaluateResultForException(this.CheckChange(this.checkClear));
            if (this.Values.Count > 0)
            {
                this.Values.Clear();
                this.MixedContent?.RemoveEntries(this.PropertyName);
                this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset), NotifyCollectionChangedAction.Reset, null);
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
            var copy = (PrimitiveListDescriptor<T>)this.CreateUnboundCopy(newOwner);
            copy.CollectionChanged = null;
            copy.mixedContent = null;
            copy.checkAdd = null;
            copy.checkRemove = null;
            copy.checkClear = null;
            copy.values = new List<T>(this.Values);
            return copy;
        }
    }
}
