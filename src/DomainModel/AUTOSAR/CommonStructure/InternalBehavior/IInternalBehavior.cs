using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using System;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior
{
    /// <summary>
    /// The interface of <see cref="InternalBehavior"/>.
    /// </summary>
    public interface IInternalBehavior : IIdentifiable, ISplitCarrier
    {
        /// <summary>
        /// Gets ConstantValueMappingRefs.
        /// </summary>
        IARSplittableListDescriptor<IConstantSpecificationMappingSet> ConstantValueMappingRefs { get; }

        /// <summary>
        /// This element refers to the DataTypeMappings that contain the mappings from data types used for variables, data element modes etc. to AUTOSAR implementation data types
        /// </summary>
        IARSplittableListDescriptor<IDataTypeMappingSet> DataTypeMappingRefs { get; }

        /// <summary>
        /// See <see cref="InternalBehavior.TryGetIdtForAdt"/>.
        /// </summary>
        IImplementationDataType TryGetIdtForAdt(IApplicationDataType adt);

        /// <summary>
        /// See <see cref="InternalBehavior.TryGetAbstractIdtForAdt"/>.
        /// </summary>
        IAbstractImplementationDataType TryGetAbstractIdtForAdt(IApplicationDataType adt);

        /// <summary>
        /// See <see cref="InternalBehavior.TryGetIdtForModeDeclarationGroup"/>.
        /// </summary>
        IImplementationDataType TryGetIdtForModeDeclarationGroup(IModeDeclarationGroup mdg);

        /// <summary>
        /// See <see cref="InternalBehavior.TryGetAbstractIdtForModeDeclarationGroup"/>.
        /// </summary>
        IAbstractImplementationDataType TryGetAbstractIdtForModeDeclarationGroup(IModeDeclarationGroup mdg);

        /// <summary>
        /// See <see cref="InternalBehavior.GatherUsedIdts"/>.
        /// </summary>
        void GatherUsedIdts(HashSet<IAbstractImplementationDataType> set);

        /// <summary>
        /// See <see cref="InternalBehavior.Store"/>.
        /// </summary>
        void Store();

        /// <summary>
        /// See <see cref="InternalBehavior.Restore"/>.
        /// </summary>
        void Restore(Func<string, string> autosarFileConverter, string migrationExportDirectory);

        /// <summary>
        /// See <see cref="InternalBehavior.TryGetMappedConstantSpecification"/>.
        /// </summary>
        IConstantSpecification TryGetMappedConstantSpecification(IConstantSpecification value);
    }
}
