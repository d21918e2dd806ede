using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation
{
    /// <summary>
    /// The interface of <see cref="Implementation"/>.
    /// </summary>
    public interface IImplementation : IARElement, ISplitCarrier
    {
        /// <summary>
        /// Gets a descriptor for property CodeDescriptors. This corresponds to the aggregation CODE-DESCRIPTORS as attribute CodeDescriptors.
        /// </summary>
        ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.ICode> CodeDescriptors { get; }

        /// <summary>
        /// Returns the vendor identifier of torneTec GmbH as a string.
        /// </summary>
        string GetTorneTecVendorIdentifier();

        /// <summary>
        /// Returns the B-Class element containing the detailed description of how this implementation will behave at runtime.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior.IInternalBehavior GetInternalBehavior();
    }
}
