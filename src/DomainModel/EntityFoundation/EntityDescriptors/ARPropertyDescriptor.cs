using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Holds a single-valued AUTOSAR reference: the path of the target, resolved through the
    /// project file of the owner.
    /// </summary>
    /// <typeparam name="T">Interface type of the target.</typeparam>
    [DataContract(IsReference = true)]
    public class ARPropertyDescriptor<T> : BaseDescriptor, IARPropertyDescriptor<T>, IPropertyDescriptor<T>
        where T : class
    {
        [DataMember(EmitDefaultValue = false)]
        private ARReference? reference;

        private Func<ElementCheckResult>? checkClear;

        private Func<T, ElementCheckResult>? checkSet;

        /// <inheritdoc/>
        public T? Value
        {
            get { return this.reference?.Resolve(this.Owner) as T; }
        }

        /// <inheritdoc/>
        public ObjectReferenceState AUTOSARReference
        {
            get { return this.reference?.ToState(this.Owner) ?? new ObjectReferenceState(null, null, null, null); }
        }

        /// <inheritdoc/>
        internal override IEnumerable<IBaseElement> GetReferencedElements()
        {
            return this.Value is IBaseElement target ? new[] { target } : Enumerable.Empty<IBaseElement>();
        }

        /// <inheritdoc/>
        public ORTargetAccessErrorKind AccessKind
        {
            get { return this.AUTOSARReference.AccessError; }
        }

        /// <summary>
        /// Binds the descriptor to its owner.
        /// </summary>
        /// <param name="owner">The element that holds the reference.</param>
        /// <param name="descriptorStatic">The meta-data of the property.</param>
        /// <param name="isCheckRequired">If true, each change first checks that the owner may be changed.</param>
        /// <param name="isActiveElementCheckRequired">Describes the property for the editors; the descriptor does not evaluate it.</param>
        /// <param name="isAttribute">Describes the ARXML form of the property; the descriptor does not evaluate it.</param>
        /// <param name="partitioningAutomationAllowed">Describes the property for the split editors; the descriptor does not evaluate it.</param>
        /// <param name="checkClear">Check that runs before the reference is removed, or null.</param>
        /// <param name="checkSet">Check that runs before a target is set, or null.</param>
        public void Initialize(BaseElement owner, IPropertyDescriptorStatic descriptorStatic, bool isCheckRequired = true, bool isActiveElementCheckRequired = false, bool isAttribute = false, bool partitioningAutomationAllowed = false, Func<ElementCheckResult>? checkClear = null, Func<T, ElementCheckResult>? checkSet = null)
        {
            this.InitializeBase(owner, descriptorStatic, isCheckRequired);
            this.checkClear = checkClear;
            this.checkSet = checkSet;
        }

        /// <inheritdoc/>
        public TValue? ValueAs<TValue>()
            where TValue : class
        {
            return this.Value as TValue;
        }

        /// <inheritdoc/>
        public ElementCheckResult TryGet(out T? value)
        {
            value = this.Value;
            var current = this.reference;
            if (value != null || current == null || string.IsNullOrEmpty(current.Path))
            {
                return ElementCheckResult.Empty;
            }
            var path = current.Path!;
            var destination = current.Destination;
            return new ElementCheckResult(() => FoundationMessages.ReferenceTargetNotFound(path, destination, ORTargetAccessErrorKind.TargetNotFound));
        }

        /// <inheritdoc/>
        public ElementCheckResult CheckSet(T? value)
        {
            if (value == null)
            {
                return this.CheckChange(this.checkClear);
            }
            if (!(value is IBaseElement))
            {
                throw new ArgumentException("The target is no element.", nameof(value));
            }
            var check = this.checkSet;
            return this.CheckChange(check == null ? null : () => check(value));
        }

        /// <inheritdoc/>
        public ElementCheckResult TrySet(T? value, uint? index = null, string? destination = null)
        {
            var result = this.CheckSet(value);
            if (result)
            {
                this.Replace(value == null ? null : ARReference.To((IBaseElement)value, index, destination));
            }
            return result;
        }

        /// <inheritdoc/>
        public void Set(T? value, uint? index = null, string? destination = null)
        {
            EvaluateResultForException(this.TrySet(value, index, destination));
        }

        /// <inheritdoc/>
        public void Set(string path, string? document, string? objectType, uint? line, string? xPath)
        {
            EvaluateResultForException(this.CheckChange(null));
            this.Replace(string.IsNullOrEmpty(path) ? null : ARReference.ToPath(path, objectType, line));
        }

        /// <inheritdoc/>
        public void Set(string? path)
        {
            if (path == null)
            {
                this.Set(default(T));
                return;
            }
            this.Set(path, null, null, null, null);
        }

        /// <inheritdoc/>
        public void Set(string? document, string path, uint? line, string? xPath)
        {
            this.Set(path, document, null, line, xPath);
        }

        /// <inheritdoc/>
        public void Clear()
        {
            this.Set(null);
        }

        /// <inheritdoc/>
        public ElementCheckResult TryClear()
        {
            return this.TrySet(null);
        }

        /// <inheritdoc/>
        public ElementCheckResult CheckClear()
        {
            return this.CheckSet(null);
        }

        /// <inheritdoc/>
        public override object CreateCopy(BaseElement newOwner, ICopyProtocol copyProtocol)
        {
            var copy = (ARPropertyDescriptor<T>)this.CreateUnboundCopy(newOwner);
            copy.checkClear = null;
            copy.checkSet = null;
            copy.reference = this.reference?.Clone();
            return copy;
        }

        /// <summary>
        /// Moves the reference to the copy of its target if the target was copied with the owner.
        /// </summary>
        /// <param name="copyProtocol">The protocol of the copy.</param>
        public override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            var target = this.reference?.Resolve(this.Owner);
            if (target != null && copyProtocol.GetCopiedElement(target.SdId) is IBaseElement copied)
            {
                this.reference = ARReference.To(copied, this.reference!.Index);
            }
        }

        private void Replace(ARReference? newReference)
        {
            var oldTarget = this.reference?.Resolve(this.Owner);
            this.reference = newReference;
            var newTarget = newReference?.Resolve(this.Owner);
            if (ReferenceEquals(oldTarget, newTarget))
            {
                this.OnContentChanged();
                return;
            }
            (oldTarget as IObjectReferedObserver)?.NotifyReferenceDeleted(this.Owner);
            (newTarget as IObjectReferedObserver)?.NotifyReferenceCreated(this.Owner);
            this.OnContentChanged();
        }
    }
}
