using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface of <see cref="SwComponentType"/>.
    /// </summary>
    public interface ISwComponentType : IARElement
    {
        /// <summary>
        /// See <see cref="SwComponentType.Ports"/>.
        /// </summary>
        SwComponentTypeDescriptors.IPortsDescriptor Ports { get; }

        /// <summary>
        /// See <see cref="SwComponentType.TryGetAbstractIdtForDataPrototype"/>.
        /// </summary>
        IAbstractImplementationDataType TryGetAbstractIdtForDataPrototype(IAutosarDataPrototype variable);

        /// <summary>
        /// See <see cref="SwComponentType.TryGetAbstractIdtForModeDeclarationGroup"/>.
        /// </summary>
        IAbstractImplementationDataType TryGetAbstractIdtForModeDeclarationGroup(IModeDeclarationGroup mdg);

        /// <summary>
        /// See <see cref="SwComponentType.TryGetIdtForAdt"/>.
        /// </summary>
        IImplementationDataType TryGetIdtForAdt(IApplicationDataType adt);

        /// <summary>
        /// See <see cref="SwComponentType.TryGetIdtForDataPrototype"/>.
        /// </summary>
        IImplementationDataType TryGetIdtForDataPrototype(IAutosarDataPrototype variable);
    }
}
