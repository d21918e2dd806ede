/*
 * Part of the implementation data type element that sets, per category string, how often each
 * SwDataDefProps property may occur, and checks constant values against the element's layout.
 * CheckConstantValueStructure first resolves constant references. It then dispatches on Category
 * to scalar, array, record or type-reference checks, and these call CheckConstantValueStructure
 * again for each nested value. A single props helper is passed down through arrays and type
 * references, but each record field starts without one. Range findings are AND-combined into the
 * out parameter, and the first structural failure ends the walk. The Build methods fill array or
 * record value specifications with one created entry per slot, and CheckIsCompatible hands off to
 * ImplementationDataType.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Threading;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.SerializationProperties;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.SerializationProperties.TlvDataIdDefinitionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer.InstanceRef;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer.InstanceRef.ImplementationDataTypeElementInPortInterfaceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.Exceptions;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.DomainModel.Utility.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps;

#nullable enable
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;

public partial class ImplementationDataTypeElement : AbstractImplementationDataTypeElement, ISupportsDependencyDeletion, IEntityId, IImplementationDataTypeElement, IHasSwDataDefProps, IImplementationDataTypeContent, IAutosarDataTypeCommonBase, IIdentifiable, IAmANamespace, IBaseElement, ICloneableEntity, IContainsIcons, IHasAdminData, IMultilanguageReferrable, IReferrable, IComparable<IReferrable>, IAmNamedUniquely, IARObject, IEntityInRootAutosar, IReferrableRef, IObjectRefs, ILcObjectRef, IUseInsteadRefs, IFirstElementRefs, ISecondElementRefs, ISdxRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes.IReferrableRef, IValueRef, IAbstractImplementationDataTypeElement, IElementRefs, ISourceElementRefs, IContextElementRef, ITargetRef, IIdentifiableRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, IRepresentedModelElementRef, IAtpClassifier, IAtpFeature, IAtpStructureElement, ISplitCarrier, ISplittable, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.ImplementationElementInParameterInstanceRefSubtypes.ITargetRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ArVariableInImplementationDataInstanceRefSubtypes.IContextDataPrototypeRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ArVariableInImplementationDataInstanceRefSubtypes.ITargetDataPrototypeRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ArParameterInImplementationDataInstanceRefSubtypes.IContextDataPrototypeRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ArParameterInImplementationDataInstanceRefSubtypes.ITargetDataPrototypeRef, ITlvImplementationDataTypeElementRef, IContextImplementationDataElementRefs, ITargetImplementationDataTypeElementRef
{
  // Both reference categories need exactly one pointer-target props entry, and the other known
  // categories allow none. Any other category string falls to the default of 0 to uint.MaxValue,
  // which sets no limit.
  public SwDataDefPropsMultiplicity SwPointerTargetPropsMultiplicity => this.Category.Value switch
  {
    "DATA_REFERENCE" => new SwDataDefPropsMultiplicity(1U, 1U),
    "FUNCTION_REFERENCE" => new SwDataDefPropsMultiplicity(1U, 1U),
    "TYPE_REFERENCE" => new SwDataDefPropsMultiplicity(0U, 0U),
    "VALUE" => new SwDataDefPropsMultiplicity(0U, 0U),
    "UNION" => new SwDataDefPropsMultiplicity(0U, 0U),
    "ARRAY" => new SwDataDefPropsMultiplicity(0U, 0U),
    "STRUCTURE" => new SwDataDefPropsMultiplicity(0U, 0U),
    _ => new SwDataDefPropsMultiplicity(0U, uint.MaxValue),
  };

  // Unlike SwPointerTargetPropsMultiplicity, only DATA_REFERENCE requires this nested entry, so
  // FUNCTION_REFERENCE gives 0..0 here.
  public SwDataDefPropsMultiplicity SwPointerTargetProps_SwDataDefPropsMultiplicity => this.Category.Value switch
  {
    "DATA_REFERENCE" => new SwDataDefPropsMultiplicity(1U, 1U),
    "TYPE_REFERENCE" => new SwDataDefPropsMultiplicity(0U, 0U),
    "VALUE" => new SwDataDefPropsMultiplicity(0U, 0U),
    "UNION" => new SwDataDefPropsMultiplicity(0U, 0U),
    "ARRAY" => new SwDataDefPropsMultiplicity(0U, 0U),
    "FUNCTION_REFERENCE" => new SwDataDefPropsMultiplicity(0U, 0U),
    "STRUCTURE" => new SwDataDefPropsMultiplicity(0U, 0U),
    _ => new SwDataDefPropsMultiplicity(0U, uint.MaxValue),
  };

  // Mirrors the property above: only FUNCTION_REFERENCE must carry exactly one function pointer
  // signature.
  public SwDataDefPropsMultiplicity SwPointerTargetProps_FunctionPointerSignatureMultiplicity => this.Category.Value switch
  {
    "FUNCTION_REFERENCE" => new SwDataDefPropsMultiplicity(1U, 1U),
    "VALUE" => new SwDataDefPropsMultiplicity(0U, 0U),
    "UNION" => new SwDataDefPropsMultiplicity(0U, 0U),
    "ARRAY" => new SwDataDefPropsMultiplicity(0U, 0U),
    "DATA_REFERENCE" => new SwDataDefPropsMultiplicity(0U, 0U),
    "TYPE_REFERENCE" => new SwDataDefPropsMultiplicity(0U, 0U),
    "STRUCTURE" => new SwDataDefPropsMultiplicity(0U, 0U),
    _ => new SwDataDefPropsMultiplicity(0U, uint.MaxValue),
  };

  public SwDataDefPropsMultiplicity SwRecordLayoutMultiplicity => SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.Category.Value, 0U, 0U);

  // Refresh timing is optional (0..1) for VALUE, UNION, ARRAY and STRUCTURE, and forbidden for the
  // three reference categories.
  public SwDataDefPropsMultiplicity SwRefreshTimingMultiplicity => this.Category.Value switch
  {
    "VALUE" => new SwDataDefPropsMultiplicity(0U, 1U),
    "UNION" => new SwDataDefPropsMultiplicity(0U, 1U),
    "ARRAY" => new SwDataDefPropsMultiplicity(0U, 1U),
    "DATA_REFERENCE" => new SwDataDefPropsMultiplicity(0U, 0U),
    "TYPE_REFERENCE" => new SwDataDefPropsMultiplicity(0U, 0U),
    "FUNCTION_REFERENCE" => new SwDataDefPropsMultiplicity(0U, 0U),
    "STRUCTURE" => new SwDataDefPropsMultiplicity(0U, 1U),
    _ => new SwDataDefPropsMultiplicity(0U, uint.MaxValue),
  };

  public SwDataDefPropsMultiplicity SwTextPropsMultiplicity => SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.Category.Value, 0U, 0U);

  public SwDataDefPropsMultiplicity SwValueBlockSizeMultiplicity => SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.Category.Value, 0U, 0U);

  public SwDataDefPropsMultiplicity UnitMultiplicity => SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.Category.Value, 0U, 0U);

  public SwDataDefPropsMultiplicity ValueAxisDataTypeMultiplicity => SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(this.Category.Value, 0U, 0U);

  // Returns the structural result and, through rangeResult, the combined range findings.
  // rangeResult is set to Empty before any return, so callers can always AND it in.
  public ElementCheckResult CheckConstantValueStructure(IValueSpecification? value, out ElementCheckResult rangeResult, ISwDataDefPropsHelper? props)
  {
    rangeResult = ElementCheckResult.Empty;
    // A missing value gives Empty, the same result the success paths return, so an absent constant
    // passes.
    if (value == null)
      return ElementCheckResult.Empty;
    IValueSpecification original = value;
    // Resolution can give null, for example when a reference points at nothing. The original is
    // kept so the error message can name what was written instead of the resolved null.
    value = ConstantValueHelper.ResolveReference(value);
    if (value == null)
      return new ElementCheckResult((Func<RawMessage>) (() => SoftwareSystemsMessages.MissingConstantReference(original)), (Func<Exception>) (() => (Exception) new ConstantValueException(SoftwareSystemsMessages.MissingConstantReference(original))));
    // The message and exception are built lazily through delegates, so nothing is formatted unless
    // the caller reads the failure.
    if (value is NotAvailableValueSpecification)
      return new ElementCheckResult((Func<RawMessage>) (() => SoftwareSystemsMessages.NotAvailableValueSpecificationUsage((IImplementationDataTypeElement) this, value)), (Func<Exception>) (() => (Exception) new ConstantValueException(SoftwareSystemsMessages.NotAvailableValueSpecificationUsage((IImplementationDataTypeElement) this, value))));
    // If a caller-supplied helper exists, this element's properties are added to it, which keeps
    // values gathered from outer types. Otherwise a fresh helper starts from this element alone.
    if (props != null)
      props.AddValues((IImplementationDataTypeContent) this);
    else
      props = (ISwDataDefPropsHelper) new SwDataDefPropsHelper((IImplementationDataTypeContent) this);
    switch (this.Category.Value)
    {
      case "VALUE":
        // Scalars are checked against a range derived from the data constraint and compu method
        // held in the merged props, not only this element's own.
        return ImplementationDataType.CheckScalarConstantStructure(this, value, out rangeResult, props.CompuMethodRef, this.GetBaseType(), this.ResultingMinValue(props.DataConstrRef, props.CompuMethodRef), this.ResultingMaxValue(props.DataConstrRef, props.CompuMethodRef));
      case "ARRAY":
        // The check runs on the array element type. A value that is not an array becomes null
        // through the as cast, so CheckArrayConstantStructure then fails its type test and reports
        // Constr1224 with a null value.
        return ((IImplementationDataTypeContent) this.GetArrayElement()).CheckArrayConstantStructure((IValueSpecification) (value as IArrayValueSpecification), out rangeResult, props);
      case "STRUCTURE":
        // Record fields receive no props here; each sub-element builds its own helper.
        return this.CheckRecordConstantStructure(value, out rangeResult);
      case "TYPE_REFERENCE":
        return this.CheckConstantTypeReferenceStructure(value, out rangeResult, props);
      // UNION, both pointer categories and unknown categories are not checked and pass.
      default:
        return ElementCheckResult.Empty;
    }
  }

  // Fields are paired with SubElements by position, so field order must match sub-element order.
  private ElementCheckResult CheckRecordConstantStructure(IValueSpecification value, out ElementCheckResult rangeResult)
  {
    rangeResult = ElementCheckResult.Empty;
    if (!(value is IRecordValueSpecification record))
      return new ElementCheckResult((Func<RawMessage>) (() => SoftwareSystemsMessages.Constr1223((IImplementationDataTypeElement) this, value)), (Func<Exception>) (() => (Exception) new ConstantValueException(SoftwareSystemsMessages.Constr1223((IImplementationDataTypeElement) this, value))));
    // For example, a record with 3 fields against 2 sub-elements fails with Constr1272, given the
    // strings "3" and "2".
    if (((IListDescriptor<IValueSpecification>) record.Fields).Count != ((IListDescriptor<IImplementationDataTypeElement>) this.SubElements).Count)
      return ConstantValueHelper.CreateCheckResult((Func<RawMessage>) (() => SoftwareSystemsMessages.Constr1272(((IListDescriptor<IValueSpecification>) record.Fields).Count.ToString(), value, (IImplementationDataTypeElement) this, ((IListDescriptor<IImplementationDataTypeElement>) this.SubElements).Count.ToString())));
    // Copied to a list so the sub-element can be picked by the same index as the current field.
    List<IImplementationDataTypeElement> list = new List<IImplementationDataTypeElement>((IEnumerable<IImplementationDataTypeElement>) this.SubElements);
    int index = 0;
    foreach (IValueSpecification field in (IEnumerable<IValueSpecification>) record.Fields)
    {
      // A null helper makes each field check start from its sub-element's own properties.
      ElementCheckResult other = ((IAutosarDataTypeCommonBase) list[index]).CheckConstantValueStructure(field, out ElementCheckResult fieldRange, (ISwDataDefPropsHelper) null);
      // The range finding is combined before the early return, so a failing field's range result
      // is still included.
      rangeResult &= fieldRange;
      if (!(bool) other)
        return other;
      ++index;
    }
    return ElementCheckResult.Empty;
  }

  // Caller must pass a non-null props, because AddValues is called on it without a check.
  private ElementCheckResult CheckConstantTypeReferenceStructure(
    IValueSpecification value,
    out ElementCheckResult rangeResult,
    ISwDataDefPropsHelper props)
  {
    value = ConstantValueHelper.ResolveReference(value);
    rangeResult = ElementCheckResult.Empty;
    // Without a referenced type there is nothing to check against, so the value passes.
    if (!(this.Category.Value == "TYPE_REFERENCE") || this.GetTypeReference() == null)
      return ElementCheckResult.Empty;
    // This element's own SwDataDefProps are merged first, so the referenced type's check sees them
    // layered on top of what was already gathered.
    props.AddValues((ISwDataDefPropsContent) this.GetSwDataDefProps(), (IHasSwDataDefProps) this);
    return ((IAutosarDataTypeCommonBase) this.GetTypeReference()).CheckConstantValueStructure(value, out rangeResult, props);
  }

  // Called on the array's element type, so ArraySizeProxy and ArraySizeSemantics read here
  // describe the array this element belongs to.
  public ElementCheckResult CheckArrayConstantStructure(
    IValueSpecification value,
    out ElementCheckResult rangeResult,
    ISwDataDefPropsHelper? props)
  {
    rangeResult = ElementCheckResult.Empty;
    if (!(value is IArrayValueSpecification array))
      return new ElementCheckResult((Func<RawMessage>) (() => SoftwareSystemsMessages.Constr1224((IImplementationDataTypeElement) this, value)), (Func<Exception>) (() => (Exception) new ConstantValueException(SoftwareSystemsMessages.Constr1224((IImplementationDataTypeElement) this, value))));
    long? arraySize = this.ArraySizeProxy.CalculatedValue;
    long length = (long) ((IListDescriptor<IValueSpecification>) array.Elements).Count;
    // A null calculated size never equals the count, so an unknown size also fails. For example,
    // size 4 with 3 elements reports Constr1274 with "3" and "4".
    if (arraySize != length)
      return ConstantValueHelper.CreateCheckResult((Func<RawMessage>) (() => SoftwareSystemsMessages.Constr1274(((IListDescriptor<IValueSpecification>) array.Elements).Count.ToString(), value, (IBaseElement) this.Owner, this.ArraySizeProxy.CalculatedValue?.ToString())));
    if (props != null)
      props.AddValues((IImplementationDataTypeContent) this);
    else
      props = (ISwDataDefPropsHelper) new SwDataDefPropsHelper((IImplementationDataTypeContent) this);
    // A partial-initialization count is only accepted when the array size semantics are
    // FIXED_SIZE.
    if (array.IntendedPartialInitializationCount.Value.HasValue && this.ArraySizeSemantics.Value != ArraySizeSemanticsEnum.FIXED_SIZE)
      return new ElementCheckResult((Func<RawMessage>) (() => SoftwareSystemsMessages.IntendedPartialInitializationCountConstr1712(value, (IBaseElement) this.Owner)), (Func<Exception>) (() => (Exception) new ConstantValueException(SoftwareSystemsMessages.IntendedPartialInitializationCountConstr1712(value, (IBaseElement) this.Owner))));
    foreach (IValueSpecification element in (IEnumerable<IValueSpecification>) array.Elements)
    {
      // Each element is checked against this same element type, with the shared helper, so
      // properties gathered so far reach every element. Checking stops at the first element that
      // fails.
      ElementCheckResult constantValueStructure = this.CheckConstantValueStructure(element, out ElementCheckResult elementRange, props);
      rangeResult &= elementRange;
      if (!(bool) constantValueStructure)
        return constantValueStructure;
    }
    return ElementCheckResult.Empty;
  }

  // Rebuilds value's elements from the array size of the first sub-element. Enumerable.First
  // throws when SubElements is empty.
  public ElementCheckResult BuildArrayConstantValue(IArrayValueSpecification value)
  {
    IImplementationDataTypeElement dataType = Enumerable.First<IImplementationDataTypeElement>((IEnumerable<IImplementationDataTypeElement>) this.SubElements);
    // Existing elements are always cleared. If the size is null, the array is left empty rather
    // than partly rebuilt.
    uint? calculatedValue = dataType.ArraySizeProxy.CalculatedValue;
    ((IListDescriptor<IValueSpecification>) value.Elements).Clear();
    if (calculatedValue.HasValue)
    {
      // For example, a size of 3 makes three creation attempts, each based on the same sub-element
      // type.
      for (int index = 0; (long) index < (long) calculatedValue.Value; ++index)
        ((ConstantValueHelper) value.GetElementsProxy((IValueSpecification) null)).TryCreateForImplDataType(dataType);
    }
    return ElementCheckResult.Empty;
  }

  // Replaces the record's fields with one created entry per sub-element, in sub-element order.
  public ElementCheckResult BuildRecordConstantValue(IRecordValueSpecification value)
  {
    // With no sub-elements the method returns before clearing, so any existing fields stay as they
    // were.
    if (((IListDescriptor<IImplementationDataTypeElement>) this.SubElements).Count == 0)
      return ElementCheckResult.Empty;
    ((IListDescriptor<IValueSpecification>) value.Fields).Clear();
    // Entries are added through the elements proxy of value, which the fields were cleared from
    // just before.
    foreach (IImplementationDataTypeElement subElement in (IEnumerable<IImplementationDataTypeElement>) this.SubElements)
      ((ConstantValueHelper) value.GetElementsProxy((IValueSpecification) null)).TryCreateForImplDataType(subElement);
    return ElementCheckResult.Empty;
  }

  // This element is the sending side. Findings are appended to result, and the bool comes straight
  // from the shared ImplementationDataType check, with the degradation and conversion flags passed
  // through unchanged.
  public bool CheckIsCompatible(
    IImplementationDataTypeContent receiver,
    IList<RawMessage> result,
    bool allowDegradation,
    bool allowConversion = false)
  {
    return ImplementationDataType.CheckIsCompatible((IImplementationDataTypeContent) this, receiver, result, allowDegradation, allowConversion);
  }
}
