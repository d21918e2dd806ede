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
        /// In case of complex data type this role aggregates the elements
        /// </summary>
        ICreateableListDescriptor<IImplementationDataTypeElement> SubElements { get; }

        /// <summary>
        /// See <see cref="ImplementationDataType.GetResultingInternalInvalidValue"/>.
        /// </summary>
        double? GetResultingInternalInvalidValue();

        /// <summary>
        /// See <see cref="ImplementationDataType.CheckCanCreateConstant"/>.
        /// </summary>
        CanCreateConstantKind CheckCanCreateConstant();

        /// <summary>
        /// See <see cref="ImplementationDataType.GetDataConstr"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints.IDataConstr GetDataConstr();

        /// <summary>
        /// This attribute is used to specify a profile for the behavior of dynamic arrays handled by the RTE. More precisely, it specifies the behavior related to the runtime variable which stores the effective number of elements of a dynamic array..
        /// </summary>
        IPrimitiveDescriptor<string> DynamicArraySizeProfile { get; }

        /// <summary>
        /// Gets the first and last sub element of the struct, that are the size indication and the payload field respectively.
        /// </summary>
        bool GetSizeIndicatorAndPayload(out IImplementationDataTypeElement sizeField, out IImplementationDataTypeElement payloadField, IList<RawMessage> report = null);

        /// <summary>
        /// Calculates the distance in bits to the given range returns int.MaxValue if the datatype has no base type or its data constraints are not completely within the given range
        /// </summary>
        int DistanceToRange(double min, double max, bool preferUnsigned);

        /// <summary>
        /// See <see cref="ImplementationDataType.CheckArrayConstantStructure"/>.
        /// </summary>
        ElementCheckResult CheckArrayConstantStructure(IValueSpecification value, out ElementCheckResult rangeResult, ISwDataDefPropsHelper props);

        /// <summary>
        /// Checks whether the base type of this IDT is a signed integer.
        /// </summary>
        bool IsSignedInteger();

        /// <summary>
        /// Checks whether the base type of this IDT is an unsigned integer.
        /// </summary>
        bool IsUnsignedInteger();

        /// <summary>
        /// Checks whether the base type of this IDT is an integer.
        /// </summary>
        bool IsInteger();

        /// <summary>
        /// Gets the size in bytes, taken from the base type or else from the platform type of the short name.
        /// </summary>
        uint GetSizeInBytes();

        /// <summary>
        /// Helper method in order to calculate memory layout of the IDT
        /// </summary>
        IEnumerable<BaseTypeEnum> GetMemoryLayout();

        /// <summary>
        /// See <see cref="ImplementationDataType.BuildRecordConstantValue"/>.
        /// </summary>
        ElementCheckResult BuildRecordConstantValue(IRecordValueSpecification value);

        /// <summary>
        /// See <see cref="ImplementationDataType.BuildArrayConstantValue"/>.
        /// </summary>
        ElementCheckResult BuildArrayConstantValue(IArrayValueSpecification value);

        /// <summary>
        /// Returns an enumeration indicating the data type the IImplementationDataType is based on.
        /// </summary>
        BaseTypeEnum GetBaseTypeEnum();

        /// <summary>
        /// Returns the ISwBaseType the ImplementationDataType is based on.
        /// </summary>
        ISwBaseType GetBaseType();

        /// <summary>
        /// Returns the minimum value for a specific baseType.
        /// </summary>
        double? GetBaseTypeMinValue();

        /// <summary>
        /// Returns the maximum value for a specific baseType.
        /// </summary>
        double? GetBaseTypeMaxValue();

        /// <summary>
        /// See <see cref="ImplementationDataType.GetTypeReference"/>.
        /// </summary>
        IImplementationDataType GetTypeReference();

        /// <summary>
        /// Establishes a reference to an IImplementationDataType for the IImplementationDataType.
        /// </summary>
        ElementCheckResult TrySetTypeReference(IImplementationDataType value);

        /// <summary>
        /// See <see cref="ImplementationDataType.GetResultingCompuMethod"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod.ICompuMethod GetResultingCompuMethod();

        /// <summary>
        /// Returns the array element of an array implementation data type.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes.IImplementationDataTypeElement GetArrayElement();

        /// <summary>
        /// Sets the array size.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetEffectiveArraySize(string value);

        /// <summary>
        /// Gets the <c>ArraySize</c> attribute of the first implementation data type element.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IPositiveIntegerValueVariationPoint GetEffectiveArraySize();

        /// <summary>
        /// Gets the <c>arraySizeSemantics</c> attribute of the subelement.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes.ArraySizeSemanticsEnum GetEffectiveArraySizeSemantics();

        /// <summary>
        /// Sets the <c>arraySizeSemantics</c> of subelement.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetEffectiveArraySizeSemantics(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes.ArraySizeSemanticsEnum value);

        /// <summary>
        /// Gets the <c>SwImplPolicy</c> of this data type
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwImplPolicyEnum GetSwImplPolicy();
    }
}
