namespace torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions
{
    /// <summary>
    /// Thrown when a scale's limit is not supported.
    /// </summary>
    public class UnsupportedLimitException : DomainModelException
    {
        public UnsupportedLimitException()
        {
        }
    }
}
