namespace torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions
{
    /// <summary>
    /// Thrown when an element cannot be created where it was asked for.
    /// </summary>
    public class CannotCreateElementException : DomainModelException
    {
        public CannotCreateElementException()
        {
        }
    }
}
