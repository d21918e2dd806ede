using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;

namespace torneTec.ZalmeRa.DomainModel.Exceptions
{
    /// <summary>
    /// Thrown when an application data type refuses a change or cannot do its job (an array without element type or size, a record element without type).
    /// </summary>
    public class ApplicationDataTypeException : DomainModelException
    {
        /// <summary>
        /// Creates the exception for <paramref name="message"/>.
        /// </summary>
        public ApplicationDataTypeException(RawMessage message)
            : base(message)
        {
        }
    }
}
