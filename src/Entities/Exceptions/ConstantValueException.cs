using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;

namespace torneTec.ZalmeRa.Entities.Exceptions
{
    /// <summary>
    /// Thrown when a constant value does not fit the data type it is set for.
    /// </summary>
    public class ConstantValueException : DomainModelException
    {
        public ConstantValueException(RawMessage message)
            : base(message)
        {
        }
    }
}
