/*
 * Adds creation to an element list: the create delegate makes the new child. TryAddNew hands that
 * delegate to TryAddNewGeneric with no extra check, so only the list's own add checks apply.
 * AddNew wraps TryAddNew and passes its result to EvaluateResultForException.
 */
using System;
using System.Collections.Generic;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A list of child elements of class <typeparamref name="T"/>, created by the creation
    /// delegate that the element class hands over.
    /// </summary>
    public class CreateableListDescriptor<I, T> : ListDescriptor<I, T>, ICreateableListDescriptor<I>
        where T : class
    {
        /// <summary>
        /// Called with the owner to build each new child.
        /// </summary>
        private readonly Func<BaseElement, T> create;

        public CreateableListDescriptor(string name, BaseElement owner, Func<BaseElement, IList<T>> getList, Func<BaseElement, T> create, Checks checks, bool isVisible = true, Func<BaseElement, IMixedContentDescriptor> mixedContent = null, int lowerMultiplicity = 0, int upperMultiplicity = Unbounded)
            : base(name, owner, getList, checks, isVisible, mixedContent, lowerMultiplicity, upperMultiplicity)
        {
            this.create = create;
        }

        public override IEnumerable<ICreationDelegate> CreateableTypes
        {
            // Offers exactly one creatable kind, typed as I, which creates through AddNew and
            // checks through CheckAddNew.
            get { yield return new CreationDelegate(typeof(I), () => this.AddNew(), this.CheckAddNew); }
        }

        public I AddNew()
        {
            BaseElement.EvaluateResultForException(this.TryAddNew(out I value));
            return value;
        }

        public ElementCheckResult TryAddNew(out I value)
        {
            // A null check means nothing is tested beyond writeability and the upper multiplicity.
            return this.TryAddNewGeneric<T, I>(this.create, null, out value);
        }

        public ElementCheckResult CheckAddNew()
        {
            // Passes the same null check as TryAddNew, so checking and adding agree.
            return this.CheckAddNewGeneric(null);
        }

        /// <summary>The checks of the list.</summary>
        public new class Checks : ListDescriptor<I, T>.Checks
        {
        }
    }
}
