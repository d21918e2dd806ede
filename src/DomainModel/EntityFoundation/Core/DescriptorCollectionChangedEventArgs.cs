using System;
using System.Collections.Specialized;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// Tells which list of an element changed, how, and which entry.
    /// </summary>
    public class DescriptorCollectionChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the event data.
        /// </summary>
        public DescriptorCollectionChangedEventArgs(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object? item)
        {
            this.Descriptor = descriptor;
            this.Action = action;
            this.Item = item;
        }

        /// <summary>Gets the list that changed.</summary>
        public IBaseDescriptor Descriptor { get; }

        /// <summary>Gets the change.</summary>
        public NotifyCollectionChangedAction Action { get; }

        /// <summary>Gets the entry added or removed, or null.</summary>
        public object? Item { get; }
    }
}
