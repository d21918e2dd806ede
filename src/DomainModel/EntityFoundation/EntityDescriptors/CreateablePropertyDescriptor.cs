using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Holds the child element of a single-valued aggregation of one element class, which the
    /// descriptor creates through the factory given at initialization.
    /// </summary>
    /// <typeparam name="I">Interface type of the child.</typeparam>
    /// <typeparam name="T">Class of the child.</typeparam>
    [DataContract(IsReference = true)]
    public class CreateablePropertyDescriptor<I, T> : PropertyDescriptor<I, T>, ICreateablePropertyDescriptor<I>
        where I : class
        where T : BaseElement, I
    {
        private Func<T>? create;

        /// <summary>
        /// Binds the descriptor to its owner.
        /// </summary>
        /// <param name="owner">The element that holds the property.</param>
        /// <param name="descriptorStatic">The meta-data of the property.</param>
        /// <param name="create">Factory of a new child, with the owner as its owner.</param>
        /// <param name="writable">True if the property is edited as content of the owner: each change first checks that the owner may be changed. False for properties the framework maintains.</param>
        /// <param name="valueIsSplitKey">True if the child is part of the owner's split key; the descriptor does not evaluate it.</param>
        /// <param name="checkSetNew">Check that runs before a new child is set, or null.</param>
        /// <param name="checkClear">Check that runs before the child is removed, or null.</param>
        public void Initialize(BaseElement owner, IPropertyDescriptorStatic descriptorStatic, Func<T> create, bool writable = true, bool valueIsSplitKey = false, Func<ElementCheckResult>? checkSetNew = null, Func<ElementCheckResult>? checkClear = null)
        {
            this.create = create ?? throw new ArgumentNullException(nameof(create));
            this.InitializeAggregation(owner, descriptorStatic, writable, checkSetNew, checkClear);
        }

        /// <inheritdoc/>
        public ElementCheckResult CheckSetNew()
        {
            return this.CheckSetNewGeneric(null);
        }

        /// <inheritdoc/>
        public ElementCheckResult TrySetNew(out I value, bool configure = false)
        {
            var factory = this.create ?? throw new InvalidOperationException("The descriptor is not initialized.");
            return this.TrySetNewGeneric<T, I>(factory, null, out value, configure);
        }

        /// <inheritdoc/>
        public I SetNew(bool configure = false)
        {
            EvaluateResultForException(this.TrySetNew(out I value, configure));
            return value;
        }

        /// <inheritdoc/>
        public bool TryGet(out I value)
        {
            value = this.Value;
            return value != null;
        }

        /// <inheritdoc/>
        protected override IEnumerable<ICreationDelegate> GetCreators()
        {
            yield return new CreationDelegate(typeof(I), () => this.SetNew(false), this.CheckSetNew);
        }
    }
}
