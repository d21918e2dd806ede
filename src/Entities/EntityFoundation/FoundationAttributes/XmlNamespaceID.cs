namespace torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes
{
    /// <summary>
    /// The XML namespaces of the metamodel, as the location of a context id.
    /// </summary>
    public enum XmlNamespaceID
    {
        Components = 101
    }
}
