namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.ApplicationAttributes
{
    /// <summary>
    /// The interface through which other elements use a SenderAnnotation.
    /// </summary>
    public interface ISenderAnnotation : ISenderReceiverAnnotation
    {
    }
}
