using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;

namespace torneTec.ZalmeRa.DomainModel.Exceptions
{
    /// <summary>
    /// Thrown when a composition refuses a change (a circular composition or an invalid connector).
    /// </summary>
    public class CompositionSwComponentException : DomainModelException
    {
        /// <summary>
        /// Creates the exception for <paramref name="message"/>.
        /// </summary>
        public CompositionSwComponentException(RawMessage message)
            : base(message)
        {
        }
    }
}
