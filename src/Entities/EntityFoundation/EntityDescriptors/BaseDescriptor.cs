using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// What all descriptors share: name, owner, visibility, the writeability check before a
    /// change, the change notification after it, and the hooks that copying, deleting and
    /// reference resolution of the owner use.
    /// </summary>
    public abstract class BaseDescriptor : IBaseDescriptor
    {
        protected BaseDescriptor(string name, BaseElement owner, bool isVisible)
        {
            this.Name = name;
            this.Owner = owner;
            this.IsVisible = isVisible;
        }

        public string Name { get; }

        public BaseElement Owner { get; }

        public bool IsVisible { get; }

        /// <summary>True for descriptors of simple values, which a shallow update copies.</summary>
        internal virtual bool IsPrimitive => false;

        /// <summary>Descriptors that refer to other descriptors' content are copied in a later pass.</summary>
        internal virtual int CopyPass => 0;

        /// <summary>The elements that the property contains.</summary>
        internal virtual IEnumerable<BaseElement> ContainedElements => Enumerable.Empty<BaseElement>();

        /// <summary>The references that the property holds.</summary>
        internal virtual IEnumerable<ObjectReference> References => Enumerable.Empty<ObjectReference>();

        public virtual ElementCheckResult CheckClear()
        {
            return this.Owner.CheckIsWriteable();
        }

        public ElementCheckResult TryClear()
        {
            ElementCheckResult result = this.CheckClear();
            if (result)
            {
                this.ClearContent();
                this.NotifyChange();
            }

            return result;
        }

        public void Clear()
        {
            BaseElement.EvaluateResultForException(this.TryClear());
        }

        /// <summary>Throws the exception of a failed check; does nothing on success.</summary>
        public void EvaluateResultForException(ElementCheckResult result)
        {
            BaseElement.EvaluateResultForException(result);
        }

        /// <summary>Tells the owner's listeners (and an open dialog's edit context) that the property changed.</summary>
        public void NotifyValueChange(BaseElement owner)
        {
            if (BaseElement.Pool.IsDialogOpen() && !BaseElement.CreateTempEntity)
            {
                BaseElement.Pool.MakeFieldDirty(owner, this.Name);
            }

            owner.OnPropertyChanged(this.Name);
        }

        /// <summary>Removes <paramref name="child"/> if the property contains it.</summary>
        internal virtual bool RemoveContained(BaseElement child)
        {
            return false;
        }

        /// <summary>Copies the content of the same property of another element (a deep copy for contained elements).</summary>
        internal abstract void CopyFrom(BaseDescriptor source, ICopyProtocol copyProtocol);

        /// <summary>Empties the property without checks.</summary>
        protected abstract void ClearContent();

        protected void NotifyChange()
        {
            this.NotifyValueChange(this.Owner);
        }

        /// <summary>The owner's writeability and then the given check.</summary>
        protected ElementCheckResult CheckWith(ElementCheckResult specific)
        {
            ElementCheckResult writeable = this.Owner.CheckIsWriteable();
            return writeable & specific;
        }
    }
}
