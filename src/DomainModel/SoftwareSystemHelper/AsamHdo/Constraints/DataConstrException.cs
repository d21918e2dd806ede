using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.AsamHdo.Constraints
{
    /// <summary>
    /// Thrown when a data constraint is incomplete or one of its limits is invalid.
    /// </summary>
    public class DataConstrException : DomainModelException
    {
        /// <summary>
        /// Creates the exception for <paramref name="message"/>.
        /// </summary>
        public DataConstrException(RawMessage message)
            : base(message)
        {
        }
    }
}
