using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    /// <summary>
    /// The record of a deep copy: original id to copy, in copy order. When the tree is copied,
    /// <see cref="FinishCopies"/> finishes each copy (those saved for finalization last); <see cref="ForceUnresolvedORefsToCloneOrOriginal"/>
    /// then binds the references that were still paths.
    /// </summary>
    public class CopyProtocol : ICopyProtocol, ICloneProtocol
    {
        private readonly Dictionary<Guid, BaseElement> copies = new Dictionary<Guid, BaseElement>();
        private readonly List<KeyValuePair<BaseElement, BaseElement>> order = new List<KeyValuePair<BaseElement, BaseElement>>();
        private readonly HashSet<Guid> toFinalize = new HashSet<Guid>();
        private int finished;

        public IBaseElement GetCopiedElement(Guid originalId)
        {
            return this.copies.TryGetValue(originalId, out BaseElement copy) ? copy : null;
        }

        public void RegisterCopy(IBaseElement original, IBaseElement copy)
        {
            if (original is BaseElement source && copy is BaseElement target)
            {
                this.copies[source.SdId] = target;
                this.order.Add(new KeyValuePair<BaseElement, BaseElement>(source, target));
            }
        }

        public void SaveForFinalization(IBaseElement original)
        {
            if (original != null)
            {
                this.toFinalize.Add(original.SdId);
            }
        }

        /// <summary>
        /// Finishes the copies made since the last call: each one's <c>InitializeAfterDeepCopy</c>
        /// runs; those saved for finalization run last, when the others are finished.
        /// </summary>
        public void FinishCopies()
        {
            List<KeyValuePair<BaseElement, BaseElement>> pending = this.order.Skip(this.finished).ToList();
            this.finished = this.order.Count;
            foreach (KeyValuePair<BaseElement, BaseElement> pair in pending.Where(p => !this.toFinalize.Contains(p.Key.SdId)))
            {
                pair.Value.FinishCopy(this);
            }

            foreach (KeyValuePair<BaseElement, BaseElement> pair in pending.Where(p => this.toFinalize.Contains(p.Key.SdId)))
            {
                pair.Value.FinishCopy(this);
            }
        }

        public void ForceUnresolvedORefsToCloneOrOriginal()
        {
            this.FinishCopies();
            foreach (KeyValuePair<BaseElement, BaseElement> pair in this.order)
            {
                foreach (ObjectReference reference in pair.Value.Descriptors.OfType<BaseDescriptor>().SelectMany(d => d.References).ToList())
                {
                    reference.ResolveToCloneOrOriginal(pair.Key, this);
                }
            }
        }
    }
}
