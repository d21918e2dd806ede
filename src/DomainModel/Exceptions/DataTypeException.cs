using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;

namespace torneTec.ZalmeRa.DomainModel.Exceptions
{
    /// <summary>
    /// Thrown when a data prototype refuses a data type (such as an adaptive data type where a classic one is required).
    /// </summary>
    public class DataTypeException : DomainModelException
    {
        /// <summary>
        /// Creates the exception for <paramref name="message"/>.
        /// </summary>
        public DataTypeException(RawMessage message)
            : base(message)
        {
        }
    }
}
