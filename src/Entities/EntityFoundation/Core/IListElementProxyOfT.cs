namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    /// <summary>
    /// A persisted entry of a list that wraps an element of type <typeparamref name="T"/>.
    /// </summary>
    public interface IListElementProxy<T>
    {
        /// <summary>The wrapped element.</summary>
        T Element { get; set; }

        /// <summary>The element that owns the list.</summary>
        IBaseElement Owner { get; set; }
    }
}
