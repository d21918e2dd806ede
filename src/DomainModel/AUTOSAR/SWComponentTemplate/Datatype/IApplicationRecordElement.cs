using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    /// <summary>
    /// The interface of <see cref="ApplicationRecordElement"/>.
    /// </summary>
    public interface IApplicationRecordElement : IApplicationCompositeElementDataPrototype, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier, PortInterface.ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.IContextDataPrototypeRef, PortInterface.ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.ITargetDataPrototypeRef
    {
        /// <summary>
        /// Checks the constant value structure. Checks if the given constant can be assigned to this element. If the check fails the result contains an error message why.
        /// </summary>
        ElementCheckResult CheckConstantValueStructure(IValueSpecification value, out ElementCheckResult rangeResult);

        /// <summary>
        /// Descriptor which points to the IsOptional property
        /// </summary>
        IPrimitiveDescriptor<bool?> IsOptional { get; }
    }
}
