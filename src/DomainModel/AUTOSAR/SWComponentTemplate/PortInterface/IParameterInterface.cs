using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The interface of <see cref="ParameterInterface"/>.
    /// </summary>
    public interface IParameterInterface : IDataInterface, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.PPortPrototypeSubtypes.IProvidedInterfaceTref, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.RPortPrototypeSubtypes.IRequiredInterfaceTref, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.PRPortPrototypeSubtypes.IProvidedRequiredInterfaceTref
    {
        /// <summary>
        /// Gets ICreatableListDescriptor for B:M:PARAMETERS with element type B:M:ParameterDataPrototype
        /// </summary>
        ICreateableListDescriptor<IParameterDataPrototype> Parameters { get; }
    }
}
