using System;
using System.Reflection;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// An element type that a property can hold, named by its class: the element is created
    /// without an owner (with the class's owner constructor given null, or its parameterless
    /// constructor); the caller gives it its owner (<see cref="BaseElement.TrySetOwner"/>).
    /// </summary>
    /// <typeparam name="TElement">Class of the element.</typeparam>
    /// <typeparam name="TInterface">Interface type under which the property holds it.</typeparam>
    public class CreationDelegate<TElement, TInterface> : ICreationDelegate
        where TElement : TInterface
    {
        /// <inheritdoc/>
        public Type ElementType
        {
            get { return typeof(TInterface); }
        }

        /// <inheritdoc/>
        public ElementCheckResult CheckCreate()
        {
            // The class itself registers no check; the property's own checks run when the
            // element is added.
            return ElementCheckResult.Empty;
        }

        /// <inheritdoc/>
        public object Create()
        {
            var ownerConstructor = typeof(TElement).GetConstructor(
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(BaseElement) }, null);
            return ownerConstructor != null
                ? ownerConstructor.Invoke(new object?[] { null })
                : Activator.CreateInstance(typeof(TElement), nonPublic: true)!;
        }
    }
}
