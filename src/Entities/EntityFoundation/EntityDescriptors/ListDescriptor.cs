using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A list of child elements of class <typeparamref name="T"/>, seen through their interface
    /// <typeparamref name="I"/>. Derived descriptors offer the kinds they can create
    /// (<see cref="CreateableTypes"/>) and create them with <see cref="TryAddNewGeneric{TC, TI}"/>.
    /// </summary>
    public class ListDescriptor<I, T> : BaseListDescriptor<I, T>
        where T : class
    {
        public ListDescriptor(string name, BaseElement owner, Func<BaseElement, IList<T>> getList, Checks checks, bool isVisible = true, Func<BaseElement, IMixedContentDescriptor> mixedContent = null, int lowerMultiplicity = 0, int upperMultiplicity = Unbounded)
            : base(name, owner, getList, isVisible, mixedContent, lowerMultiplicity, upperMultiplicity)
        {
        }

        /// <summary>The kinds of child that this list can create.</summary>
        public virtual IEnumerable<ICreationDelegate> CreateableTypes => Enumerable.Empty<ICreationDelegate>();

        /// <summary>The kinds of child that this list can create, as offered for generic creation.</summary>
        public virtual IEnumerable<ICreationDelegate> CreationDelegates => this.CreateableTypes;

        internal override IEnumerable<BaseElement> ContainedElements => this.Items.OfType<BaseElement>().ToList();

        /// <summary>Success if a new child may be added: writeable owner, room in the list, and <paramref name="check"/> passes.</summary>
        public ElementCheckResult CheckAddNewGeneric(Func<BaseElement, ElementCheckResult> check)
        {
            return this.CheckAddCount() & (check?.Invoke(this.Owner) ?? ElementCheckResult.Empty);
        }

        /// <summary>Creates a child with <paramref name="create"/> and appends it, if the checks allow it.</summary>
        public ElementCheckResult TryAddNewGeneric<TC, TI>(Func<BaseElement, TC> create, Func<BaseElement, ElementCheckResult> check, out TI value)
        {
            value = default(TI);
            ElementCheckResult result = this.CheckAddNewGeneric(check);
            if (!result)
            {
                return result;
            }

            TC created = create(this.Owner);
            if (created is BaseElement element)
            {
                element.Owner = this.Owner;
            }

            this.Append((T)(object)created, (I)(object)created);
            value = (TI)(object)created;
            return result;
        }

        internal override void CopyFrom(BaseDescriptor source, ICopyProtocol copyProtocol)
        {
            IList<T> items = this.Items;
            items.Clear();
            this.MixedContent?.RemoveAttribute(this.Name);
            foreach (T item in ((ListDescriptor<I, T>)source).Items.ToList())
            {
                T copy = item is BaseElement element ? (T)(object)element.CreateElementForCopy(this.Owner, copyProtocol) : item;
                items.Add(copy);
                this.MixedContent?.Add(this.Name, copy);
            }
        }

        protected override I ToItem(T stored)
        {
            return (I)(object)stored;
        }

        /// <summary>The checks of the list; derived descriptors add their own.</summary>
        public class Checks
        {
        }
    }
}
