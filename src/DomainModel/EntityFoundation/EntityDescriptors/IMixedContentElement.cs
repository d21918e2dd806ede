namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// One entry of a mixed content: a child and the property that holds it.
    /// </summary>
    public interface IMixedContentElement
    {
        /// <summary>
        /// Gets the name of the property that holds the child.
        /// </summary>
        string ArAttribute { get; }

        /// <summary>
        /// Gets the child: an element, a primitive value or a reference.
        /// </summary>
        object Content { get; }
    }
}
