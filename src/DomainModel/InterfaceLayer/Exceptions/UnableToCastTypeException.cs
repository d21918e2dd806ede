namespace torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions
{
    /// <summary>
    /// Thrown when an element is not of the type that the change needs.
    /// </summary>
    public class UnableToCastTypeException : DomainModelException
    {
        public UnableToCastTypeException()
        {
        }
    }
}
