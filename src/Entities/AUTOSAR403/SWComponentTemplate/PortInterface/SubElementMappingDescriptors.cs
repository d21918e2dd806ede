using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The descriptor interfaces of the SubElementMapping properties that create values of several kinds.
    /// </summary>
    public class SubElementMappingDescriptors
    {
        /// <summary>The descriptor of the FirstElements property, with the kinds of value it can create.</summary>
        public interface IFirstElementsDescriptor : IListDescriptor<ISubElementRef>
        {
            IApplicationCompositeDataTypeSubElementRef AddNewApplicationCompositeDataTypeSubElementRef();
            IImplementationDataTypeSubElementRef AddNewImplementationDataTypeSubElementRef();
        }

        /// <summary>The descriptor of the SecondElements property, with the kinds of value it can create.</summary>
        public interface ISecondElementsDescriptor : IListDescriptor<ISubElementRef>
        {
            IApplicationCompositeDataTypeSubElementRef AddNewApplicationCompositeDataTypeSubElementRef();
            IImplementationDataTypeSubElementRef AddNewImplementationDataTypeSubElementRef();
        }
    }
}
