using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using EntityDescriptors = torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Interface of <see cref="SwDataDefPropsContent"/>: Class representing element 'SwDataDefPropsContent' from GUID '0cf1a383-9033-4505-bb17-96e76f3fa311'
    /// </summary>
    public interface ISwDataDefPropsContent : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject, ISplitCarrier
    {
        /// <summary>
        /// Descriptor for property 'InvalidValue' from GUID 'a6034f05-211d-41fa-822e-e1ef6e5bf87a'
        /// </summary>
        SwDataDefPropsContentDescriptors.IInvalidValueDescriptor InvalidValue { get; }

        /// <summary>
        /// Descriptor for attribute 'SwIsVirtual' from GUID 'bbd5d230-1761-4fe9-a13e-dc0bac4736dd'
        /// </summary>
        IPrimitiveDescriptor<bool?> SwIsVirtual { get; }

        /// <summary>
        /// Descriptor for property 'SwPointerTargetProps' from GUID '3754750a-1557-4ff1-aaad-c209b097c0a9'
        /// </summary>
        ICreateablePropertyDescriptor<ISwPointerTargetProps> SwPointerTargetProps { get; }

        /// <summary>
        /// Descriptor for reference 'SwRecordLayoutRef' from GUID '0f3b2b39-ad4a-4b49-9e45-3c8a286ea5f7'
        /// </summary>
        IARPropertyDescriptor<ISwRecordLayout> SwRecordLayoutRef { get; }

        /// <summary>
        /// Descriptor for property 'SwRefreshTiming' from GUID '42555b0f-a924-4c6b-8a55-b18eced0ece8'
        /// </summary>
        ICreateablePropertyDescriptor<IMultidimensionalTime> SwRefreshTiming { get; }

        /// <summary>
        /// Descriptor for reference 'UnitRef' from GUID '58fe431f-d5d6-4899-a958-abbe432983ee'
        /// </summary>
        IARPropertyDescriptor<IUnit> UnitRef { get; }

        /// <summary>
        /// Descriptor for reference 'ValueAxisDataTypeRef' from GUID '5d25ec10-0c11-43d4-8a2c-73ec6f737ff8'
        /// </summary>
        IARPropertyDescriptor<IApplicationPrimitiveDataType> ValueAxisDataTypeRef { get; }

        /// <summary>
        /// Checks the validity of the InvalidValue value
        /// </summary>
        ElementCheckResult CheckInvalidValue();

        /// <summary>
        /// Sets the valid of the InvalidValue value
        /// </summary>
        ElementCheckResult TrySetInvalidValue(String value);

        /// <summary>
        /// Sets the valid of the InvalidValue value
        /// </summary>
        ElementCheckResult TrySetInvalidValue(String value, IApplicationPrimitiveDataType dataType);

        /// <summary>
        /// Checks the current 'UnitRef' (might be invalid 'null').
        /// </summary>
        ElementCheckResult CheckUnitRef();

        /// <summary>
        /// Tries to assign a new value to 'UnitRef'.
        /// </summary>
        ElementCheckResult TrySetUnitRef(torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units.IUnit value);

        /// <summary>
        /// (only in ValueBlockSize) Property: IEntityDescriptor - 'StepSize' .Net Type: Real, Multiplicity: 0...1, InterfaceType: SwValueBlockSize.
        /// </summary>
        IPrimitiveDescriptor<double?> StepSize { get; }

        /// <summary>
        /// (only in ValueBlockSize) Property: IEntityDescriptor - 'SwValueBlockSizeMults' .Net Type: torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.NumericalValueVariationPoint, Multiplicity: 0...255, InterfaceType: SwValueBlockSize.
        /// </summary>
        ICreateableListDescriptor<INumericalValueVariationPoint> SwValueBlockSizeMults { get; }

        /// <summary>
        /// Additional information (comment) for an AUTOSAR element Property: IEntityDescriptor - 'Annotations' .Net Type: torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation.Annotation, Multiplicity: 0...255, InterfaceType: Annotation.
        /// </summary>
        ICreateableListDescriptor<IAnnotation> Annotations { get; }

        /// <summary>
        /// Property: IEntityDescriptor - 'SwAddrMethodRef' .Net Type: ISwAddrMethod, Multiplicity: 0...1, InterfaceType: SwaddrMethod.
        /// </summary>
        IARPropertyDescriptor<ISwAddrMethod> SwAddrMethodRef { get; }

        /// <summary>
        /// (only in ValueList) Property: IEntityDescriptor - 'SwAlignment' .Net Type: UInt, Multiplicity: 0...1, InterfaceType: SwValueList.
        /// </summary>
        IPrimitiveDescriptor<uint?> SwAlignment { get; }

        /// <summary>
        /// Property: IEntityDescriptor - 'BaseTypeRef' .Net Type: ISwBaseType, Multiplicity: 0...1, InterfaceType: BaseType.
        /// </summary>
        IARPropertyDescriptor<ISwBaseType> BaseTypeRef { get; }

        /// <summary>
        /// Checks that the CompuMethodRef can be set to the specified value.
        /// </summary>
        ElementCheckResult TrySetCompuMethodRef(ICompuMethod value);

        /// <summary>
        /// Checks if the CompuMethodRef can be set to the specified value
        /// </summary>
        ElementCheckResult CheckCompuMethodRef();

        /// <summary>
        /// Checks if the BaseTypeRef can be set to the specified value
        /// </summary>
        ElementCheckResult CheckBaseTypeRef();

        /// <summary>
        /// Checks that the BaseTypeRef can be set to the specified value.
        /// </summary>
        ElementCheckResult TrySetBaseTypeRef(ISwBaseType value);

        /// <summary>
        /// Gets the sw bit representation.
        /// </summary>
        EntityDescriptors.ICreateablePropertyDescriptor<ISwBitRepresentation> SwBitRepresentation { get; }

        /// <summary>
        /// Gets the sw calibration access.
        /// </summary>
        EntityDescriptors.IPrimitiveDescriptor<SwCalibrationAccessEnum> SwCalibrationAccess { get; }

        /// <summary>
        /// Gets the sw value block size.
        /// </summary>
        EntityDescriptors.ICreateablePropertyDescriptor<GenericStructure.VariantHandling.INumericalValueVariationPoint> SwValueBlockSize { get; }

        /// <summary>
        /// Gets the sw calprm axis set.
        /// </summary>
        EntityDescriptors.ICreateablePropertyDescriptor<ISwCalprmAxisSet> SwCalprmAxisSet { get; }

        /// <summary>
        /// Gets the sw text props.
        /// </summary>
        EntityDescriptors.ICreateablePropertyDescriptor<ISwTextProps> SwTextProps { get; }

        /// <summary>
        /// Gets the sw comparison variables.
        /// </summary>
        EntityDescriptors.ICreateableListDescriptor<ISwVariableRefProxy> SwComparisonVariables { get; }

        /// <summary>
        /// Gets the compu method ref.
        /// </summary>
        EntityDescriptors.IARPropertyDescriptor<AsamHdo.ComputationMethod.ICompuMethod> CompuMethodRef { get; }

        /// <summary>
        /// Gets the data constr ref.
        /// </summary>
        EntityDescriptors.IARPropertyDescriptor<AsamHdo.Constraints.IDataConstr> DataConstrRef { get; }

        /// <summary>
        /// Gets the display format.
        /// </summary>
        EntityDescriptors.IPrimitiveDescriptor<string> DisplayFormat { get; }

        /// <summary>
        /// Gets the implementation data type ref.
        /// </summary>
        EntityDescriptors.IARPropertyDescriptor<SwDataDefPropsContentSubtypes.IImplementationDataTypeRef> ImplementationDataTypeRef { get; }

        /// <summary>
        /// Gets the sw host variable.
        /// </summary>
        EntityDescriptors.ICreateablePropertyDescriptor<ISwVariableRefProxy> SwHostVariable { get; }

        /// <summary>
        /// Gets the sw impl policy.
        /// </summary>
        EntityDescriptors.IPrimitiveDescriptor<SwImplPolicyEnum> SwImplPolicy { get; }

        /// <summary>
        /// Gets the additional native type qualifier.
        /// </summary>
        EntityDescriptors.IPrimitiveDescriptor<string> AdditionalNativeTypeQualifier { get; }

        /// <summary>
        /// Gets the sw intended resolution.
        /// </summary>
        EntityDescriptors.IPrimitiveDescriptor<double?> SwIntendedResolution { get; }

        /// <summary>
        /// Gets the sw interpolation method.
        /// </summary>
        EntityDescriptors.IPrimitiveDescriptor<string> SwInterpolationMethod { get; }

        /// <summary>
        /// Gets the sw data dependency.
        /// </summary>
        EntityDescriptors.ICreateablePropertyDescriptor<ISwDataDependency> SwDataDependency { get; }

        /// <summary>
        /// The formula proxy of SwValueBlockSize.
        /// </summary>
        IDoubleFormula SwValueBlockSizeProxy { get; }

        /// <summary>
        /// Checks the current 'DataConstrRef' against the owner's multiplicity.
        /// </summary>
        ElementCheckResult CheckDataConstrRef();

        /// <summary>
        /// Tries to assign a new value to 'DataConstrRef'.
        /// </summary>
        ElementCheckResult TrySetDataConstrRef(IDataConstr value);

        /// <summary>
        /// Checks the current 'ImplementationDataTypeRef' against the owner's multiplicity.
        /// </summary>
        ElementCheckResult CheckImplementationDataTypeRef();

        /// <summary>
        /// Tries to assign a new value to 'ImplementationDataTypeRef'.
        /// </summary>
        ElementCheckResult TrySetImplementationDataTypeRef(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes.IImplementationDataType value);

        /// <summary>
        /// Tries to assign a new value to 'SwImplPolicy'.
        /// </summary>
        ElementCheckResult TrySetSwImplPolicy(SwImplPolicyEnum value);

        /// <summary>
        /// Checks the current 'SwTextProps' against the owner's multiplicity.
        /// </summary>
        ElementCheckResult CheckSwTextProps();

        /// <summary>
        /// Checks the current 'SwValueBlockSize' against the owner's multiplicity.
        /// </summary>
        ElementCheckResult CheckSwValueBlockSize();
    }
}
