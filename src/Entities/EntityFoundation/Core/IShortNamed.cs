namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    /// <summary>
    /// An element with a short name: a segment of AUTOSAR paths (/Package/Sub/ShortName), unique
    /// among its siblings. Referrable elements implement it.
    /// </summary>
    public interface IShortNamed : IBaseElement
    {
        /// <summary>The short name; null or empty if none is set.</summary>
        string ShortNameValue { get; }
    }
}
