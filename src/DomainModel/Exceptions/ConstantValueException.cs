using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;

namespace torneTec.ZalmeRa.DomainModel.Exceptions
{
    /// <summary>
    /// Thrown when a value specification (constant, init value) refuses a change: a value that does not fit its data type, a missing constant reference.
    /// </summary>
    public class ConstantValueException : DomainModelException
    {
        /// <summary>
        /// Creates the exception for <paramref name="message"/>.
        /// </summary>
        public ConstantValueException(RawMessage message)
            : base(message)
        {
        }
    }
}
