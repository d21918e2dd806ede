using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A computed list property: the element hands over the computation and the descriptors whose
    /// changes change the list; it cannot be changed through the descriptor.
    /// </summary>
    public class ReadOnlyListDescriptor<T> : BaseDescriptor, IReadOnlyListDescriptor<T>, ICollectionChangeSource
    {
        public event NotifyCollectionChangedEventHandler CollectionChanged;

        private readonly Func<BaseElement, IEnumerable<T>> compute;
        private readonly Func<BaseElement, IEnumerable<IBaseDescriptor>> sources;

        public ReadOnlyListDescriptor(string name, BaseElement owner, Func<BaseElement, IEnumerable<T>> compute, Func<BaseElement, IEnumerable<IBaseDescriptor>> sources, bool isVisible)
            : base(name, owner, isVisible)
        {
            this.compute = compute;
            this.sources = sources;
        }

        public string FieldName => this.Name;

        public int Count => this.compute(this.Owner).Count();

        /// <summary>The descriptors whose changes change this list.</summary>
        public IEnumerable<IBaseDescriptor> SourceDescriptors => this.sources?.Invoke(this.Owner) ?? Enumerable.Empty<IBaseDescriptor>();

        public override ElementCheckResult CheckClear()
        {
            return new ElementCheckResult(() => FoundationMessages.ReadOnlyProperty(this.Name), () => new InvalidOperationException(FoundationMessages.ReadOnlyProperty(this.Name).ToString()));
        }

        public IEnumerator<T> GetEnumerator()
        {
            return this.compute(this.Owner).ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        /// <summary>A computed list is computed again for the copy.</summary>
        internal override void CopyFrom(BaseDescriptor source, ICopyProtocol copyProtocol)
        {
        }

        /// <summary>Not reached: <see cref="CheckClear"/> always refuses.</summary>
        protected override void ClearContent()
        {
            throw new InvalidOperationException(this.Name + " is computed and cannot be cleared.");
        }

        void ICollectionChangeSource.RaiseCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            this.CollectionChanged?.Invoke(this, e);
        }
    }
}
