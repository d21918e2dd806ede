namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A list property that can enter its children in a mixed content: clearing that mixed
    /// content clears the list.
    /// </summary>
    internal interface IMixedContentList : IBaseDescriptor
    {
        /// <summary>
        /// Removes all children of the list and their entries in the mixed content.
        /// </summary>
        void Clear();
    }
}
