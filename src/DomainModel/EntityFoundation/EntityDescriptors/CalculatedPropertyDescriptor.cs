using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A property that the owner stores elsewhere (for example in its admin data): the
    /// descriptor reads it through the getter and changes it through the setter given at
    /// initialization, after its checks passed. It reports a change of its value whenever one of
    /// the descriptors that hold the stored value changes.
    /// </summary>
    /// <typeparam name="T">Type of the value.</typeparam>
    [DataContract(IsReference = true)]
    public class CalculatedPropertyDescriptor<T> : BaseDescriptor, IPrimitiveDescriptor<T>
    {
        private Func<T>? getter;

        private Action<T>? setter;

        private Func<ElementCheckResult>? checkClear;

        private Func<T, ElementCheckResult>? checkSet;

        private Func<IEnumerable<IBaseDescriptor>>? notificationDescriptorsGetter;

        private bool subscribed;

        /// <inheritdoc/>
        public T Value
        {
            get
            {
                var read = this.getter ?? throw new InvalidOperationException("The descriptor is not initialized.");
                this.SubscribeToNotificationDescriptors();
                return read();
            }
        }

        /// <summary>
        /// Binds the descriptor to its owner.
        /// </summary>
        /// <param name="owner">The element that holds the property.</param>
        /// <param name="descriptorStatic">The meta-data of the property.</param>
        /// <param name="getter">Reads the value.</param>
        /// <param name="setter">Stores a new value.</param>
        /// <param name="writable">True if the property is edited as content of the owner: each change first checks that the owner may be changed. False for properties the framework maintains.</param>
        /// <param name="checkClear">Check that runs before the value is reset to its default, or null.</param>
        /// <param name="checkSet">Check that runs before a new value is set, or null.</param>
        /// <param name="notificationDescriptorsGetter">Gets the descriptors that hold the stored value, or null.</param>
        public void Initialize(BaseElement owner, IReadOnlyPropertyDescriptorStatic descriptorStatic, Func<T> getter, Action<T> setter, bool writable = true, Func<ElementCheckResult>? checkClear = null, Func<T, ElementCheckResult>? checkSet = null, Func<IEnumerable<IBaseDescriptor>>? notificationDescriptorsGetter = null)
        {
            this.InitializeBase(owner, descriptorStatic, writable);
            this.getter = getter ?? throw new ArgumentNullException(nameof(getter));
            this.setter = setter ?? throw new ArgumentNullException(nameof(setter));
            this.checkClear = checkClear;
            this.checkSet = checkSet;
            this.notificationDescriptorsGetter = notificationDescriptorsGetter;
        }

        /// <inheritdoc/>
        public ElementCheckResult CheckSet(T value)
        {
            if (EqualityComparer<T>.Default.Equals(value, default!))
            {
                return this.CheckChange(this.checkClear);
            }
            var check = this.checkSet;
            return this.CheckChange(check == null ? null : () => check(value));
        }

        /// <inheritdoc/>
        public ElementCheckResult TrySet(T value)
        {
            var result = this.CheckSet(value);
            if (result)
            {
                var store = this.setter ?? throw new InvalidOperationException("The descriptor is not initialized.");
                store(value);
                this.OnContentChanged();
            }
            return result;
        }

        /// <inheritdoc/>
        public void Set(T value)
        {
            EvaluateResultForException(this.TrySet(value));
        }

        /// <inheritdoc/>
        public override object CreateCopy(BaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // The value is stored elsewhere in the owner and copied with it.
            return new CalculatedPropertyDescriptor<T>();
        }

        private void SubscribeToNotificationDescriptors()
        {
            if (this.subscribed || this.notificationDescriptorsGetter == null)
            {
                return;
            }
            this.subscribed = true;
            foreach (var descriptor in this.notificationDescriptorsGetter())
            {
                if (descriptor == null || ReferenceEquals(descriptor, this))
                {
                    continue;
                }
                descriptor.PropertyChanged += this.OnDependencyChanged;
                if (descriptor is INotifyCollectionChanged collection)
                {
                    collection.CollectionChanged += this.OnDependencyChanged;
                }
            }
        }

        private void OnDependencyChanged(object sender, EventArgs e)
        {
            this.OnContentChanged();
        }
    }
}
