namespace torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions
{
    /// <summary>
    /// Thrown when the ranges of scales overlap.
    /// </summary>
    public class LimitsOverlapException : DomainModelException
    {
        public LimitsOverlapException()
        {
        }
    }
}
