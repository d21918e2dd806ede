namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Mixed content made of text only: the text parts of an element in document order.
    /// </summary>
    public interface IMixedStringContentDescriptor : IMixedContentDescriptor
    {
    }
}
