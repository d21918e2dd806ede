using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;

namespace torneTec.ZalmeRa.Entities.Exceptions
{
    /// <summary>
    /// Thrown when a change would make a composition contain itself.
    /// </summary>
    public class CompositionSwComponentException : DomainModelException
    {
        public CompositionSwComponentException(RawMessage message)
            : base(message)
        {
        }
    }
}
