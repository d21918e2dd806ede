using ICloneProtocol = torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneProtocol;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// The <c>out</c> form of <c>AddCopy</c>: the copy gets a protocol of its own, which is handed back.
    /// </summary>
    public static class CopyDescriptorExtensions
    {
        /// <summary>
        /// Adds a copy of the given element.
        /// </summary>
        /// <typeparam name="T">Interface type of the elements.</typeparam>
        /// <param name="list">The list.</param>
        /// <param name="source">Element to copy.</param>
        /// <param name="cloneProtocol">The protocol of the copy.</param>
        /// <returns>The copy.</returns>
        public static T AddCopy<T>(this IListDescriptor<T> list, T source, out ICloneProtocol? cloneProtocol)
        {
            cloneProtocol = null;
            return list.AddCopy(source, ref cloneProtocol);
        }
    }
}
