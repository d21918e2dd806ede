using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;

namespace torneTec.ZalmeRa.DomainModel.Exceptions
{
    /// <summary>
    /// Thrown when an element of the software system refuses a change (a value or an axis description that does not fit).
    /// </summary>
    public class SoftwareSystemsException : DomainModelException
    {
        /// <summary>
        /// Creates the exception for <paramref name="message"/>.
        /// </summary>
        public SoftwareSystemsException(RawMessage message)
            : base(message)
        {
        }
    }
}
