using System;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Holds a direct reference to an object that is not part of the ARXML content, such as the
    /// project file that carries an element's split.
    /// </summary>
    /// <typeparam name="T">Type of the target.</typeparam>
    [DataContract(IsReference = true)]
    public class ORPropertyDescriptor<T> : BaseDescriptor, IORPropertyDescriptor<T>, IPropertyDescriptor<T>
        where T : class
    {
        private T? value;

        private Func<ElementCheckResult>? checkClear;

        private Func<T, ElementCheckResult>? checkSet;

        /// <inheritdoc/>
        public T? Value
        {
            get { return this.value; }
        }

        /// <summary>
        /// Binds the descriptor to its owner.
        /// </summary>
        /// <param name="owner">The element that holds the property.</param>
        /// <param name="descriptorStatic">The meta-data of the property.</param>
        /// <param name="writable">True if the property is edited as content of the owner: each change first checks that the owner may be changed. False for properties the framework maintains.</param>
        /// <param name="valueIsSplitKey">True if the target is part of the owner's split key; the descriptor does not evaluate it.</param>
        /// <param name="checkClear">Check that runs before the target is removed, or null.</param>
        /// <param name="checkSet">Check that runs before a target is set, or null.</param>
        public void Initialize(BaseElement owner, IPropertyDescriptorStatic descriptorStatic, bool writable = true, bool valueIsSplitKey = false, Func<ElementCheckResult>? checkClear = null, Func<T, ElementCheckResult>? checkSet = null)
        {
            this.InitializeBase(owner, descriptorStatic, writable);
            this.checkClear = checkClear;
            this.checkSet = checkSet;
        }

        /// <summary>
        /// Initializes the descriptor with the given action unless it is initialized already.
        /// </summary>
        /// <param name="initialize">Calls <see cref="Initialize"/>.</param>
        /// <returns>This descriptor.</returns>
        public ORPropertyDescriptor<T> IfNotInitialized(Action<ORPropertyDescriptor<T>> initialize)
        {
            if (!this.IsInitialized)
            {
                initialize(this);
            }
            return this;
        }

        /// <summary>
        /// Checks whether the target may be set.
        /// </summary>
        /// <param name="newValue">New target, or null.</param>
        /// <returns>The result of the checks.</returns>
        public ElementCheckResult CheckSet(T? newValue)
        {
            if (newValue == null)
            {
                return this.CheckChange(this.checkClear);
            }
            var check = this.checkSet;
            return this.CheckChange(check == null ? null : () => check(newValue));
        }

        /// <summary>
        /// Sets the target if the checks allow it.
        /// </summary>
        /// <param name="newValue">New target, or null.</param>
        /// <returns>The result of the checks.</returns>
        public ElementCheckResult TrySet(T? newValue)
        {
            var result = this.CheckSet(newValue);
            if (result && !ReferenceEquals(this.value, newValue))
            {
                this.value = newValue;
                this.OnContentChanged();
            }
            return result;
        }

        /// <inheritdoc/>
        public void Set(T? newValue)
        {
            EvaluateResultForException(this.TrySet(newValue));
        }

        /// <inheritdoc/>
        public void Clear()
        {
            this.Set(null);
        }

        /// <inheritdoc/>
        public ElementCheckResult TryClear()
        {
            return this.TrySet(null);
        }

        /// <inheritdoc/>
        public ElementCheckResult CheckClear()
        {
            return this.CheckSet(null);
        }

        /// <inheritdoc/>
        public override object CreateCopy(BaseElement newOwner, ICopyProtocol copyProtocol)
        {
            var copy = (ORPropertyDescriptor<T>)this.CreateUnboundCopy(newOwner);
            copy.checkClear = null;
            copy.checkSet = null;
            return copy;
        }
    }
}
