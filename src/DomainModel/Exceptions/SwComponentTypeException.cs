using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;

namespace torneTec.ZalmeRa.DomainModel.Exceptions
{
    /// <summary>
    /// Thrown when a software component type refuses a change (a port, com spec or interface that it cannot hold).
    /// </summary>
    public class SwComponentTypeException : DomainModelException
    {
        /// <summary>
        /// Creates the exception for <paramref name="message"/>.
        /// </summary>
        public SwComponentTypeException(RawMessage message)
            : base(message)
        {
        }
    }
}
