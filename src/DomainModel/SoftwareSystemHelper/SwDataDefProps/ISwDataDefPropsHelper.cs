using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps
{
    /// <summary>
    /// Interface of <see cref="SwDataDefPropsHelper"/>: Implementation for helper to ISwDataDefProps structure. It contains dedicated variables for special properties.
    /// </summary>
    public interface ISwDataDefPropsHelper
    {
        /// <summary>
        /// Gets or sets the sw data dependency.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ISwDataDependency SwDataDependency { get; set; }

        /// <summary>
        /// Adds the sw data def props of an implementation data type or element, and those of the types it refers to
        /// (category TYPE_REFERENCE), unless the references are circular.
        /// </summary>
        void AddValues(IImplementationDataTypeContent idt);

        /// <summary>
        /// Add Values from an aggregation id. Let internal working like fallowing example demonstrate Variable a is part of IIdt i1 Variable b is part of IIdt i2 i1 referenced ITypeReference i3 i2 referenced ITypeReference i3 i3 referenced IIdt i4 i4 referenced IIdt self a and b results to: i1:0 i2:0 i3:a;b;0 
        /// </summary>
        void AddValues(ISwDataDefPropsContent props, IHasSwDataDefProps owner);

        /// <summary>
        /// The list is created once and only read through this getter, so callers add to the same list that AddValues fills.
        /// </summary>
        List<IAnnotation> Annotations { get; }

        /// <summary>
        /// Gets the additional native type qualifier.
        /// </summary>
        string AdditionalNativeTypeQualifier { get; set; }

        /// <summary>
        /// Gets the sw addr method ref.
        /// </summary>
        ISwAddrMethod SwAddrMethodRef { get; set; }

        /// <summary>
        /// Gets the sw alignment.
        /// </summary>
        uint? SwAlignment { get; set; }

        /// <summary>
        /// Gets the sw bit representation.
        /// </summary>
        ISwBitRepresentation SwBitRepresentation { get; set; }

        /// <summary>
        /// Gets the sw calibration access.
        /// </summary>
        SwCalibrationAccessEnum SwCalibrationAccess { get; set; }

        /// <summary>
        /// Gets the sw calprm axis set.
        /// </summary>
        ISwCalprmAxisSet SwCalprmAxisSet { get; set; }

        /// <summary>
        /// Gets the sw host variable.
        /// </summary>
        ISwVariableRefProxy SwHostVariable { get; set; }

        /// <summary>
        /// Gets the sw impl policy.
        /// </summary>
        SwImplPolicyEnum SwImplPolicy { get; set; }

        /// <summary>
        /// Gets the sw intended resolution.
        /// </summary>
        double? SwIntendedResolution { get; set; }

        /// <summary>
        /// Gets the sw interpolation method.
        /// </summary>
        string SwInterpolationMethod { get; set; }

        /// <summary>
        /// Gets the sw is virtual.
        /// </summary>
        bool? SwIsVirtual { get; set; }

        /// <summary>
        /// Gets the sw pointer target props.
        /// </summary>
        ISwPointerTargetProps SwPointerTargetProps { get; set; }

        /// <summary>
        /// Gets the sw record layout ref.
        /// </summary>
        ISwRecordLayout SwRecordLayoutRef { get; set; }

        /// <summary>
        /// Gets the sw refresh timing.
        /// </summary>
        IMultidimensionalTime SwRefreshTiming { get; set; }

        /// <summary>
        /// Gets the sw text props.
        /// </summary>
        ISwTextProps SwTextProps { get; set; }

        /// <summary>
        /// Gets the sw value block size.
        /// </summary>
        INumericalValueVariationPoint SwValueBlockSize { get; set; }

        /// <summary>
        /// Gets the sw value block size proxy.
        /// </summary>
        IDoubleFormula SwValueBlockSizeProxy { get; set; }

        /// <summary>
        /// Gets the unit ref.
        /// </summary>
        IUnit UnitRef { get; set; }

        /// <summary>
        /// Gets the value axis data type ref.
        /// </summary>
        IApplicationPrimitiveDataType ValueAxisDataTypeRef { get; set; }

        /// <summary>
        /// Gets the base type ref.
        /// </summary>
        ISwBaseType BaseTypeRef { get; set; }

        /// <summary>
        /// Gets the compu method ref.
        /// </summary>
        ICompuMethod CompuMethodRef { get; set; }

        /// <summary>
        /// Gets the data constr ref.
        /// </summary>
        IDataConstr DataConstrRef { get; set; }

        /// <summary>
        /// Gets the display format.
        /// </summary>
        string DisplayFormat { get; set; }

        /// <summary>
        /// Gets the implementation data type ref.
        /// </summary>
        IImplementationDataType ImplementationDataTypeRef { get; set; }

        /// <summary>
        /// Gets the invalid value.
        /// </summary>
        IValueSpecification InvalidValue { get; set; }

        /// <summary>
        /// Gets the sw comparison variables.
        /// </summary>
        IList<ISwVariableRefProxy> SwComparisonVariables { get; }

        /// <summary>
        /// Gets the step size.
        /// </summary>
        double? StepSize { get; set; }
    }
}
