using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsContentDescriptors
{
    /// <summary>
    /// The descriptor of <see cref="SwDataDefPropsContent.InvalidValue"/>.
    /// </summary>
    public interface IInvalidValueDescriptor : IValueSpecificationPropertyDescriptor
    {
        /// <summary>
        /// Sets a copy of <paramref name="source"/> as the value and returns the copy.
        /// </summary>
        IValueSpecification SetCopy(IValueSpecification source, bool finishCopy = false);
    }
}
