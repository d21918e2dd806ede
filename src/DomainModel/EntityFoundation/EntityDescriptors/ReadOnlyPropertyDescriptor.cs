using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A derived property: its value is computed by the getter given at initialization. The
    /// descriptor reports a change of its value whenever one of the descriptors it depends on
    /// (the notification descriptors) changes.
    /// </summary>
    /// <typeparam name="T">Type of the value.</typeparam>
    [DataContract(IsReference = true)]
    public class ReadOnlyPropertyDescriptor<T> : BaseDescriptor, IReadOnlyPropertyDescriptor<T>
    {
        private Func<T>? getter;

        private bool cacheable;

        private Func<IEnumerable<IBaseDescriptor>>? notificationDescriptorsGetter;

        private bool subscribed;

        private bool hasCachedValue;

        private T cachedValue = default!;

        /// <inheritdoc/>
        public T Value
        {
            get
            {
                var compute = this.getter ?? throw new InvalidOperationException("The descriptor is not initialized.");
                this.SubscribeToNotificationDescriptors();
                if (!this.cacheable)
                {
                    return compute();
                }
                if (!this.hasCachedValue)
                {
                    this.cachedValue = compute();
                    this.hasCachedValue = true;
                }
                return this.cachedValue;
            }
        }

        /// <summary>
        /// Binds the descriptor to its owner.
        /// </summary>
        /// <param name="owner">The element that holds the property.</param>
        /// <param name="descriptorStatic">The meta-data of the property.</param>
        /// <param name="getter">Computes the value from the owner.</param>
        /// <param name="cacheable">If true, the value is computed once and again only after a notification descriptor changed.</param>
        /// <param name="notificationDescriptorsGetter">Gets the descriptors the value depends on, or null.</param>
        public void Initialize(BaseElement owner, IReadOnlyPropertyDescriptorStatic descriptorStatic, Func<T> getter, bool cacheable = false, Func<IEnumerable<IBaseDescriptor>>? notificationDescriptorsGetter = null)
        {
            this.InitializeBase(owner, descriptorStatic, false);
            this.getter = getter ?? throw new ArgumentNullException(nameof(getter));
            this.cacheable = cacheable;
            this.notificationDescriptorsGetter = notificationDescriptorsGetter;
            this.hasCachedValue = false;
        }

        /// <summary>
        /// Initializes the descriptor with the given action unless it is initialized already.
        /// </summary>
        /// <param name="initialize">Calls one of the Initialize methods.</param>
        /// <returns>This descriptor.</returns>
        public ReadOnlyPropertyDescriptor<T> IfNotInitialized(Action<ReadOnlyPropertyDescriptor<T>> initialize)
        {
            if (!this.IsInitialized)
            {
                initialize(this);
            }
            return this;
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
            this.hasCachedValue = false;
            this.OnContentChanged();
        }

        /// <inheritdoc/>
        public override object CreateCopy(BaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // The value is computed from the owner, so the copy has nothing to take over.
            return new ReadOnlyPropertyDescriptor<T>();
        }
    }
}
