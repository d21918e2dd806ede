using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A property whose value the element computes from other properties (the source
    /// descriptors): read and written through the element's methods, checked like a simple value,
    /// and not copied with the element (the copy computes its own).
    /// </summary>
    public class CalculatedPropertyDescriptor<T> : PrimitiveDescriptor<T>
    {
        private readonly Func<BaseElement, IEnumerable<IBaseDescriptor>> sources;

        public CalculatedPropertyDescriptor(string name, BaseElement owner, Func<BaseElement, T> getter, Action<BaseElement, T> setter, Func<BaseElement, IEnumerable<IBaseDescriptor>> sources, Checks checks, bool isVisible)
            : base(name, owner, getter, setter, checks, isVisible, false)
        {
            this.sources = sources;
        }

        /// <summary>The descriptors whose changes change the computed value.</summary>
        public IEnumerable<IBaseDescriptor> SourceDescriptors => this.sources?.Invoke(this.Owner) ?? Enumerable.Empty<IBaseDescriptor>();

        internal override bool IsPrimitive => false;

        /// <summary>The copy computes its value from its own sources.</summary>
        internal override void CopyFrom(BaseDescriptor source, ICopyProtocol copyProtocol)
        {
        }

        /// <summary>The checks that run before the value is set.</summary>
        public new class Checks : PrimitiveDescriptor<T>.Checks
        {
        }
    }
}
