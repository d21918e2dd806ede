namespace torneTec.ZalmeRa.Entities.EntityFoundation.Xml
{
    /// <summary>
    /// An element that notes whether the last ARXML read met it; the elements that the read did
    /// not meet are deleted afterwards (<see cref="XmlReaderHelper.DeleteUntouched{T}"/>).
    /// </summary>
    public interface ITouchedByXmlRead
    {
        bool TouchedByXmlRead { get; set; }
    }
}
