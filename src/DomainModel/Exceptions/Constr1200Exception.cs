using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;

namespace torneTec.ZalmeRa.DomainModel.Exceptions
{
    /// <summary>
    /// Thrown when a change breaks the AUTOSAR constraint 1200 (a queued interface on a PR port).
    /// </summary>
    public class Constr1200Exception : DomainModelException
    {
        /// <summary>
        /// Creates the exception for <paramref name="message"/>.
        /// </summary>
        public Constr1200Exception(RawMessage message)
            : base(message)
        {
        }
    }
}
