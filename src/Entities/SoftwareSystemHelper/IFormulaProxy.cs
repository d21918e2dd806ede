using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper
{
    /// <summary>
    /// The interface through which other elements use a FormulaProxy.
    /// </summary>
    public interface IFormulaProxy
    {
        /// <summary>Sets the formula from its readable text.</summary>
        ElementCheckResult TrySetReadableContent(string value);

        /// <summary>Success if the readable text of the formula is valid.</summary>
        ElementCheckResult CheckReadableContent();

        /// <summary>The readable text of the formula.</summary>
        string ReadableContent { get; }
    }
}
