using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface of <see cref="RPortPrototype"/>.
    /// </summary>
    public interface IRPortPrototype : IAbstractRequiredPortPrototype
    {
        /// <summary>
        /// See <see cref="RPortPrototype.RequiredInterfaceTref"/>.
        /// </summary>
        IARPropertyDescriptor<RPortPrototypeSubtypes.IRequiredInterfaceTref> RequiredInterfaceTref { get; }
    }
}
