/*
 * Adds creation to a property holding one child: the create delegate makes the child. TrySetNew
 * hands that delegate to TrySetNewGeneric with no extra check. SetNew wraps TrySetNew and passes
 * its result to EvaluateResultForException. CreateableTypes offers this as one creation kind typed
 * as I.
 */
using System;
using System.Collections.Generic;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A property that contains one child element of class <typeparamref name="T"/>, created by
    /// the creation delegate that the element class hands over.
    /// </summary>
    public class CreateablePropertyDescriptor<I, T> : PropertyDescriptor<I, T>, ICreateablePropertyDescriptor<I>
        where T : class
    {
        /// <summary>
        /// Called with the owner to build the new child.
        /// </summary>
        private readonly Func<BaseElement, T> create;

        public CreateablePropertyDescriptor(string name, BaseElement owner, Func<BaseElement, T> getter, Action<BaseElement, T> setter, Func<BaseElement, T> create, Checks checks, bool isVisible = true, bool isMandatory = false)
            : base(name, owner, getter, setter, checks, isVisible, isMandatory)
        {
            this.create = create;
        }

        public override IEnumerable<ICreationDelegate> CreateableTypes
        {
            // The single creation kind creates through SetNew and checks through CheckSetNew.
            get { yield return new CreationDelegate(typeof(I), () => this.SetNew(), this.CheckSetNew); }
        }

        public I SetNew()
        {
            BaseElement.EvaluateResultForException(this.TrySetNew(out I value));
            return value;
        }

        public ElementCheckResult TrySetNew(out I value)
        {
            // A null check adds nothing beyond the property's own checks.
            return this.TrySetNewGeneric<T, I>(this.create, null, out value);
        }

        public ElementCheckResult CheckSetNew()
        {
            // Passes the same null check as TrySetNew, so checking and setting agree.
            return this.CheckSetNewGeneric(null);
        }

        /// <summary>The checks of the property.</summary>
        public new class Checks : PropertyDescriptor<I, T>.Checks
        {
        }
    }
}
