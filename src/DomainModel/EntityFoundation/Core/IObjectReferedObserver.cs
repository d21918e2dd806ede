namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// An element that is told when a reference to it is created or deleted.
    /// </summary>
    public interface IObjectReferedObserver : IBaseElement
    {
        /// <summary>
        /// Called when a reference to this element was set.
        /// </summary>
        /// <param name="refOwner">The element that holds the reference.</param>
        void NotifyReferenceCreated(BaseElement refOwner);

        /// <summary>
        /// Called when a reference to this element was removed.
        /// </summary>
        /// <param name="refOwner">The element that held the reference.</param>
        void NotifyReferenceDeleted(BaseElement refOwner);
    }
}
