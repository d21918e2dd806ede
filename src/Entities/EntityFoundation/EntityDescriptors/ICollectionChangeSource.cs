using System.Collections.Specialized;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A list descriptor that raises <see cref="INotifyCollectionChanged.CollectionChanged"/> for
    /// the changes its owner reports.
    /// </summary>
    internal interface ICollectionChangeSource : INotifyCollectionChanged
    {
        void RaiseCollectionChanged(NotifyCollectionChangedEventArgs e);
    }
}
