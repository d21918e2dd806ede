namespace torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions
{
    /// <summary>
    /// Thrown when the limits of scales are not sorted.
    /// </summary>
    public class LimitUnsortedException : DomainModelException
    {
        public LimitUnsortedException()
        {
        }
    }
}
