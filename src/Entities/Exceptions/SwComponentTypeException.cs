using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;

namespace torneTec.ZalmeRa.Entities.Exceptions
{
    /// <summary>
    /// Thrown when a change would break the rules of a software component type (for example a port interface that its ports may not have).
    /// </summary>
    public class SwComponentTypeException : DomainModelException
    {
        public SwComponentTypeException(RawMessage message)
            : base(message)
        {
        }
    }
}
