using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// The interface through which other elements use a ConversionBase.
    /// </summary>
    public interface IConversionBase
    {
        /// <summary>The kind of conversion.</summary>
        ConversionKind Kind();

        /// <summary>Creates the computation of this kind in place of the current one.</summary>
        ElementCheckResult TrySetNew();
    }
}
