using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper
{
    /// <summary>
    /// Interface of <see cref="FormulaProxy"/>: Base for the typed formula wrappers. Subclasses supply the current expression through Formula(), which returns null when the setting is absent.
    /// </summary>
    public interface IFormulaProxy
    {
        /// <summary>
        /// Gets the readable content.
        /// </summary>
        string ReadableContent { get; }

        /// <summary>
        /// Does what <c>FormulaProxy.CheckValue</c> does: check value.
        /// </summary>
        ElementCheckResult CheckValue();

        /// <summary>
        /// Does what <c>FormulaProxy.TrySetReadableContent</c> does: try set readable content.
        /// </summary>
        ElementCheckResult TrySetReadableContent(string value);
    }
}
