using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Holds direct references to objects that are not part of the ARXML content, such as the
    /// project files an element is assigned to. Each target is held once.
    /// </summary>
    /// <typeparam name="T">Type of the targets.</typeparam>
    [DataContract(IsReference = true)]
    public class ORListDescriptor<T> : BaseDescriptor, IORListDescriptor<T>, INotifyCollectionChanged
        where T : class
    {
        private readonly List<T> values = new List<T>();

        private Func<T, ElementCheckResult>? checkAdd;

        private Func<T, ElementCheckResult>? checkRemove;

        private Func<ElementCheckResult>? checkClear;

        /// <inheritdoc/>
        public event NotifyCollectionChangedEventHandler? CollectionChanged;

        /// <summary>
        /// Binds the descriptor to its owner.
        /// </summary>
        /// <param name="owner">The element that holds the property.</param>
        /// <param name="descriptorStatic">The meta-data of the property.</param>
        /// <param name="writable">True if the property is edited as content of the owner: each change first checks that the owner may be changed. False for properties the framework maintains.</param>
        /// <param name="checkAdd">Check that runs before a target is added, or null.</param>
        /// <param name="checkRemove">Check that runs before a target is removed, or null.</param>
        /// <param name="checkClear">Check that runs before all targets are removed, or null.</param>
        public void Initialize(BaseElement owner, IListDescriptorStatic descriptorStatic, bool writable = true, Func<T, ElementCheckResult>? checkAdd = null, Func<T, ElementCheckResult>? checkRemove = null, Func<ElementCheckResult>? checkClear = null)
        {
            this.InitializeBase(owner, descriptorStatic, writable);
            this.checkAdd = checkAdd;
            this.checkRemove = checkRemove;
            this.checkClear = checkClear;
        }

        /// <summary>
        /// Initializes the descriptor with the given action unless it is initialized already.
        /// </summary>
        /// <param name="initialize">Calls <see cref="Initialize"/>.</param>
        /// <returns>This descriptor.</returns>
        public ORListDescriptor<T> IfNotInitialized(Action<ORListDescriptor<T>> initialize)
        {
            if (!this.IsInitialized)
            {
                initialize(this);
            }
            return this;
        }

        /// <inheritdoc/>
        public IEnumerator<T> GetEnumerator()
        {
            return new List<T>(this.values).GetEnumerator();
        }

        /// <inheritdoc/>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        /// <inheritdoc/>
        public bool HasUniqueAutosarProjectFile()
        {
            return this.values.Count == 1;
        }

        /// <summary>
        /// Adds the target if the checks allow it.
        /// </summary>
        /// <param name="value">The target.</param>
        /// <returns>The result of the checks.</returns>
        public ElementCheckResult TryAdd(T value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }
            var check = this.checkAdd;
            var result = this.CheckChange(check == null ? null : () => check(value));
            if (result && !this.values.Contains(value))
            {
                this.values.Add(value);
                this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, value, this.values.Count - 1), NotifyCollectionChangedAction.Add, value);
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
            var index = this.values.IndexOf(value);
            if (index < 0)
            {
                return false;
            }
            var check = this.checkRemove;
            EvaluateResultForException(this.CheckChange(check == null ? null : () => check(value)));
            this.values.RemoveAt(index);
            this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, value, index), NotifyCollectionChangedAction.Remove, value);
            return true;
        }

        /// <inheritdoc/>
        public void Clear()
        {
            EvaluateResultForException(this.CheckChange(this.checkClear));
            if (this.values.Count > 0)
            {
                this.values.Clear();
                this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset), NotifyCollectionChangedAction.Reset, null);
            }
        }

        private void OnCollectionChanged(NotifyCollectionChangedEventArgs args, NotifyCollectionChangedAction action, object? item)
        {
            this.CollectionChanged?.Invoke(this, args);
            this.NotifyOwnerAfterCollectionChanged(action, item);
        }

        /// <inheritdoc/>
        public override object CreateCopy(BaseElement newOwner, ICopyProtocol copyProtocol)
        {
            var copy = new ORListDescriptor<T>();
            copy.values.AddRange(this.values);
            return copy;
        }
    }
}
