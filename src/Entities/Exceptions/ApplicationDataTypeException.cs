using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;

namespace torneTec.ZalmeRa.Entities.Exceptions
{
    /// <summary>
    /// Thrown when an application data type lacks a part that its category needs.
    /// </summary>
    public class ApplicationDataTypeException : DomainModelException
    {
        public ApplicationDataTypeException(RawMessage message)
            : base(message)
        {
        }
    }
}
