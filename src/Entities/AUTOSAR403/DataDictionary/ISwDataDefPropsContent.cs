using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.BaseTypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Units;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Annotation;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    /// <summary>
    /// The interface of <see cref="SwDataDefPropsContent"/>.
    /// </summary>
    public interface ISwDataDefPropsContent : IARObject
    {
        /// <summary>
        /// Provides a <see cref="IORPropertyDescriptor"/> for the initialized <see
        /// cref="ICompuMethod"/>-Object in <see cref="CompuMethodRef"/>. This is the way to do OR/Mapping.
        /// </summary>
        IORPropertyDescriptor<ICompuMethod> CompuMethodRef { get; }

        /// <summary>Success if the current CompuMethodRef is valid.</summary>
        ElementCheckResult CheckCompuMethodRef();

        /// <summary>Sets CompuMethodRef to <paramref name="value"/> if the checks allow it.</summary>
        ElementCheckResult TrySetCompuMethodRef(ICompuMethod value);

        /// <summary>Gets the single InvalidValue property.</summary>
        SwDataDefPropsContentDescriptors.IInvalidValueDescriptor InvalidValue { get; }

        /// <summary>Success if the current InvalidValue is valid.</summary>
        ElementCheckResult CheckInvalidValue();

        /// <summary>Sets InvalidValue to <paramref name="value"/> if the checks allow it.</summary>
        ElementCheckResult TrySetInvalidValue(string value);

        /// <summary>Sets InvalidValue from <paramref name="value"/>, read as a value of <paramref name="dataType"/>, if the checks allow it.</summary>
        ElementCheckResult TrySetInvalidValue(string value, IApplicationPrimitiveDataType dataType);

        /// <summary>
        /// Provides a <see cref="IORPropertyDescriptor"/> for the initialized <see
        /// cref="IDataConstr"/>-Object in <see cref="DataConstrRef"/>. This is the way to do OR/Mapping.
        /// </summary>
        IORPropertyDescriptor<IDataConstr> DataConstrRef { get; }

        /// <summary>Success if the current DataConstrRef is valid.</summary>
        ElementCheckResult CheckDataConstrRef();

        /// <summary>
        /// Owner.Owner is cast to IHasSwDataDefProps without a check. The element that owns this content
        /// must implement that interface, or an InvalidCastException is thrown.
        /// </summary>
        ElementCheckResult TrySetDataConstrRef(IDataConstr value);

        /// <summary>
        /// Provides a <see cref="IORPropertyDescriptor"/> for the initialized <see
        /// cref="ISwBaseType"/>-Object in <see cref="BaseTypeRef"/>. This is the way to do OR/Mapping.
        /// </summary>
        IORPropertyDescriptor<ISwBaseType> BaseTypeRef { get; }

        /// <summary>Success if the current BaseTypeRef is valid.</summary>
        ElementCheckResult CheckBaseTypeRef();

        /// <summary>Sets BaseTypeRef to <paramref name="value"/> if the checks allow it.</summary>
        ElementCheckResult TrySetBaseTypeRef(ISwBaseType value);

        /// <summary>Gets the reference for the ImplementationDataTypeRef property.</summary>
        IORPropertyDescriptor<IImplementationDataType> ImplementationDataTypeRef { get; }

        /// <summary>Sets ImplementationDataTypeRef to <paramref name="value"/> if the checks allow it.</summary>
        ElementCheckResult TrySetImplementationDataTypeRef(IImplementationDataType value);

        /// <summary>Success if the current ImplementationDataTypeRef is valid.</summary>
        ElementCheckResult CheckImplementationDataTypeRef();

        /// <summary>Gets the value of the AdditionalNativeTypeQualifier property.</summary>
        IPrimitiveDescriptor<string> AdditionalNativeTypeQualifier { get; }

        /// <summary>Gets the list of the Annotations property.</summary>
        ICreateableListDescriptor<IAnnotation> Annotations { get; }

        /// <summary>
        /// Descriptors are created on first access and cached in a backing field; the getter is not
        /// synchronized, so two threads reading at once may each build one and the last write wins.
        /// </summary>
        IPrimitiveDescriptor<string> DisplayFormat { get; }

        /// <summary>Gets the value of the McFunction property.</summary>
        IPrimitiveDescriptor<string> McFunction { get; }

        /// <summary>
        /// Provides a <see cref="IORPropertyDescriptor"/> for the initialized <see
        /// cref="ISwAddrMethod"/>-Object in <see cref="SwAddrMethodRef"/>. This is the way to do
        /// OR/Mapping.
        /// </summary>
        IORPropertyDescriptor<ISwAddrMethod> SwAddrMethodRef { get; }

        /// <summary>
        /// Provides a <see cref="IPrimitiveDescriptor"/> for the initialized <see
        /// cref="System.Nullable<uint>"/>-Object in <see cref="SwAlignment"/>. This is the way to do
        /// OR/Mapping.
        /// </summary>
        IPrimitiveDescriptor<System.Nullable<uint>> SwAlignment { get; }

        /// <summary>
        /// Provides a <see cref="ICreateablePropertyDescriptor"/> for the initialized <see
        /// cref="ISwBitRepresentation"/>-Object in <see cref="SwBitRepresentation"/>. This is the way to do
        /// OR/Mapping.
        /// </summary>
        ICreateablePropertyDescriptor<ISwBitRepresentation> SwBitRepresentation { get; }

        /// <summary>
        /// Provides a <see cref="IPrimitiveDescriptor"/> for the initialized <see
        /// cref="SwCalibrationAccessEnum"/>-Object in <see cref="SwCalibrationAccess"/>. This is the way to
        /// do OR/Mapping.
        /// </summary>
        IPrimitiveDescriptor<SwCalibrationAccessEnum> SwCalibrationAccess { get; }

        /// <summary>
        /// Provides a <see cref="ICreateablePropertyDescriptor"/> for the initialized <see
        /// cref="ISwCalprmAxisSet"/>-Object in <see cref="SwCalprmAxisSet"/>. This is the way to do
        /// OR/Mapping.
        /// </summary>
        ICreateablePropertyDescriptor<ISwCalprmAxisSet> SwCalprmAxisSet { get; }

        /// <summary>
        /// Provides a <see cref="ICreateableListDescriptor"/> for the initialized <see
        /// cref="ISwVariableRefProxy"/>-Objects in <see cref="SwComparisonVariables"/>. This is the way to
        /// do OR/Mapping.
        /// </summary>
        ICreateableListDescriptor<ISwVariableRefProxy> SwComparisonVariables { get; }

        /// <summary>
        /// Provides a <see cref="ICreateablePropertyDescriptor"/> for the initialized <see
        /// cref="ISwDataDependency"/>-Object in <see cref="SwDataDependency"/>. This is the way to do
        /// OR/Mapping.
        /// </summary>
        ICreateablePropertyDescriptor<ISwDataDependency> SwDataDependency { get; }

        /// <summary>Gets the single SwHostVariable property.</summary>
        ICreateablePropertyDescriptor<ISwVariableRefProxy> SwHostVariable { get; }

        /// <summary>Gets the value of the SwImplPolicy property.</summary>
        IPrimitiveDescriptor<SwImplPolicyEnum> SwImplPolicy { get; }

        /// <summary>Gets the value of the SwIntendedResolution property.</summary>
        IPrimitiveDescriptor<double?> SwIntendedResolution { get; }

        /// <summary>Gets the value of the SwInterpolationMethod property.</summary>
        IPrimitiveDescriptor<string> SwInterpolationMethod { get; }

        /// <summary>Gets the value of the SwIsVirtual property.</summary>
        IPrimitiveDescriptor<bool?> SwIsVirtual { get; }

        /// <summary>Gets the single SwPointerTargetProps property.</summary>
        ICreateablePropertyDescriptor<ISwPointerTargetProps> SwPointerTargetProps { get; }

        /// <summary>Gets the reference for the SwRecordLayoutRef property.</summary>
        IORPropertyDescriptor<ISwRecordLayout> SwRecordLayoutRef { get; }

        /// <summary>Gets the descriptor of the property SwRefreshTiming.</summary>
        ICreateablePropertyDescriptor<IMultidimensionalTime> SwRefreshTiming { get; }

        /// <summary>
        /// Provides a <see cref="ICreateablePropertyDescriptor"/> for the initialized <see
        /// cref="ISwTextProps"/>-Object in <see cref="SwTextProps"/>. This is the way to do OR/Mapping.
        /// </summary>
        ICreateablePropertyDescriptor<ISwTextProps> SwTextProps { get; }

        /// <summary>
        /// Provides a <see cref="ICreateablePropertyDescriptor"/> for the initialized <see
        /// cref="INumericalValueVariationPoint"/>-Object in <see cref="SwValueBlockSize"/>. This is the way
        /// to do OR/Mapping.
        /// </summary>
        ICreateablePropertyDescriptor<INumericalValueVariationPoint> SwValueBlockSize { get; }

        /// <summary>Gets the descriptor of the property UnitRef.</summary>
        IORPropertyDescriptor<IUnit> UnitRef { get; }

        /// <summary>Gets the descriptor of the property ValueAxisDataTypeRef.</summary>
        IORPropertyDescriptor<IApplicationPrimitiveDataType> ValueAxisDataTypeRef { get; }
    }
}
