namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    /// <summary>
    /// An element that is told when a reference to it is created or removed.
    /// </summary>
    public interface IObjectReferedObserver
    {
        /// <summary>An element of <paramref name="refOwner"/> now refers to this element.</summary>
        void NotifyReferenceCreated(BaseElement refOwner);

        /// <summary>A reference of <paramref name="refOwner"/> to this element was removed.</summary>
        void NotifyReferenceDeleted(BaseElement refOwner);
    }
}
