using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;

namespace torneTec.ZalmeRa.DomainModel.Exceptions
{
    /// <summary>
    /// Thrown when the user cancels an operation that asked for confirmation.
    /// </summary>
    public class UserCanceledOperationException : DomainModelException
    {
        /// <summary>
        /// Creates the exception.
        /// </summary>
        public UserCanceledOperationException()
        {
        }
    }
}
