namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// A modification that goes up from the modified element to its owners.
    /// </summary>
    public interface IPropagateChangedEventArgs
    {
        /// <summary>Gets the modified element.</summary>
        IBaseElement Source { get; }

        /// <summary>Gets the modified property.</summary>
        string PropertyName { get; }
    }
}
