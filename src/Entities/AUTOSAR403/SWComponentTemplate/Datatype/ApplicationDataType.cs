/*
 * Defines the abstract persistent base for application data types, whose main job is to say, for
 * each data-definition property, which SwDataDefPropsMultiplicity applies given the element's
 * Category string. Each multiplicity getter reads this.Category.Value on every call, so the answer
 * follows the current category. Some getters switch over the category names directly; others pass
 * the category and two integers to SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity.
 * The constructors chain to AutosarDataType. The static constructor and the OpenAccessEnhanced
 * overrides register the type with the OpenAccess runtime and hand all field access to the base
 * class, because this class adds no persistent fields.
 */
using System;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;

using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure;
using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
  using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
  using Autosar403 = torneTec.ZalmeRa.Entities.Autosar403;

  /// <summary>
  /// Abstract, so it is only created through subclasses; it adds the IApplicationDataType and
  /// DataTypeMapSubtypes.IApplicationDataTypeRef contracts to what AutosarDataType already
  /// provides.
  /// </summary>
  [ContextID(101, 700, 114)]
  [Persistent]
  public abstract class ApplicationDataType : AutosarDataType, IApplicationDataType, DataTypeMapSubtypes.IApplicationDataTypeRef
  {
    //*************************************************************************
    // CATEGORIES

    private static readonly string[] ValidCategories = new string[] { "VALUE", "VAL_BLK", "STRUCTURE", "ARRAY", "STRING", "BOOLEAN", "COM_AXIS", "RES_AXIS", "CURVE", "MAP" };

    /// <summary>
    /// Holds the managed field count reported by AutosarDataType and is set once in the static
    /// constructor. ReplaceField and ProvideField subtract it to get a local field index, and
    /// GetManagedFieldCount adds it.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    /// <summary>
    /// Set to 0 by the static constructor, matching the empty field array registered there.
    /// </summary>
    private static readonly int OpenAccessEnhancedSlotCount;

    /// <summary>
    /// Returns the shared static array itself, not a copy, so every caller sees the same ten names
    /// in the same order. Writing into the returned array would change what later calls return.
    /// </summary>
    public override string[] GetValidCategories()
    {
        return ApplicationDataType.ValidCategories;
    }

    /// <summary>
    /// Delegates to the helper with the current category and the arguments 0 and 0. Most
    /// helper-based getters below pass that same pair; SwAddrMethod and SwImplPolicy pass 0 and 1,
    /// and SwCalibrationAccess passes 1 and 1.
    /// </summary>
    public override SwDataDefPropsMultiplicity AdditionalNativeTypeQualifierMultiplicity
    {
        get { return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(this.Category.Value, 0, 0); }
    }

    /// <summary>
    /// The only getter that ignores Category: annotations get (0, uint.MaxValue) whatever the
    /// category, recognised or not.
    /// </summary>
    public override SwDataDefPropsMultiplicity AnnotationMultiplicity
    {
        get { return new SwDataDefPropsMultiplicity(0, uint.MaxValue); }
    }

    public override SwDataDefPropsMultiplicity BaseTypeMultiplicity
    {
      get { return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(this.Category.Value, 0, 0); }
    }

    /// <summary>
    /// Six categories get (0, 1) and the four composite and axis categories get (0, 0). For
    /// example, "CURVE" returns (0, 1) and "ARRAY" returns (0, 0). Any other string, such as "FOO",
    /// or a null Value matches no case and takes the default (0, uint.MaxValue); the same fallback
    /// holds for every switch below.
    /// </summary>
    public override SwDataDefPropsMultiplicity CompuMethodMultiplicity
    {
      get
      {
        switch (this.Category.Value)
        {
          case "VALUE":
          case "VAL_BLK":
          case "STRING":
          case "BOOLEAN":
          case "CURVE":
          case "MAP":
            {
              return new SwDataDefPropsMultiplicity(0, 1);
            }
          case "STRUCTURE":
          case "ARRAY":
          case "COM_AXIS":
          case "RES_AXIS":
            {
              return new SwDataDefPropsMultiplicity(0, 0);
            }
          default:
            {
              return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
            }
        }
      }
    }

    /// <summary>
    /// Same grouping as CompuMethodMultiplicity except that "STRING" moves to the (0, 0) group, so
    /// a STRING type yields (0, 1) for a compu method but (0, 0) here.
    /// </summary>
    public override SwDataDefPropsMultiplicity DataConstrMultiplicity
    {
        get
        {
            switch (this.Category.Value)
            {
                case "VALUE":
                case "VAL_BLK":
                case "BOOLEAN":
                case "CURVE":
                case "MAP":
                    {
                        return new SwDataDefPropsMultiplicity(0, 1);
                    }
                case "STRUCTURE":
                case "ARRAY":
                case "STRING":
                case "COM_AXIS":
                case "RES_AXIS":
                    {
                        return new SwDataDefPropsMultiplicity(0, 0);
                    }
                default:
                    {
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                    }
            }
        }
    }

    /// <summary>
    /// Uses exactly the grouping of CompuMethodMultiplicity: STRING, like VALUE, gets (0, 1).
    /// </summary>
    public override SwDataDefPropsMultiplicity DisplayFormatMultiplicity
    {
      get
      {
        switch (this.Category.Value)
        {
            case "VALUE":
            case "VAL_BLK":
            case "STRING":
            case "BOOLEAN":
            case "CURVE":
            case "MAP": { return new SwDataDefPropsMultiplicity(0, 1); }
            case "STRUCTURE":
            case "ARRAY":
            case "COM_AXIS":
            case "RES_AXIS": { return new SwDataDefPropsMultiplicity(0, 0); }
            default: { return new SwDataDefPropsMultiplicity(0, uint.MaxValue); }
        }
      }
    }

    public override SwDataDefPropsMultiplicity ImplementationDataTypeMultiplicity
    {
      get { return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(this.Category.Value, 0, 0); }
    }

    /// <summary>
    /// Narrowest of the (0, 1) sets so far: only "VALUE" and "BOOLEAN" get (0, 1), and every other
    /// listed category, including VAL_BLK, CURVE and MAP, gets (0, 0).
    /// </summary>
    public override SwDataDefPropsMultiplicity InvalidValueMultiplicity
    {
        get
        {
            switch (this.Category.Value)
            {
                case "VALUE":
                case "BOOLEAN":
                    {
                        return new SwDataDefPropsMultiplicity(0, 1);
                    }
                case "VAL_BLK":
                case "STRUCTURE":
                case "ARRAY":
                case "STRING":
                case "COM_AXIS":
                case "RES_AXIS":
                case "CURVE":
                case "MAP":
                    {
                        return new SwDataDefPropsMultiplicity(0, 0);
                    }
                default:
                    {
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                    }
            }
        }
    }

    public override SwDataDefPropsMultiplicity McFunctionMultiplicity
    {
      get { return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(this.Category.Value, 0, 0); }
    }

    public override SwDataDefPropsMultiplicity SwAddrMethodMultiplicity
    {
      // Passes 0 and 1 to the helper instead of the usual 0 and 0.
      get { return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(this.Category.Value, 0, 1); }
    }

    public override SwDataDefPropsMultiplicity SwAlignmentMultiplicity
    {
      get { return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(this.Category.Value, 0, 0); }
    }

    public override SwDataDefPropsMultiplicity SwBitRepresentationMultiplicity
    {
      get { return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(this.Category.Value, 0, 0); }
    }

    public override SwDataDefPropsMultiplicity SwCalibrationAccessMultiplicity
    {
      // The only helper call with 1 and 1 as its arguments.
      get { return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(this.Category.Value, 1, 1); }
    }

    /// <summary>
    /// Reverses the usual pattern. The four axis, curve and map categories get (1, 1), while the
    /// six others get (0, 0); for example, "MAP" returns (1, 1) and "VALUE" returns (0, 0).
    /// </summary>
    public override SwDataDefPropsMultiplicity SwCalprmAxisSetMultiplicity
    {
        get
        {
            switch (this.Category.Value)
            {
                case "VALUE":
                case "VAL_BLK":
                case "STRUCTURE":
                case "ARRAY":
                case "STRING":
                case "BOOLEAN":
                    {
                        return new SwDataDefPropsMultiplicity(0, 0);
                    }
                case "COM_AXIS":
                case "RES_AXIS":
                case "CURVE":
                case "MAP":
                    {
                        return new SwDataDefPropsMultiplicity(1, 1);
                    }
                default:
                    {
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                    }
            }
        }
    }

    public override SwDataDefPropsMultiplicity SwComparisonVariableMultiplicity
    {
      get { return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(this.Category.Value, 0, 0); }
    }

    public override SwDataDefPropsMultiplicity SwDataDependencyMultiplicity
    {
      get { return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(this.Category.Value, 0, 0); }
    }

    public override SwDataDefPropsMultiplicity SwHostVariableMultiplicity
    {
      get { return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(this.Category.Value, 0, 0); }
    }

    public override SwDataDefPropsMultiplicity SwImplPolicyMultiplicity
    {
      // Like SwAddrMethodMultiplicity, this passes 0 and 1 to the helper.
      get { return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(this.Category.Value, 0, 1); }
    }

    /// <summary>
    /// Only "VALUE" gets (0, 1). The other nine listed categories, including VAL_BLK and BOOLEAN,
    /// get (0, 0).
    /// </summary>
    public override SwDataDefPropsMultiplicity SwIntendedResolutionMultiplicity
    {
        get
        {
            switch (this.Category.Value)
            {
                case "VALUE":
                    {
                        return new SwDataDefPropsMultiplicity(0, 1);
                    }
                case "VAL_BLK":
                case "STRUCTURE":
                case "ARRAY":
                case "STRING":
                case "BOOLEAN":
                case "COM_AXIS":
                case "RES_AXIS":
                case "CURVE":
                case "MAP":
                    {
                        return new SwDataDefPropsMultiplicity(0, 0);
                    }
                default:
                    {
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                    }
            }
        }
    }

    /// <summary>
    /// Groups "VALUE" with the axis, curve and map categories at (0, 1), while VAL_BLK, STRUCTURE,
    /// ARRAY, STRING and BOOLEAN get (0, 0).
    /// </summary>
    public override SwDataDefPropsMultiplicity SwInterpolationMethodMultiplicity
    {
        get
        {
            switch (this.Category.Value)
            {
                case "VALUE":
                case "COM_AXIS":
                case "RES_AXIS":
                case "CURVE":
                case "MAP":
                    {
                        return new SwDataDefPropsMultiplicity(0, 1);
                    }
                case "VAL_BLK":
                case "STRUCTURE":
                case "ARRAY":
                case "STRING":
                case "BOOLEAN":
                    {
                        return new SwDataDefPropsMultiplicity(0, 0);
                    }
                default:
                    {
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                    }
            }
        }
    }

    /// <summary>
    /// The pointer-target, virtual and other helper-based getters from here down pass 0 and 0, the
    /// same as BaseTypeMultiplicity.
    /// </summary>
    public override SwDataDefPropsMultiplicity SwIsVirtualMultiplicity
    {
      get { return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(this.Category.Value, 0, 0); }
    }

    public override SwDataDefPropsMultiplicity SwPointerTargetProps_FunctionPointerSignatureMultiplicity
    {
      get { return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(this.Category.Value, 0, 0); }
    }

    public override SwDataDefPropsMultiplicity SwPointerTargetProps_SwDataDefPropsMultiplicity
    {
      get { return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(this.Category.Value, 0, 0); }
    }

    public override SwDataDefPropsMultiplicity SwPointerTargetPropsMultiplicity
    {
      get { return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(this.Category.Value, 0, 0); }
    }

    /// <summary>
    /// Uses three tiers instead of two. "COM_AXIS", "RES_AXIS", "CURVE" and "MAP" get (1, 1),
    /// "STRING" and "VALUE" get (0, 1), and VAL_BLK, STRUCTURE, ARRAY and BOOLEAN get (0, 0). For
    /// example, a MAP returns (1, 1), a STRING (0, 1) and a BOOLEAN (0, 0).
    /// </summary>
    public override SwDataDefPropsMultiplicity SwRecordLayoutMultiplicity
    {
        get
        {
            switch (this.Category.Value)
            {
                case "VAL_BLK":
                case "STRUCTURE":
                case "ARRAY":
                case "BOOLEAN":
                    {
                        return new SwDataDefPropsMultiplicity(0, 0);
                    }
                case "STRING":
                case "VALUE":
                    {
                        return new SwDataDefPropsMultiplicity(0, 1);
                    }
                case "COM_AXIS":
                case "RES_AXIS":
                case "CURVE":
                case "MAP":
                    {
                        return new SwDataDefPropsMultiplicity(1, 1);
                    }
                default:
                    {
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                    }
            }
        }
    }

    /// <summary>
    /// The (0, 1) set here is VALUE, VAL_BLK, STRING and BOOLEAN. Unlike most getters above, CURVE
    /// and MAP fall into the (0, 0) group.
    /// </summary>
    public override SwDataDefPropsMultiplicity SwRefreshTimingMultiplicity
    {
        get
        {
            switch (this.Category.Value)
            {
                case "VALUE":
                case "VAL_BLK":
                case "STRING":
                case "BOOLEAN":
                    {
                        return new SwDataDefPropsMultiplicity(0, 1);
                    }
                case "STRUCTURE":
                case "ARRAY":
                case "COM_AXIS":
                case "RES_AXIS":
                case "CURVE":
                case "MAP":
                    {
                        return new SwDataDefPropsMultiplicity(0, 0);
                    }
                default:
                    {
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                    }
            }
        }
    }

    /// <summary>
    /// Only "STRING" gets (1, 1). Every other listed category gets (0, 0), so text props apply to
    /// exactly one category.
    /// </summary>
    public override SwDataDefPropsMultiplicity SwTextPropsMultiplicity
    {
        get
        {
            switch (this.Category.Value)
            {
                case "STRING":
                    {
                        return new SwDataDefPropsMultiplicity(1, 1);
                    }
                case "VALUE":
                case "VAL_BLK":
                case "STRUCTURE":
                case "ARRAY":
                case "BOOLEAN":
                case "COM_AXIS":
                case "RES_AXIS":
                case "CURVE":
                case "MAP":
                    {
                        return new SwDataDefPropsMultiplicity(0, 0);
                    }
                default:
                    {
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                    }
            }
        }
    }

    /// <summary>
    /// Mirrors SwTextPropsMultiplicity for a different category: only "VAL_BLK" gets (1, 1), and
    /// the other nine listed categories get (0, 0).
    /// </summary>
    public override SwDataDefPropsMultiplicity SwValueBlockSizeMultiplicity
    {
        get
        {
            switch (this.Category.Value)
            {
                case "VAL_BLK":
                    {
                        return new SwDataDefPropsMultiplicity(1, 1);
                    }
                case "VALUE":
                case "STRUCTURE":
                case "ARRAY":
                case "STRING":
                case "BOOLEAN":
                case "COM_AXIS":
                case "RES_AXIS":
                case "CURVE":
                case "MAP":
                    {
                        return new SwDataDefPropsMultiplicity(0, 0);
                    }
                default:
                    {
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                    }
            }
        }
    }

    /// <summary>
    /// Only VALUE, VAL_BLK, CURVE and MAP get (0, 1). STRING, BOOLEAN, STRUCTURE, ARRAY and both
    /// axis categories get (0, 0).
    /// </summary>
    public override SwDataDefPropsMultiplicity UnitMultiplicity
    {
        get
        {
            switch (this.Category.Value)
            {
                case "VALUE":
                case "VAL_BLK":
                case "CURVE":
                case "MAP":
                    {
                        return new SwDataDefPropsMultiplicity(0, 1);
                    }
                case "STRUCTURE":
                case "ARRAY":
                case "STRING":
                case "BOOLEAN":
                case "COM_AXIS":
                case "RES_AXIS":
                    {
                        return new SwDataDefPropsMultiplicity(0, 0);
                    }
                default:
                    {
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                    }
            }
        }
    }

    /// <summary>
    /// VAL_BLK and the axis, curve and map categories get (0, 1), while "VALUE" is grouped with
    /// STRUCTURE, ARRAY, STRING and BOOLEAN at (0, 0). This is one of only two switches where VALUE
    /// is not in a group allowing one entry; SwCalprmAxisSet is the other.
    /// </summary>
    public override SwDataDefPropsMultiplicity ValueAxisDataTypeMultiplicity
    {
        get
        {
            switch (this.Category.Value)
            {
                case "VAL_BLK":
                case "COM_AXIS":
                case "RES_AXIS":
                case "CURVE":
                case "MAP":
                    {
                        return new SwDataDefPropsMultiplicity(0, 1);
                    }
                case "VALUE":
                case "STRUCTURE":
                case "ARRAY":
                case "STRING":
                case "BOOLEAN":
                    {
                        return new SwDataDefPropsMultiplicity(0, 0);
                    }
                default:
                    {
                        return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                    }
            }
        }
    }

		/// <summary>
		/// Constructor for O/R mapper only.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected ApplicationDataType()
		{
		}

		/// <summary>
		/// Builds a name from the owner and DefaultName through
		/// ElementNameHelper.CreateNewDefaultName, with null as the third argument, then chains to
		/// the (name, owner) constructor. The owner is therefore used twice: once for naming and
		/// once as the actual owner.
		/// </summary>
		public ApplicationDataType(BaseElement owner)
  			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{
		}
		
		/// <summary>
		/// Returns the fixed text "ApplicationDataType", the base text the owner-only constructor
		/// passes to the name helper.
		/// </summary>
		private static string DefaultName
		{
			get
			{
				string defaultName = "ApplicationDataType";
				return defaultName;
			}
		}
		
		/// <summary>
		/// Passes name and owner unchanged to AutosarDataType; this class sets no state of its own.
		/// </summary>
		public ApplicationDataType(string name, BaseElement owner) 
			: base(name, owner)
		{
		}

    /// <summary>
    /// Copy constructor for deep-cloning the element while using a given copy protocol.
    /// </summary>
		protected ApplicationDataType(ApplicationDataType source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}
		/// <summary>
		/// Returns a MappingConfiguration for this type with no members, table or inheritance
		/// settings added here.
		/// </summary>
		internal static MappingConfiguration ApplicationDataTypeMapping()
		{
			var mapping = new MappingConfiguration<ApplicationDataType>();
			return mapping;
		}

		/// <summary>
		/// Runs once before first use of the type. It must read AutosarDataType's managed field
		/// count before registering, because every field number this class handles is offset by
		/// that count.
		/// </summary>
		static ApplicationDataType()
		{
      OpenAccessEnhancedSlotCount = 0;
      // Taken from the base class rather than counted here; for example, if AutosarDataType
      // reports 12 managed fields, this class's fields would start at index 12.
      OpenAccessEnhancedInheritedFieldCount = AutosarDataType.OpenAccessEnhancedGetManagedFieldCount();
      // Empty because the class declares no persistent fields of its own.
      PersistentClassesRegistry.RegistryFieldInfo[] ___fields = new PersistentClassesRegistry.RegistryFieldInfo[0];

      Type __baseType = typeof(AutosarDataType);
      System.Type __nextGenericParameter = null;
      // Registers the type with AutosarDataType as its base, no generic parameter and null as the
      // last argument.
      PersistentClassesRegistry.RegisterType(typeof(ApplicationDataType), __nextGenericParameter, ___fields, __baseType, null);
		}

		#region OpenAccessEnhanced methods

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
      // Turns the global field number into an index local to this class. Since there are no local
      // fields the switch holds only a default, so every number goes on to the base implementation
      // unchanged.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        default: break;
      }
      base.OpenAccessEnhancedReplaceField(fieldNumber);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
      // Same offset-then-forward pattern as OpenAccessEnhancedReplaceField. No field number is
      // answered here; all go to AutosarDataType.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        default: break;
      }
      base.OpenAccessEnhancedProvideField(fieldNumber);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public new static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Adds zero local fields to the inherited count, so the result equals
			// AutosarDataType's count. For example, 12 inherited fields give 12.
			return 0 + OpenAccessEnhancedInheritedFieldCount;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
		{
			// Returns null: an abstract class has no instance of its own that could be created
			// here.
			return null;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
		{
			// Overload without an object id; it also returns null for the same reason.
			return null;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// Clones through the base implementation and casts the result back. There are no
			// fields of this class to copy, so nothing else is done before returning.
			ApplicationDataType __openAccessEnhancedMemberwiseClonedObject = (ApplicationDataType)base.OpenAccessEnhancedMemberwiseClone();
			return __openAccessEnhancedMemberwiseClonedObject;
		}

		#endregion OpenAccessEnhanced methods
	}
}
