using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper
{
    /// <summary>
    /// Interface of <see cref="ValueContHelper"/>.
    /// </summary>
    public interface IValueContHelper
    {
        /// <summary>
        /// Does what <c>ValueContHelper.TryGetValues</c> does: try get values.
        /// </summary>
        ElementCheckResult TryGetValues(out double[] values);
    }
}
