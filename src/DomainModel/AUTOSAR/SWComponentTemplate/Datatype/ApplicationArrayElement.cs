using System;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.Exceptions;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using SwDataDefPropsHelper = torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps.SwDataDefPropsHelper;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
  [DataContract(IsReference = true)]
  [ContextIDAttribute(101, 0x2bc, 127)]
  public class ApplicationArrayElement : ApplicationCompositeElementDataPrototype,
    IApplicationArrayElement, IApplicationCompositeElementDataPrototype, IDataPrototype, IHasSwDataDefProps, IAbstractPrototype, IIdentifiable, IAmANamespace,
    IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, IHasAdminData, IMultilanguageReferrable, IReferrable, System.IComparable<IReferrable>, IAmNamedUniquely, IARObject, IEntityInRootAutosar,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes.IObjectRefs,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.ILcObjectRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.IUseInsteadRefs,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.IFirstElementRefs,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.ISecondElementRefs,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes.IReferrableRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.IContextElementRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.ITargetRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes.IRepresentedModelElementRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingDescription.OperationArgumentInComponentInstanceRefSubtypes.ITargetDataPrototypeRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingDescription.VariableInComponentInstanceRefSubtypes.ITargetDataProtoypeRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ReferenceValueSpecificationSubtypes.IReferenceValueRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AutosarParameterRefSubtypes.ILocalParameterRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ParameterInAtomicSWCTypeInstanceRefSubtypes.IRootParameterDataPrototypeRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ParameterInAtomicSWCTypeInstanceRefSubtypes.ITargetDataPrototypeRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.VariableInAtomicSWCTypeInstanceRefSubtypes.ITargetDataPrototypeRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.SomethingInPortInterfaceInstanceRef.DataPrototypeInServiceInterfaceInstanceRefSubtypes.ITargetDataPrototypeRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer.InstanceRef.DataPrototypeInClientServerInterfaceInstanceRefSubtypes.ITargetDataPrototypeInCsRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer.InstanceRef.DataPrototypeInSenderReceiverInterfaceInstanceRefSubtypes.ITargetDataPrototypeInSrRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract.InstanceRefs.DataPrototypeInSystemInstanceRefSubtypes.ITargetDataPrototypeRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure.IAtpFeature,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure.IAtpPrototype,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingDescription.OperationArgumentInComponentInstanceRefSubtypes.IContextDataPrototypeRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingDescription.VariableInComponentInstanceRefSubtypes.IContextDataPrototypeRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ParameterInAtomicSWCTypeInstanceRefSubtypes.IContextDataPrototypeRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.VariableInAtomicSWCTypeInstanceRefSubtypes.IContextDataPrototypeRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.IContextDataPrototypeRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.ITargetDataPrototypeRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.SomethingInPortInterfaceInstanceRef.DataPrototypeInServiceInterfaceInstanceRefSubtypes.IContextDataPrototypeRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer.InstanceRef.DataPrototypeInClientServerInterfaceInstanceRefSubtypes.IContextDataPrototypeInCsRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer.InstanceRef.DataPrototypeInSenderReceiverInterfaceInstanceRefSubtypes.IContextDataPrototypeInSrRef,
    torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract.InstanceRefs.DataPrototypeInSystemInstanceRefSubtypes.IContextDataPrototypeRef {
    [TransientField]
    private IUintFormula maxNumberOfElementsProxy;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<ArraySizeHandlingEnum> arraySizeHandlingDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<ArraySizeSemanticsEnum> arraySizeSemanticsDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
    private ARPropertyDescriptor<IApplicationPrimitiveDataType> indexDataTypeRefDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint, PositiveIntegerValueVariationPoint> maxNumberOfElementsDescriptor;

    private static readonly string[] ValidCategories =
    {
      "VALUE", "VAL_BLK", "STRUCTURE", "ARRAY", "STRING", "BOOLEAN", "COM_AXIS", "RES_AXIS", "CURVE", "MAP"
    };

    public override string[] GetValidCategories()
    {
      return ValidCategories;
    }

    protected override void Configure()
    {
      base.Configure();
      ArraySizeSemantics.Set(ArraySizeSemanticsEnum.FixedSize);
    }

    /// <summary>
    /// The hardcoded <see cref="T:torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.IUintFormula" />.
    /// </summary>
    public IUintFormula MaxNumberOfElementsProxy
    {
      get
      {
        if (maxNumberOfElementsProxy == null)
        {
          maxNumberOfElementsProxy =
            new torneTec.ZalmeRa.DomainModel.Utility.Divers.UintFormula(MaxNumberOfElements);
        }

        return maxNumberOfElementsProxy;
      }
    }

    /// <summary>Returns <see cref="T:ICompuMethod" /> from the defintion if assigned. Otherwise the inherited value if defined.</summary>
    public ICompuMethod GetCompuMethodRef()
    {
      var props = GetSwDataDefProps();
      if (props != null && props.CompuMethodRef.Value != null)
      {
        return props.CompuMethodRef.Value;
      }
      else if (TypeTref.Value != null)
      {
        var appPrimitiveType = (TypeTref.ValueAs<IApplicationDataType>().GetSwDataDefProps());
        if (appPrimitiveType != null)
        {
          return appPrimitiveType.CompuMethodRef.Value;
        }
      }

      return null;
    }


    /// <summary>Gets the source for <see cref="GetCompuMethodRef"/>.</summary>
    public PropertyInheritanceInfo GetCompuInhertiance()
    {
      var props = GetSwDataDefProps();
      if (props != null && props.CompuMethodRef.Value != null)
      {
        return new PropertyInheritanceInfo(PropertyInheritanceEnum.Local,
          Properties.Resources.CompuFromCompuMethodInheritance);
      }
      else if (TypeTref.Value != null && (TypeTref.ValueAs<IApplicationDataType>().GetSwDataDefProps()) != null &&
               (TypeTref.ValueAs<IApplicationDataType>().GetSwDataDefProps()).CompuMethodRef.Value != null)
      {
        return new PropertyInheritanceInfo(PropertyInheritanceEnum.Redefined,
          Properties.Resources.CompuAdtRedefine);
      }

      // no inheritance info available
      return PropertyInheritanceInfo.None;
    }


    /// <summary>
    /// Gets the referenced data constraint object 
    /// </summary>
    public IDataConstr DataConstr
    {
      get
      {
        var props = GetSwDataDefProps();
        if (props != null && props.DataConstrRef.Value != null)
        {
          return props.DataConstrRef.Value;
        }

        var o = TypeTref.Value as IApplicationPrimitiveDataType;
        if (o != null)
        {
          return o.DataConstr;
        }

        return null;
      }
    }

    internal ElementCheckResult CheckConstantValueStructure(IArrayValueSpecification arr, out ElementCheckResult rangeTest,
      ISwDataDefPropsHelper props)
    {
      rangeTest = ElementCheckResult.Empty;
      if (MaxNumberOfElements.Value == null || TypeTref.Value == null)
      {
        return ElementCheckResult.Empty;
      }

      var maxElements = MaxNumberOfElements.Value.CalculatedValue();
      if (maxElements != null)
      {
        if (maxElements.Value != arr.Elements.Count)
        {
          return new ElementCheckResult(
            () => SoftwareSystemsMessages.Constr1273(arr.Elements.Count.ToString(), arr, Owner, maxElements.Value.ToString()),
            () => new ConstantValueException(SoftwareSystemsMessages.Constr1273(arr.Elements.Count.ToString(), arr, Owner,
              maxElements.Value.ToString())));
        }
      }

      if (props != null)
      {
        props.AddValues(this.GetSwDataDefProps(), this);
      }
      else
      {
        props = new SwDataDefPropsHelper(this.GetSwDataDefProps(), this);
      }

      if (arr.IntendedPartialInitializationCount.Value.HasValue && ArraySizeSemantics.Value != ArraySizeSemanticsEnum.VariableSize)
      {
        return new ElementCheckResult(
          () => SoftwareSystemsMessages.IntendedPartialInitializationCountConstr1712(arr, Owner),
          () => new ConstantValueException(
            SoftwareSystemsMessages.IntendedPartialInitializationCountConstr1712(arr, Owner)));
      }

      foreach (IValueSpecification elem in arr.Elements)
      {
        var res = TypeTref.Value.CheckConstantValueStructure(elem, out var subtest, props);
        rangeTest &= subtest;
        if (!res)
        {
          return res;
        }
      }

      return ElementCheckResult.Empty;
    }

    public void SetTypeTref(ApplicationCompositeElementDataPrototypeSubtypes.ITypeTref value)
    {
      this.TypeTref.Set(value);
      if (this.TypeTref.Value != null)
        this.Category.Set(this.TypeTref.ValueAs<IIdentifiable>().Category.Value);
    }

    internal bool CheckIsCompatibleToArrayElement(IList<RawMessage> result, IApplicationArrayElement receiver, uint? thisIndexPresent,
      uint? rightIndexPresent, bool allowDegradation)
    {
      if (thisIndexPresent == null && rightIndexPresent == null)
      {
        if (ArraySizeSemantics.Value != receiver.ArraySizeSemantics.Value)
        {
          if (result != null)
          {
            result.Add(SoftwareSystemsMessages.ArraySizeSemanticsIncompatibleMessage(
              ArraySizeSemantics.Value.ToString(), receiver.ArraySizeSemantics.Value.ToString()));
          }
          else
          {
            return false;
          }
        }

        if (MaxNumberOfElements.Value != receiver.MaxNumberOfElements.Value)
        {
          if (MaxNumberOfElements.Value == null)
          {
            if (result != null)
            {
              result.Add(SoftwareSystemsMessages.ArrayElementsIncompatibleMessage(String.Empty,
                receiver.MaxNumberOfElements.Value.ReadableContent()));
            }

            return false;
          }
          else if (receiver.MaxNumberOfElements.Value == null)
          {
            if (result != null)
            {
              result.Add(SoftwareSystemsMessages.ArrayElementsIncompatibleMessage(
                MaxNumberOfElements.Value.ReadableContent(), String.Empty));
            }

            return false;
          }
          else
          {
            var thisTemp = MaxNumberOfElements.Value.CalculatedValue();
            var rightTemp = receiver.MaxNumberOfElements.Value.CalculatedValue();
            if (thisTemp != rightTemp)
            {
              if (result != null)
              {
                result.Add(SoftwareSystemsMessages.ArrayElementsIncompatibleMessage(
                  MaxNumberOfElements.Value.ReadableContent(),
                  receiver.MaxNumberOfElements.Value.ReadableContent()));
              }

              return false;
            }
          }
        }
      }
      else
      {
        // In the case that thisIndexPresent is set, the current type T of this element (a)
        // needs to be compatible to the type of the receiving element (a 
        // non-array type otherwise the array is used and not the elements). We need not check
        // further the array sizes in this case.
        // If rightIndexPresent is set, we have to check to type of this element with the
        // element type of the receiver's element. Again, array sizes can be discarded and we
        // only go on checking the types that must be compatible.

        // The same reasoning applies if a indexAccess for the array type is used.
      }

      // no type is present
      if (TypeTref.Value == null)
      {
        if (result != null)
        {
          result.Add(SoftwareSystemsMessages.ApplicationArrayElementTypeEmptyMessage(this));
        }

        return false;
      }

      if (((IApplicationCompositeElementDataPrototype)receiver).TypeTref.Value == null)
      {
        if (result != null)
        {
          result.Add(SoftwareSystemsMessages.ApplicationArrayElementTypeEmptyMessage(receiver));
        }

        return false;
      }

      var hs1 = new HashSet<IAutosarDataType>();
      if (TypeTref.Value.IsCirculary(hs1))
      {
        if (result != null)
        {
          result.Add(SoftwareSystemsMessages.CircularDataTypeMessage(this));
        }

        return false;
      }

      hs1.Clear();
      if (((IApplicationCompositeElementDataPrototype)receiver).TypeTref.Value.IsCirculary(hs1))
      {
        if (result != null)
        {
          result.Add(SoftwareSystemsMessages.CircularDataTypeMessage(receiver));
        }

        return false;
      }

      // If this has no index but the receiver has we check if 
      // the type of this is compatible to the receiver's element
      if (thisIndexPresent == null && rightIndexPresent != null)
      {
        return CheckIsCompatibleToAdt(result, null, ((IApplicationCompositeElementDataPrototype)receiver).TypeTref.Value, true) &&
               (result == null || result.Count == 0);
      }
      else if (thisIndexPresent != null && rightIndexPresent == null)
      {
        return ((ApplicationArrayElement)receiver).CheckIsCompatibleToAdt(result, null, TypeTref.Value, false) &&
               (result == null || result.Count == 0);
      }

      // otherwise, we have to check if we recursively compatible as single element
      var currentResult = result != null ? new List<RawMessage>() : null;
      if (
        !TypeTref.Value.CheckIsCompatible(((IApplicationCompositeElementDataPrototype)receiver).TypeTref.Value, currentResult, allowDegradation, false) &&
        currentResult == null)
      {
        return false;
      }

      if (currentResult != null && currentResult.Count > 0)
      {
        var rm = SoftwareSystemsMessages.ArrayElementTypesIncompatibleMessage(TypeTref.Value,
          ((IApplicationCompositeElementDataPrototype)receiver).TypeTref.Value);
        foreach (var rr in currentResult)
        {
          rm.AddChild(rr);
        }

        result.Add(rm);
        return false;
      }

      // if not currentResult is null but the length of result is null, too 
      return result == null || result.Count == 0;
    }

    internal bool CheckIsCompatibleToRecordElement(IList<RawMessage> result, uint? thisIndexPresent,
      IApplicationRecordElement receiver, bool allowDegradation)
    {
      if (((IApplicationCompositeElementDataPrototype)receiver).TypeTref.Value == null)
      {
        if (result != null)
        {
          result.Add(SoftwareSystemsMessages.AdtRecordElementTypeEmptyMessage(this));
        }

        return false;
      }

      // if this.TypeTref is assigned and we have an index
      // then we test the both element types
      if (thisIndexPresent != null)
      {
        // otherwise, we have to check if we compatible as single element
        return TypeTref.Value.CheckIsCompatible(((IApplicationCompositeElementDataPrototype)receiver).TypeTref.Value, result, allowDegradation, false);
      }

      // if both referrables have no indices, we can just check them
      return ((IApplicationArrayDataType)Owner).CheckIsCompatible(((IApplicationCompositeElementDataPrototype)receiver).TypeTref.Value,
               result, allowDegradation, false) && (result == null || result.Count == 0);
    }

    public override bool CheckIsCompatible(IApplicationCompositeElementDataPrototype right, IList<RawMessage> result, uint? thisIndexPresent,
      uint? rightIndexPresent, bool allowDegradation, bool allowConversion)
    {
      if (TypeTref.Value == null)
      {
        if (result != null)
        {
          result.Add(SoftwareSystemsMessages.ApplicationArrayElementTypeEmptyMessage(this));
        }

        return false;
      }

      var arrElement = right as IApplicationArrayElement;
      if (arrElement == null)
      {
        return CheckIsCompatibleToRecordElement(result, thisIndexPresent, (IApplicationRecordElement)right,
                 allowDegradation) && (result == null || result.Count == 0);
      }

      return CheckIsCompatibleToArrayElement(result, arrElement, thisIndexPresent, rightIndexPresent,
               allowDegradation) && (result == null || result.Count == 0);
    }

    public override bool CheckIsCompatibleToAdt(IList<RawMessage> result, uint? thisIndexPresent, IApplicationDataType right, bool displayThisFirst)
    {
      if (TypeTref.Value == null)
      {
        if (result != null)
        {
          result.Add(SoftwareSystemsMessages.ApplicationArrayElementTypeEmptyMessage(this));
        }
        return false;
      }

      if (thisIndexPresent != null)
      {
        return displayThisFirst
          ? TypeTref.Value.CheckIsCompatible(right, result, false, false) && (result == null || result.Count == 0)
          : right.CheckIsCompatible(TypeTref.Value, result, false, false) && (result == null || result.Count == 0);
      }
      else
      {
        return !displayThisFirst
          ? right.CheckIsCompatible((IApplicationArrayDataType)Owner, result, false, false) && (result == null || result.Count == 0)
          : ((IApplicationArrayDataType)Owner).CheckIsCompatible(right, result, false, false) && (result == null || result.Count == 0);
      }
    }

    public override bool CheckIsCompatibleToIdtElement(IList<RawMessage> result, IImplementationDataTypeElement right,
      bool treatRightAsPhysicalValue, uint? thisIndex, uint? rightIndex, bool allowConversion)
    {
      if (right == null)
      {
        return true;
      }

      // check array sizes only if index is not present
      var isSizeDynamic = !string.IsNullOrEmpty(((ApplicationArrayDataType)Owner)?.DynamicArraySizeProfile.Value);

      if (thisIndex == null && rightIndex == null)
      {
        // skip check if dynamic array size computation is used
        if (!isSizeDynamic
          && right.ArraySizeSemantics.Value != ArraySizeSemantics.Value)
        {
          if (result != null)
          {
            result.Add(SoftwareSystemsMessages.ArraySizeSemanticsIncompatibleMessage(
              ArraySizeSemantics.Value.ToString(), right.ArraySizeSemantics.Value.ToString()));
          }
          else
          {
            return false;
          }
        }

        if (MaxNumberOfElements.Value != null || right.ArraySize.Value != null)
        {
          if (MaxNumberOfElements.Value != null && right.ArraySize.Value == null)
          {
            if (result != null)
            {
              result.Add(SoftwareSystemsMessages.ArrayElementsIncompatibleMessage(
                MaxNumberOfElements.Value.ReadableContent(),
                String.Empty));
            }
            else
            {
              return false;
            }
          }
          else if (MaxNumberOfElements.Value == null && right.ArraySize.Value != null)
          {
            if (result != null)
            {
              result.Add(SoftwareSystemsMessages.ArrayElementsIncompatibleMessage(String.Empty,
                right.ArraySize.Value.ReadableContent()));
            }
            else
            {
              return false;
            }
          }
          else
          {
            var thisTemp = MaxNumberOfElements.Value.CalculatedValue();
            var rightTemp = right.ArraySize.Value.CalculatedValue();
            if (thisTemp != rightTemp)
            {
              if (result != null)
              {
                result.Add(SoftwareSystemsMessages.ArrayElementsIncompatibleMessage(
                  MaxNumberOfElements.Value.ReadableContent(),
                  right.ArraySize.Value.ReadableContent()));
              }
              else
              {
                return false;
              }
            }
          }
        }
      }

      var hs1 = new HashSet<IAutosarDataType>();
      if (right.IsCirculary(hs1))
      {
        if (result != null)
        {
          result.Add(SoftwareSystemsMessages.CircularDataTypeMessage(right));
        }

        return false;
      }

      if (TypeTref.Value == null)
      {
        if (result != null)
        {
          result.Add(SoftwareSystemsMessages.ApplicationArrayElementTypeEmptyMessage(this));
        }

        return false;
      }

      /////////////////////////////////////////////////////////////
      // base case: only E.g_head is present
      // Float *E
      //
      // Integer_T *V_oth
      // or now
      //
      // Integer_T V_oth[]
      //
      // then we have to check if Float and Integer_T are compatible

      if (thisIndex != null && rightIndex == null)
      {
        return TypeTref.Value.CheckIsCompatible((IImplementationDataTypeContent)right, treatRightAsPhysicalValue, result,
                 false) && (result == null || result.Count == 0);
      }

      var otherArray = right.ResolveReference();
      if (otherArray == null)
      {
        if (result != null)
        {
          result.Add(SoftwareSystemsMessages.InvalidTypeReferenceMessage(right));
        }

        return false;
      }

      if (thisIndex == null && rightIndex != null)
      {
        return ((ApplicationArrayDataType)Owner).CheckIsCompatible(otherArray, treatRightAsPhysicalValue, result,
                 allowConversion) && (result == null || result.Count == 0);
      }

      /////////////////////////////////////////////////////////////
      // straight case: Float *E and Integer_T *V_oth
      // then we have to check recursively if Float and Integer_T are compatible
      List<RawMessage> subTestResult = result != null ? new List<RawMessage>() : null;
      if (!((ApplicationDataType)TypeTref.Value).CheckIsCompatible(otherArray, treatRightAsPhysicalValue,
            subTestResult, allowConversion) && subTestResult == null)
      {
        return false;
      }

      if (subTestResult != null && subTestResult.Count > 0)
      {
        var rm =
          SoftwareSystemsMessages.ArrayElementTypesIncompatibleMessage(TypeTref.Value, right);
        foreach (var rr in subTestResult)
        {
          rm.AddChild(rr);
        }

        result.Add(rm);
        return false;
      }

      return result == null || result.All(i => i.Severity != Severity.Error);
    }

    public override bool CheckIsCompatibleToIdt(IList<RawMessage> result, IImplementationDataType right,
      bool treatRightAsPhysicalValue, uint? thisIndex)
    {
      if (TypeTref.Value == null)
      {
        if (result != null)
        {
          result.Add(SoftwareSystemsMessages.ApplicationArrayElementTypeEmptyMessage(this));
        }

        return false;
      }

      if (thisIndex != null)
      {
        return TypeTref.Value.CheckIsCompatible((IImplementationDataTypeContent)right, treatRightAsPhysicalValue, result,
          false);
      }
      else
      {
        return ((IApplicationArrayDataType)Owner).CheckIsCompatible((IImplementationDataTypeContent)right, treatRightAsPhysicalValue, result, false) && (result == null || result.Count == 0);
      }
    }

    [GeneratedCode("AR", "")]
    public ApplicationArrayElement(BaseElement owner)
      : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
    {
    }

    [GeneratedCode("AR", "")]
    private static string DefaultName
    {
      get { return "ApplicationArrayElement"; }
    }

    [GeneratedCode("AR", "")]
    public ApplicationArrayElement(string name, BaseElement owner)
      : base(name, owner)
    {
    }

    [GeneratedCode("AR", "")]
    protected ApplicationArrayElement(ApplicationArrayElement source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<ArraySizeHandlingEnum> ArraySizeHandling
    {
      get
      {
        arraySizeHandlingDescriptor = arraySizeHandlingDescriptor ?? new PrimitiveDescriptor<ArraySizeHandlingEnum>();
        if (!arraySizeHandlingDescriptor.IsInitialized)
        {
          arraySizeHandlingDescriptor.Initialize(this, ArraySizeHandlingStatic, true, false, null);
        }

        return arraySizeHandlingDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic ArraySizeHandlingStatic
    {
      get
      {
        IPrimitiveDescriptorStatic descriptorStatic = ApplicationArrayElementStatic.ArraySizeHandling;
        if (descriptorStatic == null)
        {
          descriptorStatic = new PrimitiveDescriptorStatic("ArraySizeHandling");
          ApplicationArrayElementStatic.ArraySizeHandling = descriptorStatic;
        }

        return descriptorStatic;
      }
    }

    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<ArraySizeSemanticsEnum> ArraySizeSemantics
    {
      get
      {
        arraySizeSemanticsDescriptor = arraySizeSemanticsDescriptor ?? new PrimitiveDescriptor<ArraySizeSemanticsEnum>();
        if (!arraySizeSemanticsDescriptor.IsInitialized)
        {
          arraySizeSemanticsDescriptor.Initialize(this, ArraySizeSemanticsStatic, true, false, null);
        }

        return arraySizeSemanticsDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic ArraySizeSemanticsStatic
    {
      get
      {
        IPrimitiveDescriptorStatic descriptorStatic = ApplicationArrayElementStatic.ArraySizeSemantics;
        if (descriptorStatic == null)
        {
          descriptorStatic = new PrimitiveDescriptorStatic("ArraySizeSemantics");
          ApplicationArrayElementStatic.ArraySizeSemantics = descriptorStatic;
        }

        return descriptorStatic;
      }
    }

    [GeneratedCode("AR", "")]
    public IARPropertyDescriptor<IApplicationPrimitiveDataType> IndexDataTypeRef
    {
      get
      {
        indexDataTypeRefDescriptor = indexDataTypeRefDescriptor ?? new ARPropertyDescriptor<IApplicationPrimitiveDataType>();
        if (!indexDataTypeRefDescriptor.IsInitialized)
        {
          indexDataTypeRefDescriptor.Initialize(this, IndexDataTypeRefStatic, true, false, false, false,
            (Func<ElementCheckResult>)null, (Func<IApplicationPrimitiveDataType, ElementCheckResult>)null);
        }

        return indexDataTypeRefDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic IndexDataTypeRefStatic
    {
      get
      {
        IPropertyDescriptorStatic descriptorStatic = ApplicationArrayElementStatic.IndexDataTypeRef;
        if (descriptorStatic == null)
        {
          descriptorStatic = new PropertyDescriptorStatic("IndexDataTypeRef");
          ApplicationArrayElementStatic.IndexDataTypeRef = descriptorStatic;
        }

        return descriptorStatic;
      }
    }

    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint> MaxNumberOfElements
    {
      get
      {
        maxNumberOfElementsDescriptor = maxNumberOfElementsDescriptor ??
          new CreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint, PositiveIntegerValueVariationPoint>();
        if (!maxNumberOfElementsDescriptor.IsInitialized)
        {
          maxNumberOfElementsDescriptor.Initialize(this, MaxNumberOfElementsStatic,
            () => new PositiveIntegerValueVariationPoint(this), true, false,
            (Func<ElementCheckResult>)null, (Func<ElementCheckResult>)null);
        }

        return maxNumberOfElementsDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic MaxNumberOfElementsStatic
    {
      get
      {
        IPropertyDescriptorStatic descriptorStatic = ApplicationArrayElementStatic.MaxNumberOfElements;
        if (descriptorStatic == null)
        {
          descriptorStatic = new PropertyDescriptorStatic("MaxNumberOfElements");
          ApplicationArrayElementStatic.MaxNumberOfElements = descriptorStatic;
        }

        return descriptorStatic;
      }
    }

    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new ApplicationArrayElement(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      XElement element;

      if ((element = node.Element(node.Name.Namespace + "ARRAY-SIZE-HANDLING")) != null)
      {
        switch (element.Value)
        {
          case "ALL-INDICES-DIFFERENT-ARRAY-SIZE":
            ArraySizeHandling.Set(ArraySizeHandlingEnum.AllIndicesDifferentArraySize);
            break;
          case "ALL-INDICES-SAME-ARRAY-SIZE":
            ArraySizeHandling.Set(ArraySizeHandlingEnum.AllIndicesSameArraySize);
            break;
          case "INHERITED-FROM-ARRAY-ELEMENT-TYPE-SIZE":
            ArraySizeHandling.Set(ArraySizeHandlingEnum.InheritedFromArrayElementTypeSize);
            break;
        }
      }
      else if (clearNonSplits)
      {
        ArraySizeHandling.Set(default(ArraySizeHandlingEnum));
      }

      if ((element = node.Element(node.Name.Namespace + "ARRAY-SIZE-SEMANTICS")) != null)
      {
        switch (element.Value)
        {
          case "FIXED-SIZE":
            ArraySizeSemantics.Set(ArraySizeSemanticsEnum.FixedSize);
            break;
          case "VARIABLE-SIZE":
            ArraySizeSemantics.Set(ArraySizeSemanticsEnum.VariableSize);
            break;
        }
      }
      else if (clearNonSplits)
      {
        ArraySizeSemantics.Set(default(ArraySizeSemanticsEnum));
      }

      if ((element = node.Element(node.Name.Namespace + "INDEX-DATA-TYPE-REF")) != null)
      {
        string referencePath, destination, referenceKey;
        uint? referenceIndex;
        IndexDataTypeRef.Set(
          XmlReaderHelper.ReadObjectReferenceContent(element, out referencePath, out destination, out referenceIndex, out referenceKey),
          referencePath, destination, referenceIndex, referenceKey);
      }
      else if (clearNonSplits && IndexDataTypeRef.Value != null)
      {
        IndexDataTypeRef.Clear();
      }

      if ((element = node.Element(node.Name.Namespace + "MAX-NUMBER-OF-ELEMENTS")) != null)
      {
        if (MaxNumberOfElements.Value == null)
        {
          MaxNumberOfElements.SetNew(false);
        }

        ((ARObject)(object)MaxNumberOfElements.Value).ReadFromXml(element, ref atElement, protocol, true);
      }
      else if (clearNonSplits && MaxNumberOfElements.Value != null)
      {
        MaxNumberOfElements.Clear();
      }
    }

    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits,
      HashSet<IBaseDescriptor> splitKeyList)
    {
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

      if (writeNonSplits)
      {
        switch (ArraySizeHandling.Value)
        {
          case ArraySizeHandlingEnum.AllIndicesDifferentArraySize:
            writer.WriteElementString("ARRAY-SIZE-HANDLING", "ALL-INDICES-DIFFERENT-ARRAY-SIZE");
            break;
          case ArraySizeHandlingEnum.AllIndicesSameArraySize:
            writer.WriteElementString("ARRAY-SIZE-HANDLING", "ALL-INDICES-SAME-ARRAY-SIZE");
            break;
          case ArraySizeHandlingEnum.InheritedFromArrayElementTypeSize:
            writer.WriteElementString("ARRAY-SIZE-HANDLING", "INHERITED-FROM-ARRAY-ELEMENT-TYPE-SIZE");
            break;
        }
      }

      if (writeNonSplits)
      {
        switch (ArraySizeSemantics.Value)
        {
          case ArraySizeSemanticsEnum.FixedSize:
            writer.WriteElementString("ARRAY-SIZE-SEMANTICS", "FIXED-SIZE");
            break;
          case ArraySizeSemanticsEnum.VariableSize:
            writer.WriteElementString("ARRAY-SIZE-SEMANTICS", "VARIABLE-SIZE");
            break;
        }
      }

      if (!string.IsNullOrEmpty(IndexDataTypeRef.AUTOSARReference.ExportInformation.Path))
      {
        if (writeNonSplits || splitKeyList != null && splitKeyList.Contains((IBaseDescriptor)IndexDataTypeRef))
        {
          XmlReaderHelper.WriteObjectReference(writer, IndexDataTypeRef.AUTOSARReference, "INDEX-DATA-TYPE-REF");
        }
      }

      if (MaxNumberOfElements.Value != null)
      {
        if (writeNonSplits || splitKeyList != null && splitKeyList.Contains((IBaseDescriptor)MaxNumberOfElements))
        {
          writer.WriteStartElement("MAX-NUMBER-OF-ELEMENTS");
          ((IARObject)MaxNumberOfElements.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      }
    }

    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!splitKeyList.Contains((IBaseDescriptor)ArraySizeHandling))
      {
        ArraySizeHandling.Set(default(ArraySizeHandlingEnum));
      }

      if (!splitKeyList.Contains((IBaseDescriptor)ArraySizeSemantics))
      {
        ArraySizeSemantics.Set(default(ArraySizeSemanticsEnum));
      }

      if (!splitKeyList.Contains((IBaseDescriptor)IndexDataTypeRef))
      {
        IndexDataTypeRef.Clear();
      }

      if (!splitKeyList.Contains((IBaseDescriptor)MaxNumberOfElements))
      {
        MaxNumberOfElements.Clear();
      }
    }

    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
      {
        return true;
      }

      return (!splitKeyList.Contains("ARRAY-SIZE-HANDLING") && node.Element(node.Name.Namespace + "ARRAY-SIZE-HANDLING") != null)
             || (!splitKeyList.Contains("ARRAY-SIZE-SEMANTICS") && node.Element(node.Name.Namespace + "ARRAY-SIZE-SEMANTICS") != null)
             || (!splitKeyList.Contains("INDEX-DATA-TYPE-REF") && node.Element(node.Name.Namespace + "INDEX-DATA-TYPE-REF") != null)
             || (!splitKeyList.Contains("MAX-NUMBER-OF-ELEMENTS") && node.Element(node.Name.Namespace + "MAX-NUMBER-OF-ELEMENTS") != null);
    }

    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
      {
        return true;
      }

      return (!splitKeyList.Contains((IBaseDescriptor)ArraySizeHandling) && ArraySizeHandling.Value != default(ArraySizeHandlingEnum))
             || (!splitKeyList.Contains((IBaseDescriptor)ArraySizeSemantics) && ArraySizeSemantics.Value != default(ArraySizeSemanticsEnum))
             || (!splitKeyList.Contains((IBaseDescriptor)IndexDataTypeRef) && IndexDataTypeRef.Value != null)
             || (!splitKeyList.Contains((IBaseDescriptor)MaxNumberOfElements) && MaxNumberOfElements.Value != null);
    }
  }
}
