using torneTec.ZalmeRa.Core;

namespace torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions
{
    /// <summary>
    /// Thrown when an application data type would contain itself.
    /// </summary>
    public class CircularAdtDefinitionException : DomainModelException
    {
        public CircularAdtDefinitionException(RawMessage message)
            : base(message)
        {
        }
    }
}
