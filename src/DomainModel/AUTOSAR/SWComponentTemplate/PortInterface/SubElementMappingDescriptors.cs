using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The interfaces of the special descriptors of <see cref="SubElementMapping"/>.
    /// </summary>
    public static partial class SubElementMappingDescriptors
    {
        /// <summary>
        /// The descriptor of <see cref="SubElementMapping.FirstElements"/>.
        /// </summary>
        public interface IFirstElementsDescriptor : IListDescriptor<ISubElementRef>
        {
            /// <summary>
            /// Creates a new ApplicationCompositeDataTypeSubElementRef and adds it to the list.
            /// </summary>
            IApplicationCompositeDataTypeSubElementRef AddNewApplicationCompositeDataTypeSubElementRef(bool configure = false);

            /// <summary>
            /// Creates a new ApplicationCompositeDataTypeSubElementRef and adds it to the list, if the check allows it.
            /// </summary>
            ElementCheckResult TryAddNewApplicationCompositeDataTypeSubElementRef(out IApplicationCompositeDataTypeSubElementRef value, bool configure = false);

            /// <summary>
            /// Creates a new ImplementationDataTypeSubElementRef and adds it to the list.
            /// </summary>
            IImplementationDataTypeSubElementRef AddNewImplementationDataTypeSubElementRef(bool configure = false);

            /// <summary>
            /// Creates a new ImplementationDataTypeSubElementRef and adds it to the list, if the check allows it.
            /// </summary>
            ElementCheckResult TryAddNewImplementationDataTypeSubElementRef(out IImplementationDataTypeSubElementRef value, bool configure = false);
        }

        /// <summary>
        /// The descriptor of <see cref="SubElementMapping.SecondElements"/>.
        /// </summary>
        public interface ISecondElementsDescriptor : IListDescriptor<ISubElementRef>
        {
            /// <summary>
            /// Creates a new ApplicationCompositeDataTypeSubElementRef and adds it to the list.
            /// </summary>
            IApplicationCompositeDataTypeSubElementRef AddNewApplicationCompositeDataTypeSubElementRef(bool configure = false);

            /// <summary>
            /// Creates a new ApplicationCompositeDataTypeSubElementRef and adds it to the list, if the check allows it.
            /// </summary>
            ElementCheckResult TryAddNewApplicationCompositeDataTypeSubElementRef(out IApplicationCompositeDataTypeSubElementRef value, bool configure = false);

            /// <summary>
            /// Creates a new ImplementationDataTypeSubElementRef and adds it to the list.
            /// </summary>
            IImplementationDataTypeSubElementRef AddNewImplementationDataTypeSubElementRef(bool configure = false);

            /// <summary>
            /// Creates a new ImplementationDataTypeSubElementRef and adds it to the list, if the check allows it.
            /// </summary>
            ElementCheckResult TryAddNewImplementationDataTypeSubElementRef(out IImplementationDataTypeSubElementRef value, bool configure = false);
        }
    }
}
