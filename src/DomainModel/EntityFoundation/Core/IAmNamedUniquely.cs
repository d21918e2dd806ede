using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// An element with a short name that is unique in its namespace; the short names of an element
    /// and of its named owners make its AUTOSAR path (/Package/Sub/ShortName).
    /// </summary>
    public interface IAmNamedUniquely : IBaseElement
    {
        /// <summary>
        /// Gets the short name of the element.
        /// </summary>
        IPrimitiveDescriptor<string> ShortName { get; }
    }
}
