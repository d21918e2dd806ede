namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes
{
    /// <summary>
    /// The interface of <see cref="ReceiverAnnotation"/>.
    /// </summary>
    public interface IReceiverAnnotation : ISenderReceiverAnnotation
    {
    }
}
