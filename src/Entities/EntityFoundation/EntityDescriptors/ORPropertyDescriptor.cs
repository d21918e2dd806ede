/*
 * Exposes one reference property of an element: the field, reached through the getter and setter
 * delegates, holds an ObjectReference that is resolved again on every read. Every read goes
 * through HeldReference, which claims a reference that has no descriptor for this one. Every write
 * goes through Store, which detaches the reference held before, claims the new one and then raises
 * a change notification, except during copy and clear. Set(T) and TrySet first run CheckSet on the
 * value's type and the owner's writeability, while the path and reference setters store without
 * any check.
 */
using System;
using System.Collections.Generic;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A reference property: the element's field holds an <see cref="ObjectReference"/>; the
    /// descriptor resolves it to the target and sets it from a path or from an element.
    /// </summary>
    public class ORPropertyDescriptor<T> : BaseDescriptor, IORPropertyDescriptor<T>
        where T : class
    {
        private readonly Func<BaseElement, ObjectReference> getter;
        private readonly Action<BaseElement, ObjectReference> setter;

        public ORPropertyDescriptor(string name, BaseElement owner, Func<BaseElement, ObjectReference> getter, Action<BaseElement, ObjectReference> setter, Checks checks, bool isVisible = true, bool isMandatory = false)
            : base(name, owner, isVisible)
        {
            this.getter = getter;
            this.setter = setter;
            this.IsMandatory = isMandatory;
        }

        /// <summary>True if the reference must be set for the element to be complete.</summary>
        public bool IsMandatory { get; }

        public T Value => this.HeldReference?.Resolve() as T;

        /// <summary>
        /// With nothing held, a state with an empty path and no error is returned, so callers never
        /// receive null.
        /// </summary>
        public ObjectReferenceState AUTOSARReference
        {
            get { return this.HeldReference?.ReferenceState ?? new ObjectReferenceState(new ARPathExportInformation(string.Empty, null), ORTargetAccessErrorKind.NoError); }
        }

        internal override IEnumerable<ObjectReference> References
        {
            get
            {
                ObjectReference reference = this.HeldReference;
                if (reference != null)
                {
                    yield return reference;
                }
            }
        }

        private ObjectReference HeldReference
        {
            get
            {
                ObjectReference reference = this.getter(this.Owner);
                // A reference without a descriptor is claimed on read, so resolving works even for
                // references put into the field by other code.
                if (reference != null && reference.Descriptor == null)
                {
                    reference.Descriptor = this;
                }

                return reference;
            }
        }

        public TAs ValueAs<TAs>()
            where TAs : class
        {
            return this.HeldReference?.Resolve() as TAs;
        }

        public ElementCheckResult TryGet(out T value)
        {
            ObjectReference reference = this.HeldReference;
            value = reference?.Resolve() as T;
            // An unset reference, or one that resolves to a T, gives the empty success result.
            // Otherwise the reference state's own check is combined with a not-found result; for
            // example, a path whose target is missing, or whose target exists but is not a T, both
            // leave value null and fail.
            return reference == null || value != null ? ElementCheckResult.Empty : reference.ReferenceState.CheckReference() & NotFound(reference);
        }

        public void Set(T value)
        {
            BaseElement.EvaluateResultForException(this.TrySet(value));
        }

        public ElementCheckResult TrySet(T value)
        {
            ElementCheckResult result = this.CheckSet(value);
            if (result)
            {
                // CheckSet has ensured that a non-null value is a BaseElement, so the cast holds;
                // null clears the property.
                var target = (BaseElement)(object)value;
                this.Store(target == null ? null : new ObjectReference(target, XmlNames.ElementName(target.GetType())));
            }

            return result;
        }

        public ElementCheckResult CheckSet(T value)
        {
            // Null passes this type test and means clearing.
            if (value != null && !(value is BaseElement))
            {
                return new ElementCheckResult(() => FoundationMessages.WrongValueType(this.Name, value), () => new ArgumentException(FoundationMessages.WrongValueType(this.Name, value).ToString()));
            }

            // For an accepted value, the result is the owner's writeability.
            return this.Owner.CheckIsWriteable();
        }

        public void Set(string path, string destination, string referenceBase)
        {
            // A null or empty path clears the property; no check runs on this route.
            this.Store(string.IsNullOrEmpty(path) ? null : new ObjectReference(path, destination, referenceBase));
        }

        public void Set(ObjectReference reference, string destination, string referenceBase)
        {
            if (reference == null)
            {
                this.Store(null);
                return;
            }

            ObjectReference copy = reference.Clone();
            copy.SetAttributes(destination ?? reference.Destination, referenceBase ?? reference.ReferenceBase);
            this.Store(copy);
        }

        internal override void CopyFrom(BaseDescriptor source, ICopyProtocol copyProtocol)
        {
            // The source field is read through its getter, not HeldReference, so the source
            // reference is not claimed; the clone is stored without a change notification.
            this.Store(((ORPropertyDescriptor<T>)source).getter(source.Owner)?.Clone(), false);
        }

        protected override void ClearContent()
        {
            this.Store(null, false);
        }

        private static ElementCheckResult NotFound(ObjectReference reference)
        {
            return new ElementCheckResult(() => FoundationMessages.ReferenceTargetNotFound(reference.Path, reference.Destination), () => new InvalidOperationException(FoundationMessages.ReferenceTargetNotFound(reference.Path, reference.Destination).ToString()));
        }

        private void Store(ObjectReference reference, bool notify = true)
        {
            // The previously held reference is detached first, also when null is stored.
            this.getter(this.Owner)?.Detach();
            if (reference != null)
            {
                reference.Descriptor = this;
            }

            this.setter(this.Owner, reference);
            // Copy and clear pass false and so raise no notification.
            if (notify)
            {
                this.NotifyChange();
            }
        }

        /// <summary>The checks of the reference.</summary>
        public class Checks
        {
        }
    }
}
