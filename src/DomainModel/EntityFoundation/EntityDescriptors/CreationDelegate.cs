using System;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// One element type that a property can create: its type, the factory that creates and adds
    /// (or sets) it, and the check that tells whether this is allowed.
    /// </summary>
    public class CreationDelegate : ICreationDelegate
    {
        private readonly Func<object> create;

        private readonly Func<ElementCheckResult>? check;

        /// <summary>
        /// Creates the delegate.
        /// </summary>
        /// <param name="elementType">The (interface) type of the element that is created.</param>
        /// <param name="create">The factory.</param>
        /// <param name="check">The check that runs before the factory, or null.</param>
        public CreationDelegate(Type elementType, Func<object> create, Func<ElementCheckResult>? check = null)
        {
            this.ElementType = elementType ?? throw new ArgumentNullException(nameof(elementType));
            this.create = create ?? throw new ArgumentNullException(nameof(create));
            this.check = check;
        }

        /// <inheritdoc/>
        public Type ElementType { get; }

        /// <inheritdoc/>
        public ElementCheckResult CheckCreate()
        {
            return this.check == null ? ElementCheckResult.Empty : this.check();
        }

        /// <inheritdoc/>
        public object Create()
        {
            BaseElement.EvaluateResultForException(this.CheckCreate());
            return this.create();
        }
    }
}
