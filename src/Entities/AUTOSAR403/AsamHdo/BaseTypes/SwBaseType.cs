namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.BaseTypes
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
    using torneTec.ZalmeRa.Entities.EntityFoundation;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using Telerik.OpenAccess;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;
    using Telerik.OpenAccess.Metadata.Fluent;
    using System.ComponentModel.Design;
    using System.Windows;

    /// <summary>
    /// Class for Software Base Type
    /// </summary>
    /// <status>v3.3 updated</status>
    [ContextID(101, 700, 106)]
    [Persistent()]
    public class SwBaseType
      : BaseType, ISwBaseType
    {
     private void Initialize(string name, BaseElement owner)
     {
        this.TrySetCategory("FIXED_LENGTH");
     }

       /// <summary>
       /// Gets all valid category values for SwBaseType
       /// </summary>
       /// <returns>String - array containing all valid category values</returns>
       /// <status>v3.3 updated</status>
       /// <ErrorHandling>NoException</ErrorHandling>
       public override string[] GetValidCategories()
       {
          return SwBaseTypeInfo.ValidCategories;
       }

     /// <summary>
     /// Trys to convert the SwBaseType element to an BaseTypeEnum
     /// </summary>
     /// <returns></returns>
     public BaseTypeEnum GetBaseType()
     {
        // Only the "FIXED_LENGTH" category is mapped; any other category yields Unknown regardless
        // of encoding and size, so a type must carry the category set by TryCreateForBaseType to
        // round-trip.
        if (this.Category.Value == "FIXED_LENGTH") {
          // The encoding picks the family and the size picks the width; a known encoding with an
          // unlisted size (for example "2C" with 64) gives Unknown, not the nearest kind.
          switch (this.BaseTypeEncoding.Value) {
            case "NONE":
               switch (this.BaseTypeSize.Value) {
                 case 8:
                  return BaseTypeEnum.UINT8;
                 case 16:
                    return BaseTypeEnum.UINT16;
                 case 32:
                    return BaseTypeEnum.UINT32;
                 default:
                    return BaseTypeEnum.Unknown;
               }
             case "2C":
               switch (this.BaseTypeSize.Value) {
                 case 8:
                    return BaseTypeEnum.SINT8;
                 case 16:
                    return BaseTypeEnum.SINT16;
                 case 32:
                    return BaseTypeEnum.SINT32;
                 default:
                    return BaseTypeEnum.Unknown;
               }
             // Only 32 and 64 bits map to a float kind; other IEEE754 sizes fall through to
             // Unknown.
             case "IEEE754":
               switch (this.BaseTypeSize.Value) {
                 case 32:
                    return BaseTypeEnum.FLOAT32_IEEE;
                 case 64:
                    return BaseTypeEnum.FLOAT64_IEEE;
                 default:
                    return BaseTypeEnum.Unknown;
               }
             // BOOLEAN ignores BaseTypeSize, so any size reads back as BOOLEAN even though
             // creation writes 8.
             case "BOOLEAN":
                return BaseTypeEnum.BOOLEAN;
             // All five character encodings collapse to STRING, so the specific encoding is not
             // recoverable from the enum; TryCreateForBaseType only ever writes "ISO-8859-1".
             case "ISO-8859-1":
             case "ISO-8859-2":
             case "WINDOWS-1252":
             case "UTF-8":
             case "UCS-2":
                return BaseTypeEnum.STRING;
             default:
                return BaseTypeEnum.Unknown;
          }
        } else {
           return BaseTypeEnum.Unknown;
        }
     }

     /// <summary>
      /// Trys to convert the Specified BaseTypeEnum to a SwBaseType element.
     /// </summary>
     /// <param name="type">BaseTypeEnum</param>
     /// <returns>ElementCheckResult - indicates if setting all properties was successful</returns>
     public ElementCheckResult TryCreateForBaseType(BaseTypeEnum type)
     {
        //Base checks
        ElementCheckResult resultCheckIsWriteable = this.CheckIsWriteable();
        // A non-writeable element returns the failed check before any property is touched, so no
        // partial update is made in that case.
        if (!resultCheckIsWriteable)
        {
           return resultCheckIsWriteable;
        }
        //End Base checks
        switch (type)
        {
        // Every branch writes the same seven properties in the same order so the element ends in a
        // complete state that GetBaseType maps back to the requested kind; the results of the
        // individual TrySet calls are not checked, and the method returns Empty even if one of
        // them does not take effect.
        case BaseTypeEnum.BOOLEAN:
           this.TrySetCategory("FIXED_LENGTH");
           this.BaseTypeEncoding.TrySet("BOOLEAN");
          this.MemAlignment.TrySet(0);
          // Byte order is the same for every kind, and MemAlignment and MaxBaseTypeSize are always
          // reset to 0.
          this.ByteOrder.TrySet(ByteOrderEnum.MOST_SIGNIFICANT_BYTE_LAST);
          // Boolean and string kinds carry no native declaration, so it is cleared to null rather
          // than left from an earlier kind.
          this.NativeDeclaration.TrySet((string)null);
          this.BaseTypeSize.TrySet(8);
           this.MaxBaseTypeSize.TrySet(0);
          return ElementCheckResult.Empty;
        case BaseTypeEnum.FLOAT32_IEEE:  // float 32bit	  Single
            this.TrySetCategory("FIXED_LENGTH");
            this.BaseTypeEncoding.TrySet("IEEE754");
            this.MemAlignment.TrySet(0);
           this.ByteOrder.TrySet(ByteOrderEnum.MOST_SIGNIFICANT_BYTE_LAST);
            this.NativeDeclaration.TrySet("float");
            this.BaseTypeSize.TrySet(32);
            this.MaxBaseTypeSize.TrySet(0);
           return ElementCheckResult.Empty;
        case BaseTypeEnum.FLOAT64_IEEE:  //float 64bit
            this.TrySetCategory("FIXED_LENGTH");
           this.BaseTypeEncoding.TrySet("IEEE754");
          this.MemAlignment.TrySet(0);
           this.ByteOrder.TrySet(ByteOrderEnum.MOST_SIGNIFICANT_BYTE_LAST);
           this.NativeDeclaration.TrySet("double");
           this.BaseTypeSize.TrySet(64);
           this.MaxBaseTypeSize.TrySet(0);
           return ElementCheckResult.Empty;
         case BaseTypeEnum.SINT16:		  //short 16bit
            this.TrySetCategory("FIXED_LENGTH");
           this.BaseTypeEncoding.TrySet("2C");
          this.MemAlignment.TrySet(0);
           this.ByteOrder.TrySet(ByteOrderEnum.MOST_SIGNIFICANT_BYTE_LAST);
           this.NativeDeclaration.TrySet("short");
           this.BaseTypeSize.TrySet(16);
           this.MaxBaseTypeSize.TrySet(0);
            return ElementCheckResult.Empty;
         case BaseTypeEnum.SINT32:		  //long 32bit
            this.TrySetCategory("FIXED_LENGTH");
            this.BaseTypeEncoding.TrySet("2C");
          this.MemAlignment.TrySet(0);
            this.ByteOrder.TrySet(ByteOrderEnum.MOST_SIGNIFICANT_BYTE_LAST);
            // The native name is "long" for a 32-bit signed type, matching the trailing comment on
            // the case rather than the C# meaning of long.
            this.NativeDeclaration.TrySet("long");
            this.BaseTypeSize.TrySet(32);
            this.MaxBaseTypeSize.TrySet(0);
            return ElementCheckResult.Empty;
         case BaseTypeEnum.SINT8:		  //char 8bit
            this.TrySetCategory("FIXED_LENGTH");
            this.BaseTypeEncoding.TrySet("2C");

          this.MemAlignment.TrySet(0);
           this.ByteOrder.TrySet(ByteOrderEnum.MOST_SIGNIFICANT_BYTE_LAST);
           this.NativeDeclaration.TrySet("signed char");
            this.BaseTypeSize.TrySet(8);
           this.MaxBaseTypeSize.TrySet(0);
            return ElementCheckResult.Empty;
        case BaseTypeEnum.UINT16:			// unsigned short
            this.TrySetCategory("FIXED_LENGTH");
            this.BaseTypeEncoding.TrySet("NONE");
           this.MemAlignment.TrySet(0);
          this.ByteOrder.TrySet(ByteOrderEnum.MOST_SIGNIFICANT_BYTE_LAST);
          this.NativeDeclaration.TrySet("unsigned short");
          this.BaseTypeSize.TrySet(16);
           this.MaxBaseTypeSize.TrySet(0);
            return ElementCheckResult.Empty;
         case BaseTypeEnum.UINT32:		// unsigned long
            this.TrySetCategory("FIXED_LENGTH");
            this.BaseTypeEncoding.TrySet("NONE");
            this.MemAlignment.TrySet(0);
            this.ByteOrder.TrySet(ByteOrderEnum.MOST_SIGNIFICANT_BYTE_LAST);
            this.NativeDeclaration.TrySet("unsigned long");
            this.BaseTypeSize.TrySet(32);
           this.MaxBaseTypeSize.TrySet(0);
            return ElementCheckResult.Empty;
         case BaseTypeEnum.UINT8:			// unsigned char
            this.TrySetCategory("FIXED_LENGTH");
            this.BaseTypeEncoding.TrySet("NONE");
           this.MemAlignment.TrySet(0);
           this.ByteOrder.TrySet(ByteOrderEnum.MOST_SIGNIFICANT_BYTE_LAST);
          this.NativeDeclaration.TrySet("unsigned char");
          this.BaseTypeSize.TrySet(8);
           this.MaxBaseTypeSize.TrySet(0);
            return ElementCheckResult.Empty;
         case BaseTypeEnum.STRING:
           this.TrySetCategory("FIXED_LENGTH");
          this.BaseTypeEncoding.TrySet("ISO-8859-1");
           this.MemAlignment.TrySet(0);
            this.ByteOrder.TrySet(ByteOrderEnum.MOST_SIGNIFICANT_BYTE_LAST);
            this.NativeDeclaration.TrySet((string)null);
            // Strings get a size of 0, which GetBaseType does not consult for character encodings,
            // so the round-trip still gives STRING.
            this.BaseTypeSize.TrySet(0);
           this.MaxBaseTypeSize.TrySet(0);
            return ElementCheckResult.Empty;
         // Kinds without a case, including Unknown, leave every property unchanged and still
         // report Empty, so callers cannot tell this apart from a successful set.
         default:
           return ElementCheckResult.Empty;
        }
     }

     /// <summary>
     /// Get the minimum value for a base type
     /// The result depends on whether the base type is signed or unsigned
     /// For unsigend types the minimum value is always 0
     /// </summary>
      /// <param name="baseType"></param>
      /// <returns></returns>
      public static double? GetBaseTypeMinValue(BaseTypeEnum baseType)
     {
        // Only the six integer kinds have a range; float, boolean, string and Unknown give null,
        // so callers must handle a missing bound.
        switch (baseType)
        {
        case BaseTypeEnum.SINT8:
            return -128;
        case BaseTypeEnum.SINT16:
            return -32768;
        case BaseTypeEnum.SINT32:
            // The bounds are returned as double; every 32-bit integer bound is exactly
            // representable, so no rounding occurs.
            return -2147483648;
        case BaseTypeEnum.UINT8:
            return 0;
        case BaseTypeEnum.UINT16:
            return 0;
        case BaseTypeEnum.UINT32:
            return 0;
        default:
            return null;
        }
     }

     /// <summary>
     /// Get the maximum value for a base type
     /// The result depends on whether the base type is signed or unsigned
     /// </summary>
      /// <param name="baseType"></param>
      /// <returns></returns>
      public static double? GetBaseTypeMaxValue(BaseTypeEnum baseType)
     {
        // Maximums follow 2^(n-1)-1 for signed and 2^n-1 for unsigned kinds, for example 2^8-1 =
        // 255 for UINT8 and 2^15-1 = 32767 for SINT16.
        switch (baseType)
        {
        case BaseTypeEnum.SINT8:
            return 127;
        case BaseTypeEnum.SINT16:
            return 32767;
        case BaseTypeEnum.SINT32:
            return 2147483647;
        case BaseTypeEnum.UINT8:
            return 255;
        case BaseTypeEnum.UINT16:
            return 65535;
        case BaseTypeEnum.UINT32:
            // 4294967295 exceeds int, so this literal is a uint and converts exactly to double.
            return 4294967295;
        default:
            return null;
        }
     }

     #region Constructor 

     /// <summary>
     /// Layer constructor.
     /// </summary>
     /// <status>v3.3 updated</status>
     /// <ErrorHandling>NoException</ErrorHandling>
     [Obsolete("Only ORM purposes")]
       protected SwBaseType()
     {
     }

     /// <summary>
     /// Creates a new empty back end instance.
     /// </summary>
     /// <param name="owner">The element's owner</param>
     /// <status>v3.3 updated</status>
     /// <ErrorHandling>NoException</ErrorHandling>			
     public SwBaseType(BaseElement owner)
          : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
       {
       }

         /// <summary>
         /// Default name of this element when creating a new one
         /// </summary>
         /// <status>v3.3 updated</status>
         /// <ErrorHandling>NoException</ErrorHandling>
         private static string DefaultName
         {
             get { return "SwBaseType"; }
         }

       /// <summary>
       /// Creates a new SwBaseType element
       /// </summary>
       /// <param name="name">The element name</param>
       /// <param name="owner">The element's owner</param>
       /// <status>v3.3 updated</status>
       /// <ErrorHandling>NoException</ErrorHandling>
       public SwBaseType(string name, BaseElement owner)
            : base(name, owner)
       {
       // Runs after the base constructor, so the category set here overrides any default the base
       // applies; the copy constructor skips this and keeps the source's category.
       Initialize(name, owner);
     }

     /// <summary>
       /// Extended constructor for copy handling
       /// </summary>
       /// <param name="source">'Copy from' element</param>
       /// <param name="newOwner">Owner element of the copy</param>
       /// <param name="copyProtocol">Protocol of copy handling</param>
       /// <status>v3.3 updated</status>
       /// <ErrorHandling>NoException</ErrorHandling>
       protected SwBaseType(SwBaseType source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
       {
       }

     #endregion

     #region ZalmeRa internal functionality

     /// <summary>
     /// Create a copy of current instance
     /// </summary>
     /// <param name="newOwner">The IBaseElement to use as the owner of the created element</param>
     /// <param name="copyProtocol">Protocol of copy handling</param>
     /// <returns></returns>
     /// <status>v3.3 updated</status>
     /// <ErrorHandling>NoException</ErrorHandling>
     public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
     {
        // The protected copy constructor lets the base class copy state through the copy protocol
        // without running Initialize.
        return new SwBaseType(this, newOwner, copyProtocol);
     }

     #endregion

     #region OpenAccess data model

     /// <summary>
     /// Definition of the Mapping Table for the OpenAccess GUI ORM Suite
     /// </summary>
     /// <returns></returns>
     /// <status>v3.3 updated</status>
     /// <ErrorHandling>NoException</ErrorHandling>
     internal static MappingConfiguration SwBaseTypeMapping()
     {
        MappingConfiguration<SwBaseType> mapping = new MappingConfiguration<SwBaseType>();
        return mapping;
     }


     /// <summary>
     /// Provides access to the field-replacing methods for OpenAccess Enhanced Entity Classes.
     /// </summary>
     /// <param name="fieldNumber">The relative field number of this class.</param>
     /// <seealso cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable.OpenAccessEnhancedProvideField(int)"/>
     [EditorBrowsable(EditorBrowsableState.Never)]
     public override void OpenAccessEnhancedReplaceField(int fieldNumber)
     {
        // The switch is empty because this class adds no persistent fields of its own; every field
        // number belongs to BaseType and is passed on.
        switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
        {
        }
      base.OpenAccessEnhancedReplaceField(fieldNumber);
     }

     /// <summary>
     /// Provides access to the field-providing methods for OpenAccess Enhanced Entity Classes.
     /// </summary>
     /// <param name="fieldNumber">The relative field number of this class.</param>
     /// <seealso cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable.OpenAccessEnhancedReplaceField(int)"/>
     [EditorBrowsable(EditorBrowsableState.Never)]
     public override void OpenAccessEnhancedProvideField(int fieldNumber)
     {
        switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
        {
        }
      base.OpenAccessEnhancedProvideField(fieldNumber);
     }

     /// <summary>
     /// Factory handed to the registry in the static constructor so the ORM can create instances
     /// through the ORM-only constructor.
     /// </summary>
     [EditorBrowsable(EditorBrowsableState.Never)]
     private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
     {
         return new SwBaseType();
     }

     private static readonly int OpenAccessEnhancedInheritedFieldCount;
     [EditorBrowsable(EditorBrowsableState.Never)]
     static SwBaseType()
     {
         // This class declares no persistent fields, so the slot count is 0 and the field info
         // array is empty.
         OpenAccessEnhancedSlotCount = 0;
         // The field offset must be read from BaseType before registration so the field-number
         // arithmetic in ReplaceField and ProvideField starts after the inherited fields.
         OpenAccessEnhancedInheritedFieldCount = BaseType.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[0];
         Type parentType = typeof(BaseType);
         Type keyType = null;
            // Registers the type with BaseType as parent and no own key type, so identity comes
            // from the parent hierarchy.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SwBaseType), keyType, fieldInfos, parentType, OpenAccessEnhancedCreateInstance);
     }

     private static readonly int OpenAccessEnhancedSlotCount;
     [EditorBrowsable(EditorBrowsableState.Never)]
     public static new int OpenAccessEnhancedGetManagedFieldCount()
     {
      // The total equals the inherited count because this class adds no managed fields; a new
      // persistent field would need to raise it and add switch cases.
      return 0 + OpenAccessEnhancedInheritedFieldCount;
     }

     /// <summary>
     /// Provides access to create instances for OpenAccess Enhanced Entity Classes with specified StateManager and optional ObjectId instance.
     /// No OpenAccessEnhancedReplaceFields are by this method. StateManager will update mapped values and as needed.
     /// <seealso cref="Telerik.OpenAccess.SPI.dataobjects.StateManager"/>
     /// </summary>
     [EditorBrowsable(EditorBrowsableState.Never)]
     public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
     {
         var newInstance = new SwBaseType();
         // The state manager is attached before flags are replaced, and no field values are loaded
         // here; the state manager fills them later.
         newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
         newInstance.OpenAccessEnhancedReplaceFlags();
         return newInstance;
     }

     /// <summary>
     /// Provides access to create instances for OpenAccess Enhanced Entity Classes with specified StateManager instance.
     /// No OpenAccessEnhancedReplaceFields are called by this method. StateManager will update mapped values and as needed.
     /// <seealso cref="Telerik.OpenAccess.SPI.dataobjects.StateManager"/>
     /// </summary>
     [EditorBrowsable(EditorBrowsableState.Never)]
     public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
     {
         var newInstance = new SwBaseType();
         newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
         newInstance.OpenAccessEnhancedReplaceFlags();
         return newInstance;
     }

     /// <summary>
     /// Provides access to MemberwiseClone method for OpenAccess Enhanced Entity Classes.
     /// <seealso cref="System.Object.MemberwiseClone"/>
     /// </summary>
     [EditorBrowsable(EditorBrowsableState.Never)]
     protected override object OpenAccessEnhancedMemberwiseClone()
     {
         // Nothing extra is cloned because the class holds no fields of its own beyond what the
         // base clone copies.
         SwBaseType cloned = (SwBaseType)base.OpenAccessEnhancedMemberwiseClone();
         return cloned;
     }

     #endregion // OpenAccess data model
     }
}
