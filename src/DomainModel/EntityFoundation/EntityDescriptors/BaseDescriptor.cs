using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using ICloneProtocol = torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneProtocol;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Base of all descriptors: a property of one owner element. The owner creates the descriptor
    /// on first access and binds it with <c>Initialize(owner, static, ...)</c>; the checks and
    /// factories given there are not serialized, so a deserialized descriptor is bound again.
    /// </summary>
    [DataContract(IsReference = true)]
    public abstract class BaseDescriptor : IBaseDescriptor, ICopyableDescriptor
    {
        [DataMember(EmitDefaultValue = false)]
        private BaseElement? owner;

        private IBaseDescriptorStatic? staticDescriptor;

        private bool isCheckRequired;

        /// <inheritdoc/>
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Gets the element that holds the property.
        /// </summary>
        public BaseElement Owner
        {
            get { return this.owner ?? throw new InvalidOperationException("The descriptor is not initialized."); }
        }

        /// <inheritdoc/>
        public string PropertyName
        {
            get { return this.StaticDescriptor.PropertyName; }
        }

        /// <inheritdoc/>
        public bool IsInitialized
        {
            get { return this.staticDescriptor != null; }
        }

        /// <summary>
        /// Gets the meta-data shared by the descriptors of this property.
        /// </summary>
        protected IBaseDescriptorStatic StaticDescriptor
        {
            get { return this.staticDescriptor ?? throw new InvalidOperationException("The descriptor is not initialized."); }
        }

        /// <summary>
        /// Throws the exception of a failed check result.
        /// </summary>
        /// <param name="result">The check result.</param>
        protected static void EvaluateResultForException(ElementCheckResult result)
        {
            BaseElement.EvaluateResultForException(result);
        }

        /// <summary>
        /// Binds the descriptor to its owner.
        /// </summary>
        /// <param name="owner">The element that holds the property.</param>
        /// <param name="descriptorStatic">The meta-data of the property.</param>
        /// <param name="checkRequired">If true, each change first checks that the owner may be changed.</param>
        protected void InitializeBase(BaseElement owner, IBaseDescriptorStatic descriptorStatic, bool checkRequired)
        {
            this.owner = owner ?? throw new ArgumentNullException(nameof(owner));
            this.staticDescriptor = descriptorStatic ?? throw new ArgumentNullException(nameof(descriptorStatic));
            this.isCheckRequired = checkRequired;
        }

        /// <summary>
        /// Runs the checks that come before a change: the owner's writeability (if required) and
        /// the given registered check.
        /// </summary>
        /// <param name="registeredCheck">The check given at initialization, or null.</param>
        /// <returns>The combined result.</returns>
        protected ElementCheckResult CheckChange(Func<ElementCheckResult>? registeredCheck)
        {
            return Combine(this.isCheckRequired ? this.Owner.CheckIsWriteable() : ElementCheckResult.Empty, registeredCheck);
        }

        /// <summary>
        /// Runs the next check only if the first one passed.
        /// </summary>
        /// <param name="first">Result of the first check.</param>
        /// <param name="next">The next check, or null.</param>
        /// <returns>The combined result.</returns>
        protected static ElementCheckResult Combine(ElementCheckResult first, Func<ElementCheckResult>? next)
        {
            return first && next != null ? first & next() : first;
        }

        /// <summary>
        /// Tells the listeners that the value of the property changed.
        /// </summary>
        protected void OnContentChanged()
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Value"));
        }

        /// <inheritdoc/>
        public abstract object CreateCopy(BaseElement newOwner, ICopyProtocol copyProtocol);

        /// <summary>
        /// Gets the resolved targets of the references that the descriptor holds (none for other descriptors).
        /// </summary>
        internal virtual IEnumerable<IBaseElement> GetReferencedElements()
        {
            return Enumerable.Empty<IBaseElement>();
        }

        /// <inheritdoc/>
        public virtual void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            // Values and contained elements need no redirection; reference descriptors override this.
        }

        /// <summary>
        /// Creates a copy of this descriptor for the copy of its owner; the copy has no listeners
        /// and is bound (initialized) on first access. The derived descriptor then copies its
        /// content into it.
        /// </summary>
        /// <param name="newOwner">The copy of the owner.</param>
        /// <returns>The unbound copy.</returns>
        protected BaseDescriptor CreateUnboundCopy(BaseElement newOwner)
        {
            var copy = (BaseDescriptor)this.MemberwiseClone();
            copy.owner = newOwner;
            copy.staticDescriptor = null;
            copy.PropertyChanged = null;
            return copy;
        }

        /// <summary>
        /// Checks that a list does not grow beyond its upper multiplicity.
        /// </summary>
        /// <param name="newCount">Number of entries after the change.</param>
        /// <param name="maxCount">The upper multiplicity.</param>
        /// <returns>The result of the check.</returns>
        protected ElementCheckResult CheckMaxCount(int newCount, byte maxCount)
        {
            if (newCount <= maxCount)
            {
                return ElementCheckResult.Empty;
            }
            var owner = this.Owner;
            var propertyName = this.PropertyName;
            return new ElementCheckResult(() => FoundationMessages.MultiplicityExceeded(owner, propertyName, maxCount));
        }

        /// <summary>
        /// Creates a copy of the element for the owner of this descriptor.
        /// </summary>
        /// <param name="source">Element to copy.</param>
        /// <param name="cloneProtocol">Protocol of the copy; a new <see cref="CopyProtocol"/> when null.</param>
        /// <returns>The copy.</returns>
        protected BaseElement CopyElement(BaseElement source, ref ICloneProtocol? cloneProtocol)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }
            return source.DeepCopy<BaseElement>(ref cloneProtocol, this.Owner);
        }

        /// <summary>
        /// Lets a new element configure itself.
        /// </summary>
        /// <param name="element">The new element.</param>
        protected static void ConfigureElement(BaseElement element)
        {
            element.InternalConfigure();
        }

        /// <summary>
        /// Deletes a child that was removed from the property.
        /// </summary>
        /// <param name="element">The former child.</param>
        protected static void ReleaseElement(BaseElement element)
        {
            if (!element.IsDeleted)
            {
                element.Delete();
            }
        }

        /// <summary>
        /// Tells the owner that a list of this descriptor changed.
        /// </summary>
        /// <param name="action">The change.</param>
        /// <param name="item">The entry added or removed, or null.</param>
        protected void NotifyOwnerAfterCollectionChanged(NotifyCollectionChangedAction action, object? item)
        {
            this.Owner.InternalNotifyOwnerAfterCollectionChanged(this, action, item);
        }
    }
}
