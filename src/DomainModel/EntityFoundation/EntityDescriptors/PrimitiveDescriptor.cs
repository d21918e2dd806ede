using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Holds the value of a primitive (attribute) property.
    /// </summary>
    /// <typeparam name="T">Type of the value.</typeparam>
    [DataContract(IsReference = true)]
    public class PrimitiveDescriptor<T> : BaseDescriptor, IPrimitiveDescriptor<T>
    {
        [DataMember(EmitDefaultValue = false)]
        private T value = default!;

        private Func<T, ElementCheckResult>? checkSet;

        /// <inheritdoc/>
        public T Value
        {
            get { return this.value; }
        }

        /// <summary>
        /// Binds the descriptor to its owner.
        /// </summary>
        /// <param name="owner">The element that holds the property.</param>
        /// <param name="descriptorStatic">The meta-data of the property.</param>
        /// <param name="writable">True if the property is edited as content of the owner: each change first checks that the owner may be changed. False for properties the framework maintains.</param>
        /// <param name="valueIsSplitKey">True if the value is part of the owner's split key; the descriptor does not evaluate it.</param>
        /// <param name="checkSet">Check that runs before a new value is set, or null.</param>
        public void Initialize(BaseElement owner, IPrimitiveDescriptorStatic descriptorStatic, bool writable = true, bool valueIsSplitKey = false, Func<T, ElementCheckResult>? checkSet = null)
        {
            this.InitializeBase(owner, descriptorStatic, writable);
            this.checkSet = checkSet;
        }

        /// <inheritdoc/>
        public ElementCheckResult CheckSet(T newValue)
        {
            var check = this.checkSet;
            return this.CheckChange(check == null ? null : () => check(newValue));
        }

        /// <inheritdoc/>
        public ElementCheckResult TrySet(T newValue)
        {
            var result = this.CheckSet(newValue);
            if (result && !EqualityComparer<T>.Default.Equals(this.value, newValue))
            {
                this.value = newValue;
                this.OnContentChanged();
            }
            return result;
        }

        /// <inheritdoc/>
        public void Set(T newValue = default!)
        {
            EvaluateResultForException(this.TrySet(newValue));
        }

        /// <inheritdoc/>
        public override object CreateCopy(BaseElement newOwner, ICopyProtocol copyProtocol)
        {
            var copy = (PrimitiveDescriptor<T>)this.CreateUnboundCopy(newOwner);
            copy.checkSet = null;
            return copy;
        }
    }
}
