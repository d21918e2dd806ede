namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes
{
    /// <summary>
    /// The interface of <see cref="SenderAnnotation"/>.
    /// </summary>
    public interface ISenderAnnotation : ISenderReceiverAnnotation
    {
    }
}
