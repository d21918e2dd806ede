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
        /// See <see cref="InternalBehavior.TryGetAbstractIdtForAdt"/>.
        /// </summary>
        IAbstractImplementationDataType TryGetAbstractIdtForAdt(IApplicationDataType adt);

        /// <summary>
        /// See <see cref="InternalBehavior.TryGetAbstractIdtForModeDeclarationGroup"/>.
        /// </summary>
        IAbstractImplementationDataType TryGetAbstractIdtForModeDeclarationGroup(IModeDeclarationGroup mdg);
    }
}
