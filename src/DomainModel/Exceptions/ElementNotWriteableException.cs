using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;

namespace torneTec.ZalmeRa.DomainModel.Exceptions
{
    /// <summary>
    /// Thrown when an element that is not writeable (read-only, locked or in a read-only project file) is to be changed.
    /// </summary>
    public class ElementNotWriteableException : DomainModelException
    {
        /// <summary>
        /// Creates the exception; the check result that throws it carries the message.
        /// </summary>
        public ElementNotWriteableException()
        {
        }
    }
}
