/*
 * Guards the optional properties of a SwDataDefPropsContent against the multiplicity limits of the
 * element two levels up, and lazily builds the descriptor for its annotation list. Each property
 * has a Check method, which tests the value already stored, and most have a TrySet method, which
 * validates a new value and writes it. Both kinds cast Owner.Owner to IHasSwDataDefProps, so a
 * grand-owner of another type makes the cast throw. A multiplicity Max of 0 there means the
 * property must stay empty, and a non-empty value yields a not-allowed ElementCheckResult. CseCode
 * and CseCodeFactor live inside a SwRefreshTiming object that their setters create when needed and
 * clear again once both are empty.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
  //TECO-NS:Using
  using System;
  using System.Collections.Generic;
  using torneTec.ZalmeRa.Core;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
  using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
  using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages;
  using Telerik.OpenAccess;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Annotation;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Units;
  //TECO-NS:Using
  public abstract partial class SwDataDefPropsContent : ARObject, ISwDataDefPropsContent
    {
      //TECO-IdForClasses
      //TECO-IdForClasses

      #region Elementrelation descriptors

      [CodeGenerated(false)]
      [RelationalProperty(typeof(IAnnotation), typeof(Annotation), DependentProperty = false, ReverseProperty = "Owner")]
      public ICreateableListDescriptor<IAnnotation> Annotations
      {
        [CallIncludeAutoGenerationGuard]
        get
        {
          // The descriptor is built on first access only, and later calls reuse the cached
          // instance, so every caller shares one descriptor bound to this object. The list is read
          // through OpenAccessEnhancedGetannotations on the owner cast back to
          // SwDataDefPropsContent. New entries are created as Annotation objects owned by that
          // owner.
          if (annotationsDescriptor == null)
            annotationsDescriptor = new CreateableListDescriptor<IAnnotation, Annotation>(
              "Annotations",
              this,
              owner => OpenAccessEnhancedGetannotations((SwDataDefPropsContent) owner),
              owner => new Annotation(owner),
              new CreateableListDescriptor<IAnnotation, Annotation>.Checks(),
              true);
          return annotationsDescriptor;
        }
      }
      #endregion

      //TECO-MultiPLEAtt:Attributes
      //TECO-ContainingControllerProperty
      //TECO-ContainingControllerProperty

      //TECO-ElementFields
      IList<Annotation> annotations = new List<Annotation>();
      IList<SwVariableRefProxy> swComparisonVariables = new List<SwVariableRefProxy>();
      //TECO-ElementFields

      #region Constructors

      [Obsolete("Only ORM purposes")]
      protected SwDataDefPropsContent()
      {
      }

      /// <summary>
      /// The Check and TrySet methods below read Owner.Owner, so they need an owner that itself has
      /// an owner implementing IHasSwDataDefProps.
      /// </summary>
      public SwDataDefPropsContent(BaseElement owner)
        : base(owner)
      {
      }

      /// <summary>
      /// Copy constructor that hands the source, the new owner and the copy protocol to the base
      /// and does no copying of its own.
      /// </summary>
      protected SwDataDefPropsContent(SwDataDefPropsContent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
        : base(source, newOwner, copyProtocol)
      {
      }
      #endregion

      #region simple set/get methods

      /// <summary>
      /// Checks SwIsVirtual
      /// </summary>
      /// <returns>Check result</returns>
      [TECOBaseGen("ModelDesign::Properties::BuildBaseCheckSetMethod")]
      [CodeGenerated(false)]
      public ElementCheckResult CheckSwIsVirtual()
      {
        //TECO-ResetState:SetMethod
        //TECO-ResetState

        //TECO-DoBeforeChange:SetMethodAfterCheck
        //TECO-DoBeforeChange
        //TECODoBeforeChangeForSDCode for SwIsVirtualsecception
        if (SwIsVirtual.Value.HasValue && ((IHasSwDataDefProps) Owner.Owner).SwIsVirtualMultiplicity.Max == 0u)
        {
          // The stored SwIsVirtual value fails only when it is set and the grand-owner's
          // SwIsVirtualMultiplicity allows at most zero occurrences. A null value passes.
          return new ElementCheckResult(new GetMessageDelegate(DomainModelMessage.SwDataDefPropNotAllowedMessage), 
            () => new SwDataDefPropNotAllowedException());
        }
        //TECO-DoBeforeChange

        //TECO-IncrementElementVersionForSDCode

        //TECO-IncrementElementVersion
        return ElementCheckResult.Empty;
      }

      /// <summary>
      /// Sets SwIsVirtual
      /// </summary>
      /// <param name="value">Value to set</param>
      /// <returns>Check result</returns>
      [TECOBaseGen("ModelDesign::Properties::BuildBaseTrySetMethod")]
      [CodeGenerated(false)]
      public ElementCheckResult TrySetSwIsVirtual(System.Nullable<System.Boolean> value)
      {
        //TECO-DoBeforeChange:SetMethodAfterValueSet
        //TECO-DoBeforeChange
        //TECODoBeforeChangeForSDCode for SwIsVirtual
        if (value.HasValue && ((IHasSwDataDefProps) Owner.Owner).SwIsVirtualMultiplicity.Max == 0u)
        {
             // The value is written before the not-allowed result is built, so the property
             // already holds the value when the caller receives the rejection.
             SwIsVirtual.TrySet(value);
          return new ElementCheckResult(()=>DomainModelMessage.SwDataDefPropNotAllowedMessage(), () => new SwDataDefPropNotAllowedException()); 
        }
        //TECO-DoBeforeChange

        return SwIsVirtual.TrySet(value);
      }
      /// <summary>
      /// Checks SwPointerTargetProps
      /// </summary>
      /// <returns>Check result</returns>
      [TECOBaseGen("ModelDesign::Properties::BuildBaseCheckSetMethod")]
      [CodeGenerated(false)]
      public ElementCheckResult CheckSwPointerTargetProps()
      {
        //TECO-ResetState:SetMethod
        //TECO-ResetState

        //TECO-DoBeforeChange:SetMethodAfterCheck
        //TECO-DoBeforeChange
        //TECODoBeforeChangeForSDCode for SwPointerTargetPropssecception
        if (SwPointerTargetProps.Value != null && ((IHasSwDataDefProps) Owner.Owner).SwPointerTargetPropsMultiplicity.Max == 0u)
        {
          // A missing SwPointerTargetProps object passes. Only a present one under a Max of 0 is
          // rejected.
          return new ElementCheckResult(()=>DomainModelMessage.SwDataDefPropNotAllowedMessage(), () => new SwDataDefPropNotAllowedException());
        }
        //TECO-DoBeforeChange

        //TECO-IncrementElementVersionForSDCode

        //TECO-IncrementElementVersion
        return ElementCheckResult.Empty;
      }

      /// <summary>
      /// Sets SwPointerTargetProps
      /// </summary>
      /// <returns>Check result</returns>
      [TECOBaseGen("ModelDesign::Properties::BuildBaseTrySetNewMethod")]
      [CodeGenerated(false)]
      public ElementCheckResult TrySetNewSwPointerTargetProps()
      {
        //Check if SetNew is possible
        ElementCheckResult precondition = SwPointerTargetProps.CheckSetNew();
        // The descriptor's own CheckSetNew runs first, and its failing result is returned
        // unchanged without creating anything.
        if (!precondition)
        {
          return precondition;
        }
        //TECO-DoBeforeChange:TrySetNewMethodAfterValueSet
        //TECO-DoBeforeChange

        //TECODoBeforeChangeForSDCode for SwPointerTargetPropssecception
        if (((IHasSwDataDefProps) Owner.Owner).SwPointerTargetPropsMultiplicity.Max == 0u)
        {
          // This path has no null case, because creating a new SwPointerTargetProps always
          // produces a value. A Max of 0 therefore rejects the call outright, before SetNew runs.
          return new ElementCheckResult(()=>DomainModelMessage.SwDataDefPropNotAllowedMessage(), () => new SwDataDefPropNotAllowedException());
        }
        //TECO-DoBeforeChange

        SwPointerTargetProps.SetNew();
        
        //TECO-IncrementElementVersion

        return ElementCheckResult.Empty;
      }
      /// <summary>
      /// Checks SwRecordLayoutRef
      /// </summary>
      /// <returns>Check result</returns>
      [TECOBaseGen("ModelDesign::Properties::BuildBaseCheckSetMethod")]
      [CodeGenerated(false)]
      public ElementCheckResult CheckSwRecordLayoutRef()
      {
        //TECO-ResetState:SetMethod
        //TECO-ResetState

        //TECO-DoBeforeChange:SetMethodAfterCheck
        //TECO-DoBeforeChange
        //TECODoBeforeChangeForSDCode for SwRecordLayoutRefsecception
        if (SwRecordLayoutRef.Value != null && ((IHasSwDataDefProps) Owner.Owner).SwRecordLayoutMultiplicity.Max == 0u)
        {
          // The presence of a record layout is checked against the grand-owner's
          // SwRecordLayoutMultiplicity.
          return new ElementCheckResult(()=>DomainModelMessage.SwDataDefPropNotAllowedMessage(), () => new SwDataDefPropNotAllowedException());
        }
        //TECO-DoBeforeChange

        //TECO-IncrementElementVersionForSDCode

        //TECO-IncrementElementVersion
        return ElementCheckResult.Empty;
      }

      /// <summary>
      /// Sets SwRecordLayoutRef
      /// </summary>
      /// <param name="value">Value to set</param>
      /// <returns>Check result</returns>
      [TECOBaseGen("ModelDesign::Properties::BuildBaseTrySetMethod")]
      [CodeGenerated(false)]
      public ElementCheckResult TrySetSwRecordLayoutRef(ISwRecordLayout value)
      {
        //Check of preconditions
        ElementCheckResult precondition = SwRecordLayoutRef.CheckSet(value);
        // The reference descriptor's own CheckSet runs before the multiplicity rule, and nothing
        // is written when it fails.
        if (!precondition)
        {
          return precondition;
        }
        //TECO-DoBeforeChange:SetMethodAfterValueSet
        //TECO-DoBeforeChange

        //TECODoBeforeChangeForSDCode for SwRecordLayoutRefsecception
        if (value != null && ((IHasSwDataDefProps) Owner.Owner).SwRecordLayoutMultiplicity.Max == 0u)
        {
          // Passing null skips this rule, which lets a forbidden reference be removed while the
          // grand-owner allows none.
          return new ElementCheckResult(()=>DomainModelMessage.SwDataDefPropNotAllowedMessage(), () => new SwDataDefPropNotAllowedException());
        }
        //TECO-DoBeforeChange

        SwRecordLayoutRef.Set(value);
        
        //TECO-IncrementElementVersion

        return ElementCheckResult.Empty;
      }
      /// <summary>
      /// Checks SwRefreshTiming
      /// </summary>
      /// <returns>Check result</returns>
      [TECOBaseGen("ModelDesign::Properties::BuildBaseCheckSetMethod")]
      [CodeGenerated(false)]
      public ElementCheckResult CheckSwRefreshTiming()
      {
        //TECO-ResetState:SetMethod
        //TECO-ResetState

        //TECO-DoBeforeChange:SetMethodAfterCheck
        //TECO-DoBeforeChange
        //TECODoBeforeChangeForSDCode for SwRefreshTimingsecception
        if (SwRefreshTiming.Value != null && ((IHasSwDataDefProps) Owner.Owner).SwRefreshTimingMultiplicity.Max == 0u)
        {
          // Any present SwRefreshTiming object is rejected under a Max of 0, whatever its CseCode
          // and CseCodeFactor hold.
          return new ElementCheckResult(()=>DomainModelMessage.SwDataDefPropNotAllowedMessage(), () => new SwDataDefPropNotAllowedException());
        }
        //TECO-DoBeforeChange

        //TECO-IncrementElementVersionForSDCode

        //TECO-IncrementElementVersion
        return ElementCheckResult.Empty;
      }
      /// <summary>
      /// Checks CseCodeFactor
      /// </summary>
      /// <returns>Check result</returns>
      [TECOBaseGen("ModelDesign::Properties::BuildBaseCheckSetMethod")]
      [CodeGenerated(false)]
      public ElementCheckResult CheckCseCodeFactor()
      {
        //TECO-ResetState:SetMethod
        //TECO-ResetState

        //TECO-DoBeforeChange:SetMethodAfterCheck
        //TECO-DoBeforeChange
        //TECODoBeforeChangeForSDCode for SwRefreshTiming,CseCodeFactorsecception
        if (SwRefreshTiming.Value != null && ((IHasSwDataDefProps) Owner.Owner).SwRefreshTimingMultiplicity.Max == 0u)
        {
            // Inside a refresh timing that is present but not allowed, only a set CseCodeFactor
            // makes this check fail. A timing that holds only a CseCode is left to CheckCseCode.
            if (SwRefreshTiming.Value.CseCodeFactor.Value.HasValue)
            {
                return new ElementCheckResult(()=>DomainModelMessage.SwDataDefPropNotAllowedMessage(), () => new SwDataDefPropNotAllowedException());
            }
        }
        //TECO-DoBeforeChange

        //TECO-IncrementElementVersionForSDCode

        //TECO-IncrementElementVersion
        return ElementCheckResult.Empty;
      }

      /// <summary>
      /// Sets CseCodeFactor
      /// </summary>
      /// <param name="value">Value to set</param>
      /// <returns>Check result</returns>
      [TECOBaseGen("ModelDesign::Properties::BuildBaseTrySetMethod")]
      [CodeGenerated(false)]
      public ElementCheckResult TrySetCseCodeFactor(System.Nullable<System.Int32> value)
      {
        // The result starts as success so the later steps can overwrite it. The method ends by
        // running CheckCseCodeFactor, so its final result reflects the multiplicity rule after the
        // write.
        ElementCheckResult precondition = ElementCheckResult.Empty;
        //TECO-DoBeforeChange:SetMethodAfterValueSet
        //TECO-DoBeforeChange
        //TECODoBeforeChangeForSDCode for SwRefreshTiming.CseCodeFactor
        if (SwRefreshTiming.Value == null)
        {
          // A missing SwRefreshTiming is created first so that its CseCodeFactor has somewhere to
          // live, even when value is null. A failed creation ends the method before anything is
          // written.
          precondition = SwRefreshTiming.TrySetNew(out IMultidimensionalTime _);
          if (!precondition)
          {
            return precondition;
          }
        }
        // The attribute descriptor validates the value itself, and a failure is returned before
        // the write.
        precondition = (SwRefreshTiming.Value).CseCodeFactor.CheckSet(value);
        if (!precondition)
        {
            return precondition;
        }
        (SwRefreshTiming.Value).CseCodeFactor.Set(value);
        // After the write, a timing whose CseCodeFactor and CseCode are both empty is removed
        // again. For example, clearing the factor with value null while CseCode is also null calls
        // SwRefreshTiming.TryClear, so no empty timing object remains.
        if(SwRefreshTiming.Value != null)
        {
          var attributeValue = (SwRefreshTiming.Value).CseCodeFactor.Value;
          if (!attributeValue.HasValue)
          {
            if(!SwRefreshTiming.Value.CseCode.Value.HasValue)
            {
                // A failing TryClear is returned as is, with the cleared factor already written.
                precondition = SwRefreshTiming.TryClear();
                if(!precondition)
                {
                    return precondition;
                }
            }
          }
        }
        //TECO-DoBeforeChange

        //TECO-IncrementElementVersionForSDCode

        //TECO-IncrementElementVersion
        precondition = CheckCseCodeFactor();
        // The check after the write decides the result. With a Max of 0 and a non-null factor, the
        // value stays written and the not-allowed result is returned.
        return precondition;
      }
      /// <summary>
      /// Checks CseCode
      /// </summary>
      /// <returns>Check result</returns>
      [TECOBaseGen("ModelDesign::Properties::BuildBaseCheckSetMethod")]
      [CodeGenerated(false)]
      public ElementCheckResult CheckCseCode()
      {
        //TECO-ResetState:SetMethod
        //TECO-ResetState

        //TECO-DoBeforeChange:SetMethodAfterCheck
        //TECO-DoBeforeChange
        //TECODoBeforeChangeForSDCode for SwRefreshTiming,CseCodesecception
        if (SwRefreshTiming.Value != null)
        {
          var attribute = SwRefreshTiming.Value.CseCode.Value;
          if (attribute.HasValue)
          {
            // A CseCode of -1 passes even when the refresh timing is not allowed, while any other
            // stored code fails under a Max of 0.
            if (SwRefreshTiming.Value.CseCode.Value.Value != -1 && ((IHasSwDataDefProps) Owner.Owner).SwRefreshTimingMultiplicity.Max == 0u)
            {
              return new ElementCheckResult(()=>DomainModelMessage.SwDataDefPropNotAllowedMessage(), () => new SwDataDefPropNotAllowedException());
            }
          }
        }
        //TECO-DoBeforeChange

        //TECO-IncrementElementVersionForSDCode

        //TECO-IncrementElementVersion
        return ElementCheckResult.Empty;
      }

      /// <summary>
      /// Sets CseCode
      /// </summary>
      /// <param name="value">Value to set</param>
      /// <returns>Check result</returns>
      [TECOBaseGen("ModelDesign::Properties::BuildBaseTrySetMethod")]
      [CodeGenerated(false)]
      public ElementCheckResult TrySetCseCode(System.Nullable<System.Int32> value)
      {
        // Negative codes are turned into null, so -3 clears CseCode just as passing null does, and
        // a code of 0 or more is kept. After this step a negative value never reaches CheckSet.
        if(value.HasValue && value.Value < 0)
        {
          value = null;
        }
        ElementCheckResult precondition;
        //TECO-DoBeforeChange:SetMethodAfterValueSet
        //TECO-DoBeforeChange

        //TECODoBeforeChangeForSDCode for SwRefreshTiming.CseCode
        precondition = ElementCheckResult.Empty;
        if (SwRefreshTiming.Value == null)
        {
          // As in TrySetCseCodeFactor, the SwRefreshTiming holder is created on demand, and a
          // failed creation returns before any write.
          precondition = SwRefreshTiming.TrySetNew(out IMultidimensionalTime _);
          if (!precondition)
          {
            return precondition;
          }
        }
        // The normalized value is validated by the attribute descriptor, and a failure is returned
        // before the write.
        precondition = (SwRefreshTiming.Value).CseCode.CheckSet(value);
        if (!precondition)
        {
            return precondition;
        }
        (SwRefreshTiming.Value).CseCode.Set(value);

        // The timing is removed when both CseCodeFactor and CseCode are empty. For example, take a
        // timing with factor null and code 5 and call this with -1. The value normalizes to null
        // and is written, both fields are then empty, so TryClear drops the timing.
        if(SwRefreshTiming.Value != null)
        {
          var attributeValue = (SwRefreshTiming.Value).CseCodeFactor.Value;
          if (!attributeValue.HasValue)
          {
            if(!(SwRefreshTiming.Value).CseCode.Value.HasValue)
            {
                precondition = SwRefreshTiming.TryClear();
                if(!precondition)
                {
                    return precondition;
                }
            }
          }
        }

        //TECO-IncrementElementVersion
        precondition = CheckCseCode();
        // The result comes from CheckCseCode run after the write, so a rejected code is already
        // stored when the failure is returned.
        return precondition;
      }
      /// <summary>
      /// Checks UnitRef
      /// </summary>
      /// <returns>Check result</returns>
      [TECOBaseGen("ModelDesign::Properties::BuildBaseCheckSetMethod")]
      [CodeGenerated(false)]
      public ElementCheckResult CheckUnitRef()
      {
        //TECO-ResetState:SetMethod
        //TECO-ResetState

        //TECO-DoBeforeChange:SetMethodAfterCheck
        //TECO-DoBeforeChange
        //TECO-ModifiationCheck
      ElementCheckResult result = UnitRef.TryGet(out IUnit currentValue);
      // Reading UnitRef can itself fail, and that failure is reported before the multiplicity rule
      // is looked at.
      if (!result)
      {
        return result;
      }
      //TECO-ModifiationCheck

        //TECODoBeforeChangeForSDCode for UnitRefsecception
        if (UnitRef.Value != null && ((IHasSwDataDefProps) Owner.Owner).UnitMultiplicity.Max == 0u)
        {
          // The presence of a unit is checked against the grand-owner's UnitMultiplicity.
          return new ElementCheckResult(()=>DomainModelMessage.SwDataDefPropNotAllowedMessage(), () => new SwDataDefPropNotAllowedException());
        }
        //TECO-DoBeforeChange

        //TECO-IncrementElementVersionForSDCode

        //TECO-IncrementElementVersion
        return ElementCheckResult.Empty;
      }

      /// <summary>
      /// Sets UnitRef
      /// </summary>
      /// <param name="value">Value to set</param>
      /// <returns>Check result</returns>
      [TECOBaseGen("ModelDesign::Properties::BuildBaseTrySetMethod")]
      [CodeGenerated(false)]
      public ElementCheckResult TrySetUnitRef(IUnit value)
      {
        //Check of preconditions
        ElementCheckResult precondition = UnitRef.CheckSet(value);
        // Descriptor validation runs first, and nothing is written when it fails.
        if (!precondition)
        {
          return precondition;
        }
        //TECO-DoBeforeChange:SetMethodAfterValueSet
        //TECO-DoBeforeChange

        //TECODoBeforeChangeForSDCode for UnitRefsecception
        if (value != null && ((IHasSwDataDefProps) Owner.Owner).UnitMultiplicity.Max == 0u)
        {
          // Null passes this rule, so an existing unit can be removed under a Max of 0.
          return new ElementCheckResult(()=>DomainModelMessage.SwDataDefPropNotAllowedMessage(), () => new SwDataDefPropNotAllowedException());
        }
        //TECO-DoBeforeChange

        UnitRef.Set(value);
        
        //TECO-IncrementElementVersion

        return ElementCheckResult.Empty;
      }
      /// <summary>
      /// Checks McFunction
      /// </summary>
      /// <returns>Check result</returns>
      [TECOBaseGen("ModelDesign::Properties::BuildBaseCheckSetMethod")]
      [CodeGenerated(false)]
      public ElementCheckResult CheckMcFunction()
      {
        //TECO-ResetState:SetMethod
        //TECO-ResetState

        //TECO-DoBeforeChange:SetMethodAfterCheck
        //TECO-DoBeforeChange
        //TECODoBeforeChangeForSDCode for McFunctionsecception
        if (McFunction.Value != null && ((IHasSwDataDefProps) Owner.Owner).McFunctionMultiplicity.Max == 0u)
        {
          // Any non-null McFunction fails under a Max of 0, including an empty string.
          return new ElementCheckResult(()=>DomainModelMessage.SwDataDefPropNotAllowedMessage(), () => new SwDataDefPropNotAllowedException());
        }
        //TECO-DoBeforeChange

        //TECO-IncrementElementVersionForSDCode

        //TECO-IncrementElementVersion
        return ElementCheckResult.Empty;
      }

      /// <summary>
      /// Sets McFunction
      /// </summary>
      /// <param name="value">Value to set</param>
      /// <returns>Check result</returns>
      [TECOBaseGen("ModelDesign::Properties::BuildBaseTrySetMethod")]
      [CodeGenerated(false)]
      public ElementCheckResult TrySetMcFunction(System.String value)
      {
        //Check of preconditions
        ElementCheckResult precondition = McFunction.CheckSet(value);
        // The descriptor's CheckSet result is returned unchanged when it fails, before the
        // multiplicity rule and the write.
        if (!precondition)
        {
          return precondition;
        }
        //TECO-DoBeforeChange:SetMethodAfterValueSet
        //TECO-DoBeforeChange

        //TECODoBeforeChangeForSDCode for McFunctionsecception
        if (!string.IsNullOrEmpty(value) && ((IHasSwDataDefProps) Owner.Owner).McFunctionMultiplicity.Max == 0u)
        {
          // Unlike CheckMcFunction, which tests only for null, this rule lets both null and the
          // empty string through.
          return new ElementCheckResult(()=>DomainModelMessage.SwDataDefPropNotAllowedMessage(), () => new SwDataDefPropNotAllowedException());
        }
        //TECO-DoBeforeChange

        McFunction.Set(value);
        
        //TECO-IncrementElementVersion

        return ElementCheckResult.Empty;
      }
      /// <summary>
      /// Checks ValueAxisDataTypeRef
      /// </summary>
      /// <returns>Check result</returns>
      [TECOBaseGen("ModelDesign::Properties::BuildBaseCheckSetMethod")]
      [CodeGenerated(false)]
      public ElementCheckResult CheckValueAxisDataTypeRef()
      {
        //TECO-ResetState:SetMethod
        //TECO-ResetState

        //TECO-DoBeforeChange:SetMethodAfterCheck
        //TECO-DoBeforeChange
        //TECODoBeforeChangeForSDCode for ValueAxisDataTypeRefsecception
        if (ValueAxisDataTypeRef.Value != null && ((IHasSwDataDefProps) Owner.Owner).ValueAxisDataTypeMultiplicity.Max == 0u)
        {
          // The presence of the value-axis data type is checked against the grand-owner's
          // ValueAxisDataTypeMultiplicity.
          return new ElementCheckResult(()=>DomainModelMessage.SwDataDefPropNotAllowedMessage(), () => new SwDataDefPropNotAllowedException());
        }
        //TECO-DoBeforeChange

        //TECO-IncrementElementVersionForSDCode

        //TECO-IncrementElementVersion
        return ElementCheckResult.Empty;
      }

      /// <summary>
      /// Sets ValueAxisDataTypeRef
      /// </summary>
      /// <param name="value">Value to set</param>
      /// <returns>Check result</returns>
      [TECOBaseGen("ModelDesign::Properties::BuildBaseTrySetMethod")]
      [CodeGenerated(false)]
      public ElementCheckResult TrySetValueAxisDataTypeRef(IApplicationPrimitiveDataType value)
      {
        //Check of preconditions
        ElementCheckResult precondition = ValueAxisDataTypeRef.CheckSet(value);
        // Descriptor validation runs first, and its failure is returned with the stored reference
        // left unchanged.
        if (!precondition)
        {
          return precondition;
        }
        //TECO-DoBeforeChange:SetMethodAfterValueSet
        //TECO-DoBeforeChange

        //TECODoBeforeChangeForSDCode for ValueAxisDataTypeRefsecception
        if (value != null && ((IHasSwDataDefProps) Owner.Owner).ValueAxisDataTypeMultiplicity.Max == 0u)
        {
          // Null passes, so the reference can be removed, while any other value is refused when
          // the grand-owner allows none.
          return new ElementCheckResult(()=>DomainModelMessage.SwDataDefPropNotAllowedMessage(), () => new SwDataDefPropNotAllowedException());
        }
        //TECO-DoBeforeChange

        ValueAxisDataTypeRef.Set(value);
        
        //TECO-IncrementElementVersion

        return ElementCheckResult.Empty;
      }
      //TECO-CreateMethod
      //TECO-CreateMethod
      #endregion
    }
}
