using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using System.Collections;
using System.Xml.XPath;
using torneTec.ZalmeRa.Core.MetaModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
    /// <summary>
    /// The interface of <see cref="ImplementationDataType"/>.
    /// </summary>
    public interface IImplementationDataType : IAbstractImplementationDataType, ISplitCarrier, torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType.IImplementationDataTypeContent, SWComponentTemplate.Datatype.DataTypeMapSubtypes.IImplementationDataTypeRef, SWComponentTemplate.Datatype.AutosarDataPrototypeSubtypes.ITypeTref, DataDictionary.SwDataDefPropsContentSubtypes.IImplementationDataTypeRef
    {
        /// <summary>
        /// See <see cref="ImplementationDataType.GetResultingInternalInvalidValue"/>.
        /// </summary>
        double? GetResultingInternalInvalidValue();

        /// <summary>
        /// See <see cref="ImplementationDataType.CheckCanCreateConstant"/>.
        /// </summary>
        CanCreateConstantKind CheckCanCreateConstant();

        /// <summary>
        /// See <see cref="ImplementationDataType.GetResultingCompuMethod"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod.ICompuMethod GetResultingCompuMethod();
    }
}
