/*
 * Defines the abstract base for data prototypes that point at a data type through one persisted
 * reference, TypeTref, and works out from that type which SwDataDefProps members may be present.
 * GetCategory reads the category of the referenced type. Each multiplicity property combines that
 * category with whether the type is an application or an implementation data type, either through
 * a fixed switch or through the SwDataDefPropsMultiplicityHelper methods. ReadFromXml and
 * WriteToXml move the reference to and from a TYPE-TREF element after the base class has handled
 * its own content. The OpenAccess region keeps the reference field in step with the ORM state
 * manager, numbering it after every field that DataPrototype manages.
 */
using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate.PortPrototypeBlueprintInitValueSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AutosarParameterRefSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ParameterInAtomicSWCTypeInstanceRefSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableInAtomicSWCTypeInstanceRefSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.DataPrototypeMappingSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.ReceiverComSpecSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ReferenceValueSpecificationSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Timing.TimingDescription.OperationArgumentInComponentInstanceRefSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Timing.TimingDescription.VariableInComponentInstanceRefSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using System;
using System.ComponentModel;
using System.Reflection;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using System.Xml;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;
using Telerik.OpenAccess.RT;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
  /// <summary>
  /// Abstract, so only subclasses are ever instantiated. The persistent attribute puts typeTref
  /// under OpenAccess management alongside the fields of DataPrototype.
  /// </summary>
  [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 123)]
  [Telerik.OpenAccess.PersistentAttribute()]
  public abstract class AutosarDataPrototype : DataPrototype, IAutosarDataPrototype, IDataPrototype, torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.IHasSwDataDefProps, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IIdentifiable, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.IContextElementRef, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.ITargetRef, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes.IReferrableRef, torneTec.ZalmeRa.Entities.AUTOSAR403.StandardizationTemplate.PortPrototypeBlueprintInitValueSubtypes.IDataPrototypeRef, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AutosarParameterRefSubtypes.ILocalParameterRef, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ParameterInAtomicSWCTypeInstanceRefSubtypes.IRootParameterDataPrototypeRef, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ParameterInAtomicSWCTypeInstanceRefSubtypes.ITargetDataPrototypeRef, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableInAtomicSWCTypeInstanceRefSubtypes.ITargetDataPrototypeRef, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.DataPrototypeMappingSubtypes.IFirstDataPrototypeRef, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.DataPrototypeMappingSubtypes.ISecondDataPrototypeRef, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.IRootDataPrototypeRef, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.ReceiverComSpecSubtypes.IExternalReplacementRef, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ReferenceValueSpecificationSubtypes.IReferenceValueRef, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Timing.TimingDescription.OperationArgumentInComponentInstanceRefSubtypes.ITargetDataPrototypeRef, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Timing.TimingDescription.VariableInComponentInstanceRefSubtypes.ITargetDataProtoypeRef, torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IReferrable, System.IComparable<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IReferrable>, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId
  {
    // Backing store for the type reference. It is read and written through
    // OpenAccessEnhancedGettypeTref and OpenAccessEnhancedSettypeTref, so an attached state
    // manager sees each access.
    private torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference typeTref;
    
    // Descriptor built by TypeTref on first use and reused afterwards; it stays null until then.
    private IORPropertyDescriptor<AutosarDataPrototypeSubtypes.ITypeTref> typeTrefDescriptor;

    // Number of fields managed by DataPrototype and its bases, set once in the static constructor.
    // typeTref gets field number 0 plus this count.
    private static readonly int OpenAccessEnhancedInheritedFieldCount;

    // Count of managed fields declared in this class itself, set to 1 for typeTref in the static
    // constructor.
    private static readonly int OpenAccessEnhancedSlotCount;

    // Returns the category of the referenced data type. It returns null when the reference is
    // unset or points at something that is not an IAutosarDataType. A null category matches no
    // case label in the switches below, so every such switch falls through to its default.
    public override string GetCategory()
    {
      var t = this.TypeTref.Value as IAutosarDataType;
      if (t != null)
      {
        return t.Category.Value;
      }
      return null;
    }
    
    // True only when the referenced element is an application data type. An empty reference gives
    // false.
    private bool IsApplicationType()
    {
      return this.TypeTref.Value is IApplicationDataType;
    }
    
    // True only when the referenced element is an implementation data type. An empty reference
    // gives false. The properties below test this only after IsApplicationType has failed.
    private bool IsImplementationType()
    {
      return this.TypeTref.Value is torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes.IImplementationDataType;
    }
    
    // Delegates to the helper with the current category and both type flags. The result is
    // recomputed on every call, so it follows any later change to TypeTref.
    private torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity AllZeroMultiplicity()
    {
      return torneTec.ZalmeRa.Entities.Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.AllZeroMultiplicity(GetCategory (), this.IsApplicationType (), this.IsImplementationType ());
    }
    
    // Same inputs as AllZeroMultiplicity, passed to the helper's optional variant. It is used for
    // address method, alignment and implementation policy.
    private torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity AllOptionalMultiplicity()
    {
      return torneTec.ZalmeRa.Entities.Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.AllOptionalMultiplicity(GetCategory (), this.IsApplicationType (), this.IsImplementationType ());
    }


    // Has no per-category rules of its own. Like every property that calls AllZeroMultiplicity, it
    // leaves the decision entirely to the helper.
    public override torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity AdditionalNativeTypeQualifierMultiplicity
    {
      get
      {
        return this.AllZeroMultiplicity();
      }    
    }


    // The only multiplicity here that ignores the referenced type. Annotations always get the
    // range 0 to uint.MaxValue, even when TypeTref is empty.
    public override torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity AnnotationMultiplicity
    {
      get
      {
        return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
      }    
    }


    // Decided entirely by the helper through AllZeroMultiplicity.
    public override torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity BaseTypeMultiplicity
    {
      get
      {
        return this.AllZeroMultiplicity();
      }    
    }


    // Decided entirely by the helper through AllZeroMultiplicity.
    public override torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity CompuMethodMultiplicity
    {
      get
      {
        return this.AllZeroMultiplicity();
      }    
    }


    // Application types are checked first, so a type implementing both interfaces takes the
    // application branch. For example, an application type of category CURVE yields (0, 1), one of
    // category STRUCTURE yields (0, 0), and an unlisted category string yields the default (0,
    // uint.MaxValue).
    public override torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity DataConstrMultiplicity
    {
      get
      {
        if (this.IsApplicationType())
        {
          switch(GetCategory())
          {
          case "VALUE":
          case "VAL_BLK":
          case "BOOLEAN":
          case "CURVE":
          case "MAP":
            return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, 1);
          case "STRUCTURE":
          case "ARRAY":
          case "STRING":
          case "COM_AXIS":
          case "RES_AXIS":
            return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

          // Also reached when GetCategory returns null, because a null switch value matches no
          // case label.
          default:
            return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
          }
          
        }
        else 
        {
          // Implementation types use their own category set. Here TYPE_REFERENCE allows (0, 1)
          // while STRUCTURE, UNION and ARRAY get (0, 0).
          if (this.IsImplementationType())
          {
            switch(GetCategory())
            {
            case "VALUE":
            case "TYPE_REFERENCE":
              return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, 1);
            case "DATA_REFERENCE":
            case "FUNCTION_REFERENCE":
            case "STRUCTURE":
            case "UNION":
            case "ARRAY":
              return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

            default:
              return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
            }
            
          }
          else 
          {
            // Reached when the reference is empty or points at a type of neither kind, so the
            // range is left at 0 to uint.MaxValue.
            return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
          }
          
        }
        
      }    
    }


    // Differs from DataConstrMultiplicity in that application STRING allows (0, 1) here.
    // Implementation STRUCTURE, UNION and ARRAY also allow (0, 1) here instead of (0, 0).
    public override torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity DisplayFormatMultiplicity
    {
      get
      {
        if (this.IsApplicationType())
        {
          switch(GetCategory())
          {
          case "VALUE":
          case "VAL_BLK":
          case "STRING":
          case "BOOLEAN":
          case "CURVE":
          case "MAP":
            return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, 1);
          case "STRUCTURE":
          case "ARRAY":
          case "COM_AXIS":
          case "RES_AXIS":
            return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

          default:
            return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
          }
          
        }
        else 
        {
          // Only the reference categories DATA_REFERENCE and FUNCTION_REFERENCE get (0, 0) for
          // implementation types.
          if (this.IsImplementationType())
          {
            switch(GetCategory())
            {
            case "VALUE":
            case "TYPE_REFERENCE":
            case "STRUCTURE":
            case "UNION":
            case "ARRAY":
              return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, 1);
            case "DATA_REFERENCE":
            case "FUNCTION_REFERENCE":
              return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

            default:
              return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
            }
            
          }
          else 
          {
            return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
          }
          
        }
        
      }    
    }


    // Decided entirely by the helper through AllZeroMultiplicity.
    public override torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity ImplementationDataTypeMultiplicity
    {
      get
      {
        return this.AllZeroMultiplicity();
      }    
    }


    // Decided entirely by the helper through AllZeroMultiplicity.
    public override torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity InvalidValueMultiplicity
    {
      get
      {
        return this.AllZeroMultiplicity();
      }    
    }


    // For application types, the category rule is left to ApplicationTypeMultiplicity with the
    // pair (0, 1). Implementation types use the same table as DisplayFormatMultiplicity.
    public override torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity McFunctionMultiplicity
    {
      get
      {
        if (this.IsApplicationType())
        {
          return torneTec.ZalmeRa.Entities.Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity (GetCategory (), 0, 1);
        }
        else 
        {
          if (this.IsImplementationType())
          {
            switch(GetCategory())
            {
            case "VALUE":
            case "TYPE_REFERENCE":
            case "STRUCTURE":
            case "UNION":
            case "ARRAY":
              return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, 1);
            case "DATA_REFERENCE":
            case "FUNCTION_REFERENCE":
              return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

            default:
              return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
            }
            
          }
          else 
          {
            return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
          }
          
        }
        
      }    
    }


    // Uses AllOptionalMultiplicity rather than AllZeroMultiplicity, as do SwAlignmentMultiplicity
    // and SwImplPolicyMultiplicity.
    public override torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwAddrMethodMultiplicity
    {
      get
      {
        return this.AllOptionalMultiplicity();
      }    
    }


    // Decided by the helper through AllOptionalMultiplicity.
    public override torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwAlignmentMultiplicity
    {
      get
      {
        return this.AllOptionalMultiplicity();
      }    
    }


    // Decided entirely by the helper through AllZeroMultiplicity.
    public override torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwBitRepresentationMultiplicity
    {
      get
      {
        return this.AllZeroMultiplicity();
      }    
    }


    // Makes the same decisions as McFunctionMultiplicity: application types go to
    // ApplicationTypeMultiplicity with (0, 1), and implementation types use the DATA_REFERENCE and
    // FUNCTION_REFERENCE exclusion table.
    public override torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwCalibrationAccessMultiplicity
    {
      get
      {
        if (this.IsApplicationType())
        {
          return torneTec.ZalmeRa.Entities.Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity (GetCategory (), (uint) 0, (uint) 1);
        }
        else 
        {
          if (this.IsImplementationType())
          {
            switch(GetCategory())
            {
            case "VALUE":
            case "TYPE_REFERENCE":
            case "STRUCTURE":
            case "UNION":
            case "ARRAY":
              return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, 1);
            case "DATA_REFERENCE":
            case "FUNCTION_REFERENCE":
              return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

            default:
              return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
            }
            
          }
          else 
          {
            return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
          }
          
        }
        
      }    
    }


    // Decided entirely by the helper through AllZeroMultiplicity.
    public override torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwCalprmAxisSetMultiplicity
    {
      get
      {
        return this.AllZeroMultiplicity();
      }    
    }


    // Decided entirely by the helper through AllZeroMultiplicity.
    public override torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwComparisonVariableMultiplicity
    {
      get
      {
        return this.AllZeroMultiplicity();
      }    
    }


    // For application types, only VALUE, CURVE and MAP allow (0, 1). Implementation types defer to
    // ImplementationTypeMultiplicity with the pair (0, 0) instead of a local switch.
    public override torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwDataDependencyMultiplicity
    {
      get
      {
        if (this.IsApplicationType())
        {
          switch(GetCategory())
          {
          case "VALUE":
          case "CURVE":
          case "MAP":
            return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, 1);
          case "VAL_BLK":
          case "STRUCTURE":
          case "ARRAY":
          case "STRING":
          case "BOOLEAN":
          case "COM_AXIS":
          case "RES_AXIS":
            return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

          default:
            return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
          }
          
        }
        else 
        {
          if (this.IsImplementationType())
          {
            // The same helper call with (0, 0) is used by SwInterpolationMethodMultiplicity and
            // SwIsVirtualMultiplicity.
            return torneTec.ZalmeRa.Entities.Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity 
                (GetCategory (), 0, 0);
          }
          else 
          {
            return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
          }
          
        }
        
      }    
    }


    // Decided entirely by the helper through AllZeroMultiplicity.
    public override torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwHostVariableMultiplicity
    {
      get
      {
        return this.AllZeroMultiplicity();
      }    
    }


    // Decided by the helper through AllOptionalMultiplicity.
    public override torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwImplPolicyMultiplicity
    {
      get
      {
        return this.AllOptionalMultiplicity();
      }    
    }


    // Decided entirely by the helper through AllZeroMultiplicity.
    public override torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwIntendedResolutionMultiplicity
    {
      get
      {
        return this.AllZeroMultiplicity();
      }    
    }


    // Unlike the other application tables, COM_AXIS and RES_AXIS allow (0, 1) here, while BOOLEAN
    // and STRING get (0, 0). Implementation types defer to the helper with (0, 0).
    public override torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwInterpolationMethodMultiplicity
    {
      get
      {
        if (this.IsApplicationType())
        {
          switch(GetCategory())
          {
          case "VALUE":
          case "COM_AXIS":
          case "RES_AXIS":
          case "CURVE":
          case "MAP":
            return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, 1);
          case "VAL_BLK":
          case "STRUCTURE":
          case "ARRAY":
          case "STRING":
          case "BOOLEAN":
            return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

          default:
            return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
          }
          
        }
        else 
        {
          if (this.IsImplementationType())
          {
            return torneTec.ZalmeRa.Entities.Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity 
                (GetCategory (), 0, 0);
          }
          else 
          {
            return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
          }
          
        }
        
      }    
    }


    // For application types, BOOLEAN allows (0, 1) here, unlike in SwDataDependencyMultiplicity,
    // and the axis categories get (0, 0). Implementation types defer to the helper with (0, 0).
    public override torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwIsVirtualMultiplicity
    {
      get
      {
        if (this.IsApplicationType())
        {
          switch(GetCategory())
          {
          case "VALUE":
          case "BOOLEAN":
          case "CURVE":
          case "MAP":
            return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, 1);
          case "VAL_BLK":
          case "STRUCTURE":
          case "ARRAY":
          case "STRING":
          case "COM_AXIS":
          case "RES_AXIS":
            return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

          default:
            return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
          }
          
        }
        else 
        {
          if (this.IsImplementationType())
          {
            return torneTec.ZalmeRa.Entities.Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity 
                (GetCategory (), 0, 0);
          }
          else 
          {
            return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
          }
          
        }
        
      }    
    }


    // Forwards to SwPointerTargetPropsMultiplicity through a virtual call, so a subclass
    // overriding that property changes this one too.
    public override torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwPointerTargetProps_FunctionPointerSignatureMultiplicity
    {
      get
      {
        return this.SwPointerTargetPropsMultiplicity;
      }    
    }


    // Same forwarding as the function pointer signature variant, so both always report the same
    // value.
    public override torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwPointerTargetProps_SwDataDefPropsMultiplicity
    {
      get
      {
        return this.SwPointerTargetPropsMultiplicity;
      }    
    }


    // Decided entirely by the helper through AllZeroMultiplicity. The two SwPointerTargetProps_
    // properties above inherit this result.
    public override torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwPointerTargetPropsMultiplicity
    {
      get
      {
        return this.AllZeroMultiplicity();
      }    
    }


    // Decided entirely by the helper through AllZeroMultiplicity.
    public override torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwRecordLayoutMultiplicity
    {
      get
      {
        return this.AllZeroMultiplicity();
      }    
    }


    // For application types, CURVE and MAP get (0, 0) here while STRING and VAL_BLK get (0, 1).
    // The implementation table matches DisplayFormatMultiplicity.
    public override torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwRefreshTimingMultiplicity
    {
      get
      {
        if (this.IsApplicationType())
        {
          switch(GetCategory())
          {
          case "VALUE":
          case "VAL_BLK":
          case "STRING":
          case "BOOLEAN":
            return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, 1);
          case "STRUCTURE":
          case "ARRAY":
          case "COM_AXIS":
          case "RES_AXIS":
          case "CURVE":
          case "MAP":
            return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

          default:
            return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
          }
          
        }
        else 
        {
          if (this.IsImplementationType())
          {
            switch(GetCategory())
            {
            case "VALUE":
            case "TYPE_REFERENCE":
            case "STRUCTURE":
            case "UNION":
            case "ARRAY":
              return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, 1);
            case "DATA_REFERENCE":
            case "FUNCTION_REFERENCE":
              return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, 0);

            default:
              return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
            }
            
          }
          else 
          {
            return new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
          }
          
        }
        
      }    
    }


    // Decided entirely by the helper through AllZeroMultiplicity.
    public override torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwTextPropsMultiplicity
    {
      get
      {
        return this.AllZeroMultiplicity();
      }    
    }


    // Decided entirely by the helper through AllZeroMultiplicity.
    public override torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwValueBlockSizeMultiplicity
    {
      get
      {
        return this.AllZeroMultiplicity();
      }    
    }


    // Decided entirely by the helper through AllZeroMultiplicity.
    public override torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity UnitMultiplicity
    {
      get
      {
        return this.AllZeroMultiplicity();
      }    
    }


    // Decided entirely by the helper through AllZeroMultiplicity.
    public override torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity ValueAxisDataTypeMultiplicity
    {
      get
      {
        return this.AllZeroMultiplicity();
      }    
    }

    /// <summary>
    /// Available only for ORM purposes!
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected AutosarDataPrototype()
    {
    }
    
    /// <summary>
    /// Initializes the <see cref="AutosarDataPrototype"/>
    /// class.
    /// </summary>
    /// <param name="owner">The owner of the newly constructed instance.</param><exception cref="NullReferenceException"><paramref name="owner"/> is null</exception>
    public AutosarDataPrototype(BaseElement owner)
      : this(ElementNameHelper.CreateNewDefaultName((IBaseElement) owner, AutosarDataPrototype.DefaultName, (string) null), owner)
    {
    }
    
    // Base name passed to ElementNameHelper.CreateNewDefaultName by the owner-only constructor
    // when it generates a name for a new element.
    private static string DefaultName
    {
      get
      {
        string result = "AutosarDataPrototype";
        return result;
      }
    }

    /// <summary>
    /// Initializes the <see cref="AutosarDataPrototype"/>
    /// class with a specified name.
    /// </summary>
    /// <param name="name">The name of the newly constructed instance.</param><param name="owner">The owner of the newly constructed instance.</param><exception cref="ArgumentNullException"><paramref name="name"/> is null.</exception><exception cref="NullReferenceException"><paramref name="owner"/> is null</exception>
    public AutosarDataPrototype(string name, BaseElement owner)
      : base(name, owner)
    {
    }
    
    /// <summary>
    /// Initializes the copy constructor of the <see cref="AutosarDataPrototype"/>
    /// class.
    /// </summary>
    /// <param name="source">The <see cref="AutosarDataPrototype"/>
    /// object which should be copied.</param><param name="newOwner">The owner of the newly constructed instance.</param><param name="copyProtocol">The copy protocol used to copy the elements.</param>
    protected AutosarDataPrototype(AutosarDataPrototype source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }
    
    // Builds the descriptor on first access and caches it, so every later caller gets the same
    // instance for this object. Its getter and setter lambdas go through the static OpenAccess
    // accessors rather than the raw field. That way loads and changes pass through the state
    // manager whenever one is attached.
    [UncheckedGetter()]
    public IORPropertyDescriptor<AutosarDataPrototypeSubtypes.ITypeTref> TypeTref
    {
      get
      {
        if (this.typeTrefDescriptor == null)
        {
          ORPropertyDescriptor<AutosarDataPrototypeSubtypes.ITypeTref>.Checks propertyDescriptorChecks = new ORPropertyDescriptor<AutosarDataPrototypeSubtypes.ITypeTref>.Checks();
          
          var descriptor = new ORPropertyDescriptor<AutosarDataPrototypeSubtypes.ITypeTref>("TypeTref", this, 
                (owner) =>
                {
                  // The descriptor passes its owner back as a parameter, which is cast to reach
                  // the static accessor for that object.
                  return OpenAccessEnhancedGettypeTref((AutosarDataPrototype)owner);
                },
                (owner, value) =>
                {
                  OpenAccessEnhancedSettypeTref((AutosarDataPrototype)owner, value);
                }, 
                propertyDescriptorChecks, true, true);
          
          this.typeTrefDescriptor = descriptor;
        }
        return this.typeTrefDescriptor;
      }
    }

    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      // The base class reads its own content first, and TYPE-TREF is checked only at the position
      // where the base class leaves the reader.
      base.ReadFromXml(reader, header);
      // The reference is cleared before reading, so input without a TYPE-TREF element leaves it
      // empty instead of keeping an earlier value.
      this.TypeTref.Clear();
      // Only the element at the reader's current position is tested, and only in the reader's
      // current namespace URI.
      if (reader.IsStartElement("TYPE-TREF", reader.NamespaceURI))
      {
        string actualLocalRoleName;
        string actualNameSpaceUri;
        // Stores the parsed reference together with the local role name and namespace URI that the
        // helper reports for the element actually read.
        this.TypeTref.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out actualLocalRoleName, out actualNameSpaceUri), actualLocalRoleName, actualNameSpaceUri);
      }

    }

    public override void WriteToXml(XmlWriter writer)
    {
      // Base content is written first, in the same order ReadFromXml reads it back.
      base.WriteToXml(writer);
      // Nothing is written when there is no reference object or its export path is null or empty.
      // Such a prototype is then read back with an empty reference, because ReadFromXml clears it.
      if (OpenAccessEnhancedGettypeTref(this) != null)
      {
        if(!string.IsNullOrEmpty(OpenAccessEnhancedGettypeTref(this).ReferenceState.ExportInformation.Path))
        {
          // Uses the static accessor rather than the TypeTref descriptor to hand the raw
          // ObjectReference to the writer helper.
          torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGettypeTref(this), "TYPE-TREF");
        }
      }
    }

    #region OpenAccess enhanced
    
    // Reads typeTref. When the object is attached and the field is not yet loaded, it asks the
    // state manager for the value first. A detached object, or one whose field is already loaded,
    // gets the field value directly.
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGettypeTref(AutosarDataPrototype owner)
    {
      StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        // This class's only managed field comes right after the inherited ones. For example, if
        // DataPrototype manages 5 fields, typeTref is field 5.
        int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner, fieldIndex))
          return (ObjectReference) stateManager.GetObjectField(owner, fieldIndex, (object) owner.typeTref);
      }
      return owner.typeTref;
    }

    // With a state manager, the write is handed over together with the old value and the method
    // returns without assigning the field. Only a detached object has the field assigned here.
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSettypeTref(AutosarDataPrototype owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value)
    {
      StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, (object) owner.typeTref, (object) value);
        return;
      }
      owner.typeTref = value;
    }

    // Receives absolute field numbers. Subtracting the inherited count maps typeTref to case 0,
    // and any other number belongs to a base class and is passed on.
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          // Stores the value the state manager supplies for this field number.
          this.typeTref = (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference) this.OpenAccessEnhancedStateManager.ReplacingObjectField((PersistenceCapable) this, fieldNumber);
          return;
        default:
          base.OpenAccessEnhancedReplaceField(fieldNumber);
          return;
      }
    }

    // Mirror of OpenAccessEnhancedReplaceField: for case 0 it hands the current typeTref value to
    // the state manager, and it lets the base class provide any other field.
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          this.OpenAccessEnhancedStateManager.ProvidedObjectField((PersistenceCapable) this, fieldNumber, (object) this.typeTref);
          return;
        default:
          base.OpenAccessEnhancedProvideField(fieldNumber);
          return;
      }
    }
    // Runs once before the class is first used. The inherited count must be read from
    // DataPrototype here, because every field number above depends on it. The registration looks
    // up the field by the string typeTref, so renaming the field means the reflection lookup no
    // longer finds it.
    [EditorBrowsable(EditorBrowsableState.Never)]
    static AutosarDataPrototype()
    {
      OpenAccessEnhancedSlotCount = 1;
      OpenAccessEnhancedInheritedFieldCount = DataPrototype.OpenAccessEnhancedGetManagedFieldCount();
      // Registers one persistent field, mapped to the property name TypeTref, with DataPrototype
      // as the persistent base type.
      PersistentClassesRegistry.RegisterType(typeof (AutosarDataPrototype), (Type) null, new PersistentClassesRegistry.RegistryFieldInfo[1]{     new PersistentClassesRegistry.RegistryFieldInfo((FieldInfo) typeof (AutosarDataPrototype).GetField("typeTref", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "TypeTref")}, typeof(DataPrototype), null);
    }
    // Reports the fields managed by this class and its bases, so a subclass can number its own
    // fields after typeTref. With 5 inherited fields this returns 6.
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      return 1 + OpenAccessEnhancedInheritedFieldCount;
    }
    // The class is abstract, so no instance is created here and null is returned. The overload
    // without an object id below does the same.
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
    {
      return (PersistenceCapable) null;
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
    {
      return (PersistenceCapable) null;
    }
    // Adds no field handling of its own. The cast only types the base clone as an
    // AutosarDataPrototype before returning it.
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      AutosarDataPrototype autosarDataPrototype = (AutosarDataPrototype) base.OpenAccessEnhancedMemberwiseClone();
      return (object) autosarDataPrototype;
    }
    #endregion

  }
}
