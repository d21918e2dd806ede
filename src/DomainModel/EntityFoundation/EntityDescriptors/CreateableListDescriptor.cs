using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Holds the child elements of a multi-valued aggregation of one element class, which the
    /// descriptor creates through the factory given at initialization.
    /// </summary>
    /// <typeparam name="I">Interface type of the children.</typeparam>
    /// <typeparam name="T">Class of the children.</typeparam>
    [DataContract(IsReference = true)]
    public class CreateableListDescriptor<I, T> : ListDescriptor<I, T>, ICreateableListDescriptor<I>
        where I : class
        where T : BaseElement, I
    {
        private Func<T>? create;

        /// <summary>
        /// Gets the element types that can be created for this property: the one class of the factory.
        /// </summary>
        public override IEnumerable<ICreationDelegate> CreateableTypes
        {
            get { yield return new CreationDelegate(typeof(I), () => this.AddNew(false), this.CheckAddNew); }
        }

        /// <summary>
        /// Binds the descriptor to its owner.
        /// </summary>
        /// <param name="owner">The element that holds the property.</param>
        /// <param name="descriptorStatic">The meta-data of the property.</param>
        /// <param name="create">Factory of a new child, with the owner as its owner.</param>
        /// <param name="writable">True if the property is edited as content of the owner: each change first checks that the owner may be changed. False for properties the framework maintains.</param>
        /// <param name="minCount">Lower multiplicity of the property.</param>
        /// <param name="maxCount">Upper multiplicity of the property; no child is added beyond it.</param>
        /// <param name="isOrdered">True if the order of the children is significant; else they keep the default sorting.</param>
        /// <param name="mixedContent">Getter of the mixed content that records the order of the children, or null.</param>
        /// <param name="checkAddNew">Check that runs before a new child is added, or null.</param>
        /// <param name="checkRemove">Check that runs before a child is removed, or null.</param>
        /// <param name="checkClear">Check that runs before all children are removed, or null.</param>
        /// <param name="valueIsSplitKey">True if each child carries the owner's split key (the children are split over project files); the descriptor does not evaluate it.</param>
        public void Initialize(BaseElement owner, IListDescriptorStatic descriptorStatic, Func<T> create, bool writable = true, byte minCount = 0, byte maxCount = byte.MaxValue, bool isOrdered = false, Func<IMixedContentDescriptor>? mixedContent = null, Func<ElementCheckResult>? checkAddNew = null, Func<I, ElementCheckResult>? checkRemove = null, Func<ElementCheckResult>? checkClear = null, bool valueIsSplitKey = false)
        {
            this.create = create ?? throw new ArgumentNullException(nameof(create));
            this.InitializeList(owner, descriptorStatic, writable, minCount, maxCount, isOrdered, mixedContent, checkAddNew, checkRemove, checkClear);
        }

        /// <inheritdoc/>
        public ElementCheckResult CheckAddNew()
        {
            return this.CheckAddNewGeneric(null);
        }

        /// <inheritdoc/>
        public ElementCheckResult TryAddNew(out I value, bool configure = false)
        {
            var factory = this.create ?? throw new InvalidOperationException("The descriptor is not initialized.");
            return this.TryAddNewGeneric<T, I>(factory, null, out value, configure);
        }

        /// <inheritdoc/>
        public I AddNew(bool configure = false)
        {
            EvaluateResultForException(this.TryAddNew(out I value, configure));
            return value;
        }

        /// <inheritdoc/>
        public void DeleteUntouched()
        {
            XmlReaderHelper.DeleteUntouched(this);
        }

        /// <summary>
        /// Returns the descriptor, or a new one (still to be initialized) if it is null.
        /// </summary>
        /// <param name="descriptor">The descriptor or null.</param>
        /// <returns>The descriptor.</returns>
        public static CreateableListDescriptor<I, T> DefaultIfNull(CreateableListDescriptor<I, T>? descriptor)
        {
            return descriptor ?? new CreateableListDescriptor<I, T>();
        }
    }
}
