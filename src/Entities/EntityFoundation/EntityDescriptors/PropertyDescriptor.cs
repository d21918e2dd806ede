using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A property that contains one child element of class <typeparamref name="T"/>, seen through
    /// its interface <typeparamref name="I"/>. Derived descriptors offer the kinds they can create
    /// (<see cref="CreateableTypes"/>) and create them with <see cref="TrySetNewGeneric{TC, TI}"/>.
    /// </summary>
    public class PropertyDescriptor<I, T> : BaseDescriptor, IPropertyDescriptor<I>
        where T : class
    {
        private readonly Func<BaseElement, T> getter;
        private readonly Action<BaseElement, T> setter;

        public PropertyDescriptor(string name, BaseElement owner, Func<BaseElement, T> getter, Action<BaseElement, T> setter, Checks checks, bool isVisible = true, bool isMandatory = false)
            : base(name, owner, isVisible)
        {
            this.getter = getter;
            this.setter = setter;
            this.PropertyChecks = checks;
            this.IsMandatory = isMandatory;
        }

        /// <summary>True if the property must hold a value for the element to be complete.</summary>
        public bool IsMandatory { get; }

        public I Value => (I)(object)this.getter(this.Owner);

        /// <summary>The kinds of child that this property can create.</summary>
        public virtual IEnumerable<ICreationDelegate> CreateableTypes => Enumerable.Empty<ICreationDelegate>();

        protected Checks PropertyChecks { get; }

        internal override IEnumerable<BaseElement> ContainedElements
        {
            get
            {
                if (this.getter(this.Owner) is BaseElement child)
                {
                    yield return child;
                }
            }
        }

        /// <summary>Success if a new child may be set: the owner is writeable and <paramref name="check"/> passes.</summary>
        public ElementCheckResult CheckSetNewGeneric(Func<BaseElement, ElementCheckResult> check)
        {
            return this.CheckWith(check?.Invoke(this.Owner) ?? ElementCheckResult.Empty);
        }

        /// <summary>
        /// Creates a child with <paramref name="create"/> in place of the current one (which is
        /// deleted) if the checks allow it.
        /// </summary>
        public ElementCheckResult TrySetNewGeneric<TC, TI>(Func<BaseElement, TC> create, Func<BaseElement, ElementCheckResult> check, out TI value)
        {
            value = default(TI);
            ElementCheckResult result = this.CheckSetNewGeneric(check);
            if (!result)
            {
                return result;
            }

            TC created = create(this.Owner);
            this.Replace((T)(object)created);
            value = (TI)(object)created;
            return ElementCheckResult.Empty;
        }

        internal override bool RemoveContained(BaseElement child)
        {
            if (child != null && ReferenceEquals(this.getter(this.Owner), child))
            {
                this.setter(this.Owner, null);
                return true;
            }

            return false;
        }

        internal override void CopyFrom(BaseDescriptor source, ICopyProtocol copyProtocol)
        {
            var sourceValue = ((PropertyDescriptor<I, T>)source).getter(source.Owner) as BaseElement;
            this.setter(this.Owner, sourceValue == null ? null : (T)(object)sourceValue.CreateElementForCopy(this.Owner, copyProtocol));
        }

        /// <summary>Sets <paramref name="child"/> as the value; the previous child is deleted.</summary>
        protected void Replace(T child)
        {
            T previous = this.getter(this.Owner);
            if (ReferenceEquals(previous, child))
            {
                return;
            }

            this.setter(this.Owner, child);
            if (child is BaseElement element)
            {
                element.Owner = this.Owner;
            }

            (previous as BaseElement)?.Delete();
            this.NotifyChange();
        }

        protected override void ClearContent()
        {
            T previous = this.getter(this.Owner);
            this.setter(this.Owner, null);
            (previous as BaseElement)?.Delete();
        }

        /// <summary>The checks of the property; derived descriptors add their own.</summary>
        public class Checks
        {
        }
    }
}
