namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    /// <summary>
    /// A persisted entry of a list that wraps the listed element; dialogs show the element.
    /// </summary>
    public interface IListElementProxy
    {
        /// <summary>The element that dialogs show for this entry.</summary>
        IBaseElement ElementForDialog { get; }
    }
}
