using System;
using System.Collections.Generic;
using ICloneProtocol = torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneProtocol;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// The protocol of one or more deep copies: maps the originals to their copies, and finishes
    /// the copies (<see cref="BaseElement.InitializeAfterDeepCopy"/>) once they are complete.
    /// </summary>
    public class CopyProtocol : ICopyProtocol, ICloneProtocol
    {
        private readonly Dictionary<Guid, IBaseElement> copies = new Dictionary<Guid, IBaseElement>();

        private readonly List<BaseElement> pending = new List<BaseElement>();

        private int depth;

        /// <inheritdoc/>
        public IBaseElement? GetCopiedElement(Guid originalId)
        {
            return this.copies.TryGetValue(originalId, out var copy) ? copy : null;
        }

        /// <inheritdoc/>
        public void RegisterCopy(IBaseElement original, IBaseElement copy)
        {
            this.copies[original.SdId] = copy;
            if (copy is BaseElement element)
            {
                this.pending.Add(element);
            }
        }

        /// <summary>
        /// Marks the start of an element's copy constructor.
        /// </summary>
        internal void EnterCopy()
        {
            this.depth++;
        }

        /// <summary>
        /// Marks the end of an element's copy constructor; at the end of the outermost copy the
        /// copies are finished.
        /// </summary>
        internal void LeaveCopy()
        {
            this.depth--;
            if (this.depth == 0)
            {
                this.ForceUnresolvedORefsToCloneOrOriginal();
            }
        }

        /// <summary>
        /// Finishes the copies made so far: references of the copies to copied originals move to
        /// the copies; references to elements outside the copy stay on the originals.
        /// </summary>
        public void ForceUnresolvedORefsToCloneOrOriginal()
        {
            while (this.pending.Count > 0)
            {
                var batch = this.pending.ToArray();
                this.pending.Clear();
                foreach (var copy in batch)
                {
                    copy.InternalInitializeAfterDeepCopy(this);
                    copy.InternalInitSplittableAutosarProjectFile(false);
                }
            }
        }
    }
}
