using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The interface of <see cref="ApplicationCompositeElementInPortInterfaceInstanceRef"/>.
    /// </summary>
    public interface IApplicationCompositeElementInPortInterfaceInstanceRef : IARObject
    {
        /// <summary>
        /// See <see cref="ApplicationCompositeElementInPortInterfaceInstanceRef.ContextDataPrototypeRef"/>.
        /// </summary>
        IARListDescriptor<ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.IContextDataPrototypeRef> ContextDataPrototypeRef { get; }

        /// <summary>
        /// See <see cref="ApplicationCompositeElementInPortInterfaceInstanceRef.RootDataPrototypeRef"/>.
        /// </summary>
        IARPropertyDescriptor<ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.IRootDataPrototypeRef> RootDataPrototypeRef { get; }

        /// <summary>
        /// See <see cref="ApplicationCompositeElementInPortInterfaceInstanceRef.TargetDataPrototypeRef"/>.
        /// </summary>
        IARPropertyDescriptor<ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.ITargetDataPrototypeRef> TargetDataPrototypeRef { get; }
    }
}
