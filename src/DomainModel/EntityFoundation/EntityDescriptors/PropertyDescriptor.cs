using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using ICloneProtocol = torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneProtocol;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Holds the child element of a single-valued aggregation. Derived descriptors offer one
    /// SetNew method per element class the property may hold; they create the child through
    /// <see cref="TrySetNewGeneric{TNew, INew}"/>.
    /// </summary>
    /// <typeparam name="I">Interface type of the child.</typeparam>
    /// <typeparam name="T">Class of the child.</typeparam>
    [DataContract(IsReference = true)]
    public abstract class PropertyDescriptor<I, T> : BaseDescriptor, IPropertyDescriptor<I>
        where I : class
        where T : BaseElement, I
    {
        [DataMember(EmitDefaultValue = false)]
        private T? value;

        private Func<ElementCheckResult>? checkSetNew;

        private Func<ElementCheckResult>? checkClear;

        /// <inheritdoc/>
        public I Value
        {
            get { return this.value!; }
        }

        /// <summary>
        /// Gets the element types that can be created for this property.
        /// </summary>
        public virtual IEnumerable<ICreationDelegate> CreateableTypes
        {
            get { return this.GetCreators(); }
        }

        /// <summary>
        /// Binds the descriptor to its owner.
        /// </summary>
        /// <param name="owner">The element that holds the property.</param>
        /// <param name="descriptorStatic">The meta-data of the property.</param>
        /// <param name="writable">True if the property is edited as content of the owner: each change first checks that the owner may be changed. False for properties the framework maintains.</param>
        /// <param name="valueIsSplitKey">True if the child is part of the owner's split key; the descriptor does not evaluate it.</param>
        /// <param name="checkClear">Check that runs before the child is removed, or null.</param>
        public void Initialize(BaseElement owner, IPropertyDescriptorStatic descriptorStatic, bool writable = true, bool valueIsSplitKey = false, Func<ElementCheckResult>? checkClear = null)
        {
            this.InitializeAggregation(owner, descriptorStatic, writable, null, checkClear);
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
            if (result)
            {
                this.Replace(null);
            }
            return result;
        }

        /// <inheritdoc/>
        public void Clear()
        {
            EvaluateResultForException(this.TryClear());
        }

        /// <summary>
        /// Sets a copy of the given element as the child.
        /// </summary>
        /// <param name="source">Element to copy.</param>
        /// <param name="cloneProtocol">Protocol of the copy; created when null.</param>
        /// <returns>The copy.</returns>
        public I SetCopy(I source, ref ICloneProtocol? cloneProtocol)
        {
            EvaluateResultForException(this.CheckSetNewGeneric(null));
            var copy = (T)this.CopyElement((BaseElement)(object)source, ref cloneProtocol);
            this.Replace(copy);
            return copy;
        }

        /// <summary>
        /// Sets a copy of the given element as the child, with a protocol of its own.
        /// </summary>
        /// <param name="source">Element to copy.</param>
        /// <param name="finishCopy">If true, the references of the copy are resolved afterwards.</param>
        /// <returns>The copy.</returns>
        public I SetCopy(I source, bool finishCopy = false)
        {
            ICloneProtocol? cloneProtocol = null;
            var copy = this.SetCopy(source, ref cloneProtocol);
            if (finishCopy)
            {
                cloneProtocol!.ForceUnresolvedORefsToCloneOrOriginal();
            }
            return copy;
        }

        /// <summary>
        /// Binds the descriptor and its checks.
        /// </summary>
        /// <param name="owner">The element that holds the property.</param>
        /// <param name="descriptorStatic">The meta-data of the property.</param>
        /// <param name="writable">True if the property is edited as content of the owner: each change first checks that the owner may be changed. False for properties the framework maintains.</param>
        /// <param name="checkSetNew">Check that runs before a new child is set, or null.</param>
        /// <param name="checkClear">Check that runs before the child is removed, or null.</param>
        protected void InitializeAggregation(BaseElement owner, IPropertyDescriptorStatic descriptorStatic, bool writable, Func<ElementCheckResult>? checkSetNew, Func<ElementCheckResult>? checkClear)
        {
            this.InitializeBase(owner, descriptorStatic, writable);
            this.checkSetNew = checkSetNew;
            this.checkClear = checkClear;
            if (this.value != null)
            {
                // Listeners are not serialized: a deserialized or copied descriptor listens again.
                this.value.Deleted -= this.OnChildDeleted;
                this.value.Deleted += this.OnChildDeleted;
            }
        }

        /// <summary>
        /// Gets the creators of the element types that can be created for this property: by
        /// default the class <typeparamref name="T"/> itself, created with the owner as its owner.
        /// </summary>
        /// <returns>The creators.</returns>
        protected virtual IEnumerable<ICreationDelegate> GetCreators()
        {
            if (!typeof(T).IsAbstract)
            {
                yield return new CreationDelegate(
                    typeof(I),
                    () =>
                    {
                        EvaluateResultForException(this.TrySetNewGeneric(() => (T)Activator.CreateInstance(typeof(T), this.Owner), null, out I created, false));
                        return created;
                    },
                    () => this.CheckSetNewGeneric(null));
            }
        }

        /// <summary>
        /// Gets the type of the creator that names the given element class, for
        /// <see cref="CreateableTypes"/>.
        /// </summary>
        /// <param name="elementType">Class of the element.</param>
        /// <returns>A <see cref="CreationDelegate{TElement, TInterface}"/> type.</returns>
        protected Type EntityFactoryType(Type elementType)
        {
            return typeof(CreationDelegate<,>).MakeGenericType(elementType, typeof(I));
        }

        /// <summary>
        /// Checks whether a new child may be set.
        /// </summary>
        /// <param name="check">Check of the particular element class, or null.</param>
        /// <returns>The result of the checks.</returns>
        protected ElementCheckResult CheckSetNewGeneric(Func<ElementCheckResult>? check = null)
        {
            return Combine(this.CheckChange(this.checkSetNew), check);
        }

        /// <summary>
        /// Creates a new child and sets it if the checks allow it.
        /// </summary>
        /// <typeparam name="TNew">Class of the new child.</typeparam>
        /// <typeparam name="INew">Interface type of the new child.</typeparam>
        /// <param name="create">The factory.</param>
        /// <param name="check">Check of the particular element class, or null.</param>
        /// <param name="value">The new child, or null if refused.</param>
        /// <param name="configure">If true, the new child configures itself.</param>
        /// <returns>The result of the checks.</returns>
        protected ElementCheckResult TrySetNewGeneric<TNew, INew>(Func<TNew> create, Func<ElementCheckResult>? check, out INew value, bool configure)
            where TNew : T, INew
        {
            var result = this.CheckSetNewGeneric(check);
            if (!result)
            {
                value = default!;
                return result;
            }
            var created = create();
            this.Replace(created);
            if (configure)
            {
                ConfigureElement(created);
            }
            value = created;
            return result;
        }

        /// <summary>
        /// Replaces the child; the former child is released from the owner.
        /// </summary>
        /// <param name="newValue">The new child, or null.</param>
        private void Replace(T? newValue)
        {
            var old = this.value;
            if (ReferenceEquals(old, newValue))
            {
                return;
            }
            this.value = newValue;
            if (newValue != null)
            {
                newValue.Deleted += this.OnChildDeleted;
            }
            if (old != null)
            {
                old.Deleted -= this.OnChildDeleted;
                ReleaseElement(old);
            }
            this.OnContentChanged();
        }

        private void OnChildDeleted(object sender, EventArgs e)
        {
            if (ReferenceEquals(sender, this.value))
            {
                this.value!.Deleted -= this.OnChildDeleted;
                this.value = null;
                this.OnContentChanged();
            }
        }

        /// <inheritdoc/>
        public override object CreateCopy(BaseElement newOwner, ICopyProtocol copyProtocol)
        {
            var copy = (PropertyDescriptor<I, T>)this.CreateUnboundCopy(newOwner);
            copy.checkSetNew = null;
            copy.checkClear = null;
            copy.value = this.value == null ? null : (T)this.value.CreateElementForCopy(newOwner, copyProtocol);
            return copy;
        }
    }
}
