using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    /// <summary>
    /// The interface of <see cref="DataTypeMappingSet"/>.
    /// </summary>
    public interface IDataTypeMappingSet : IARElement
    {
        /// <summary>
        /// See <see cref="DataTypeMappingSet.DataTypeMaps"/>.
        /// </summary>
        ICreateableListDescriptor<IDataTypeMap> DataTypeMaps { get; }

        /// <summary>
        /// See <see cref="DataTypeMappingSet.TryGetAbstractIdtForAdt"/>.
        /// </summary>
        IAbstractImplementationDataType TryGetAbstractIdtForAdt(IApplicationDataType adt);

        /// <summary>
        /// See <see cref="DataTypeMappingSet.TryGetAbstractIdtForModeDeclarationGroup"/>.
        /// </summary>
        IAbstractImplementationDataType TryGetAbstractIdtForModeDeclarationGroup(IModeDeclarationGroup mdg);

        /// <summary>
        /// See <see cref="DataTypeMappingSet.TryGetIdtForAdt"/>.
        /// </summary>
        IImplementationDataType TryGetIdtForAdt(IApplicationDataType adt);

        /// <summary>
        /// See <see cref="DataTypeMappingSet.TryGetIdtForModeDeclarationGroup"/>.
        /// </summary>
        IImplementationDataType TryGetIdtForModeDeclarationGroup(IModeDeclarationGroup mdg);

        /// <summary>
        /// See <see cref="DataTypeMappingSet.TryUpdateDataMappings"/>.
        /// </summary>
        void TryUpdateDataMappings(HashSet<IApplicationDataType> set);
    }
}
