using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;

namespace torneTec.ZalmeRa.DomainModel.Exceptions
{
    /// <summary>
    /// Thrown when the error code of an application error is outside the interval that AUTOSAR allows (0 to 63).
    /// </summary>
    public class ErrorCodeNotWithinGivenIntervalException : DomainModelException
    {
        /// <summary>
        /// Creates the exception; the check result that throws it carries the message.
        /// </summary>
        public ErrorCodeNotWithinGivenIntervalException()
        {
        }
    }
}
