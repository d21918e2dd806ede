namespace torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions
{
    /// <summary>
    /// Thrown when a timing period that is not greater than zero is set.
    /// </summary>
    public class PeriodGreaterZeroException : DomainModelException
    {
        public PeriodGreaterZeroException()
        {
        }
    }
}
