using torneTec.ZalmeRa.Core;

namespace torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions
{
    /// <summary>
    /// Thrown when a change would break the structure of an implementation data type.
    /// </summary>
    public class ImplementationDataTypeException : DomainModelException
    {
        public ImplementationDataTypeException(RawMessage message)
            : base(message)
        {
        }
    }
}
