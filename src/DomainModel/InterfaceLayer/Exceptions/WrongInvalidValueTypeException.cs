namespace torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions
{
    /// <summary>
    /// Thrown when the invalid value does not fit the data type.
    /// </summary>
    public class WrongInvalidValueTypeException : DomainModelException
    {
        public WrongInvalidValueTypeException()
        {
        }
    }
}
