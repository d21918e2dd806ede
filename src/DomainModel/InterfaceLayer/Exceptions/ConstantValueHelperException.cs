using torneTec.ZalmeRa.Core;

namespace torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions
{
    /// <summary>
    /// Thrown when a constant value cannot be set or created for a data type.
    /// </summary>
    public class ConstantValueHelperException : DomainModelException
    {
        public ConstantValueHelperException(RawMessage message)
            : base(message)
        {
        }
    }
}
