using torneTec.ZalmeRa.Core;

namespace torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions
{
    /// <summary>
    /// Thrown when a change does not fit the category of the compu method.
    /// </summary>
    public class CompuMethodException : DomainModelException
    {
        public CompuMethodException(RawMessage message)
            : base(message)
        {
        }
    }
}
