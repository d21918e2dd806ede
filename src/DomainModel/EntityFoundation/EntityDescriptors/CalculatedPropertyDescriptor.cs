using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A property that the owner stores elsewhere (for example in its admin data): a derived
    /// property that reads the stored value through its getter and reports the changes of the
    /// descriptors that hold it, and that the setter given at initialization changes after its
    /// checks passed.
    /// </summary>
    /// <typeparam name="T">Type of the value.</typeparam>
    [DataContract(IsReference = true)]
    public class CalculatedPropertyDescriptor<T> : ReadOnlyPropertyDescriptor<T>, IPrimitiveDescriptor<T>
    {
        private Action<T>? setter;

        private Func<ElementCheckResult>? checkClear;

        private Func<T, ElementCheckResult>? checkSet;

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
            base.Initialize(owner, descriptorStatic, getter, false, notificationDescriptorsGetter);
            this.InitializeBase(owner, descriptorStatic, writable);
            this.setter = setter ?? throw new ArgumentNullException(nameof(setter));
            this.checkClear = checkClear;
            this.checkSet = checkSet;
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
    }
}
