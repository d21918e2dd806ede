using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A derived list property: its elements are computed by the getter given at
    /// initialization, such as the elements of the project file that refer to the owner.
    /// </summary>
    /// <typeparam name="T">Type of the elements.</typeparam>
    [DataContract(IsReference = true)]
    public class ReadOnlyListDescriptor<T> : BaseDescriptor, IReadOnlyListDescriptor<T>
    {
        private Func<IEnumerable<T>>? getter;

        private bool cacheable;

        private List<T>? cachedElements;

        /// <inheritdoc/>
        public int Count
        {
            get { return this.GetElements().Count; }
        }

        /// <summary>
        /// Binds the descriptor to its owner.
        /// </summary>
        /// <param name="owner">The element that holds the property.</param>
        /// <param name="descriptorStatic">The meta-data of the property.</param>
        /// <param name="getter">Computes the elements.</param>
        /// <param name="cacheable">If true, the elements are computed once, on the first read.</param>
        public void Initialize(BaseElement owner, IReadOnlyListDescriptorStatic descriptorStatic, Func<IEnumerable<T>> getter, bool cacheable = false)
        {
            this.InitializeBase(owner, descriptorStatic, false);
            this.getter = getter ?? throw new ArgumentNullException(nameof(getter));
            this.cacheable = cacheable;
            this.cachedElements = null;
        }

        /// <inheritdoc/>
        public IEnumerator<T> GetEnumerator()
        {
            return this.GetElements().GetEnumerator();
        }

        /// <inheritdoc/>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        /// <inheritdoc/>
        public override object CreateCopy(BaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // The elements are computed from the owner, so the copy has nothing to take over.
            return new ReadOnlyListDescriptor<T>();
        }

        private List<T> GetElements()
        {
            var compute = this.getter ?? throw new InvalidOperationException("The descriptor is not initialized.");
            if (this.cachedElements != null)
            {
                return this.cachedElements;
            }
            var elements = (compute() ?? Enumerable.Empty<T>()).ToList();
            if (this.cacheable)
            {
                this.cachedElements = elements;
            }
            return elements;
        }
    }
}
