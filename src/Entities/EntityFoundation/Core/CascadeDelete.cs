namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    /// <summary>
    /// What deleting the owner of a property does to the property's value.
    /// </summary>
    public enum CascadeDelete
    {
        /// <summary>Nothing: the value is not an element of its own.</summary>
        None
    }
}
