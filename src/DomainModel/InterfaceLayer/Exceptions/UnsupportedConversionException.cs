namespace torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions
{
    /// <summary>
    /// Thrown when a compu method's conversion kind is not supported.
    /// </summary>
    public class UnsupportedConversionException : DomainModelException
    {
        public UnsupportedConversionException(string kind)
            : base(kind)
        {
        }
    }
}
