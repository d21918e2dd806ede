using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints
{
   [Telerik.OpenAccess.PersistentAttribute()]
   [ContextIDAttribute(101, 700, 325)]
   public class Limit : AbstractNumericalVariationPoint, ILimit
   {
      #region Class Body
      private void Initialize(BaseElement owner)
      {
        // New instances default to a CLOSED interval; the setter is used instead of the field so
        // the value also reaches the state manager if one is attached.
        OpenAccessEnhancedSetintervalType(this, IntervalTypeEnum.CLOSED);
      }

      public double? CalculatedValue()
      {
        double value;
        // Parsing uses the invariant culture, so "1.5" is read as 1.5 whatever the user's locale;
        // content that is not a number, including empty content, yields null instead of throwing.
        if (double.TryParse(this.ReadableContent(), NumberStyles.Float, NumberFormatInfo.InvariantInfo, out value))
          return value;
        return null;
      }

      public ElementCheckResult TrySetValue(double value)
      {
        // The invariant culture keeps the decimal point, so 2.5 is stored as "2.5" and reads back
        // with CalculatedValue; the result reports whether the content was accepted.
        return this.TrySetReadableContent(value.ToString(NumberFormatInfo.InvariantInfo));
      }
      #endregion

      /// <summary>
      /// Only ORM purposes
      /// </summary>
      [Obsolete("Only ORM purposes")]
      protected Limit(){}

      /// <summary>
      /// Initializes a new instance of the <b>Limit</b> class within the specified <b>owner</b>.
      /// </summary>
      /// <param name="owner">The element to be the parent or owner of the new element.</param>
      /// <remarks>
      /// The new instance is containment-aggregated to its parent without specifying a name manually.
      /// This leads to a generated internal Name value.
      /// </remarks>
      /// <example>
      /// The following code example shows how to create a new instance of the <b>Limit</b> class.
      /// <code>
      ///   Limit newLimit = new Limit(parentMyOwnConstraintClass);
      /// </code>
      /// </example>
      /// <exception>
      /// <b>Limit</b> instances cannot exist explicitly without a parent.
      /// </exception>
      public Limit(BaseElement owner)
         : base(owner)
      {
               Initialize(owner);
      }

      #region Copy/Serialization - related methods
 

      /// <summary>
      /// Creates a copy of the <b>Limit</b> element to be used internally.
      /// </summary>
      /// <param name="source">The source element to be copied, which can be any derived class of <b>Limit</b>.</param>
      /// <param name="newOwner">The element to be the parent of the new element.</param>
      /// <param name="copyProtocol">The copy protocol to be applied, <b>xcp</b> family protocols are supported by the AUTOSAR metamodel specific implementation.</param>
      
      protected Limit(Limit source, IBaseElement newOwner, ICopyProtocol copyProtocol)
         : base(source, newOwner, copyProtocol)
      {
      }

 
      #endregion
#region Attributes

 
        private IntervalTypeEnum intervalType;
        [UncheckedGetter]
        public IPrimitiveDescriptor<IntervalTypeEnum> IntervalType
        {
           get
           {
              // The descriptor is created lazily once per instance and then reused; it reads and
              // writes through the OpenAccess accessors so persistence tracking is kept.
              if (intervalTypeDescriptor == null)
              {
                        PrimitiveDescriptor<IntervalTypeEnum>.Checks intervalTypeChecks = new PrimitiveDescriptor<IntervalTypeEnum>.Checks();
          
                 PrimitiveDescriptor<IntervalTypeEnum> temporaryDescriptor =
                 new PrimitiveDescriptor<IntervalTypeEnum>("IntervalType", this, owner => OpenAccessEnhancedGetintervalType((Limit)owner), (owner, value) => OpenAccessEnhancedSetintervalType((Limit)owner, value), intervalTypeChecks, true, false);
      
                 intervalTypeDescriptor = temporaryDescriptor;
              }
              return intervalTypeDescriptor;
           }
        }
        private IPrimitiveDescriptor<IntervalTypeEnum> intervalTypeDescriptor;
#endregion

 #region NXO_Methods

 
    /// <summary>
    /// Creates a copy of the <b>Limit</b> element to be used internally.
    /// </summary>
    /// <param name="newOwner">The element to be the parent of the new element.</param>
    /// <param name="copyProtocol">The copy protocol to be applied, <b>xcp</b> family protocols are supported by the AUTOSAR metamodel specific implementation.</param>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      // The copy constructor passes everything to the base class; it sets no interval type of its
      // own.
      return new Limit(this, newOwner, copyProtocol);
    }
 

       #endregion 
#region XML_IO

 

   /// <summary>
   /// Reads the meta-model <b>Limit</b>-specific XML attribute values from an XML reader.
   /// </summary>
   /// <param name="reader">The XML reader to read XML attributes from.</param>
   public override void ReadXmlAttributes(XmlReader reader)
   {
      base.ReadXmlAttributes(reader);

      // The interval type is reset to CLOSED before the attribute is examined, so a missing
      // INTERVAL-TYPE attribute, or one whose value is not CLOSED, INFINITE or OPEN, leaves the
      // limit CLOSED instead of keeping a previous value.
      IntervalType.Set(IntervalTypeEnum.CLOSED);
      
      if(reader.MoveToAttribute("INTERVAL-TYPE"))
      {
         switch (reader.Value)
         {
            case "CLOSED":
                IntervalType.Set(IntervalTypeEnum.CLOSED);
               break;
            case "INFINITE":
                IntervalType.Set(IntervalTypeEnum.INFINITE);
               break;
            case "OPEN":
                IntervalType.Set(IntervalTypeEnum.OPEN);
               break;
         }
      }
   }

   /// <summary>
   /// Reads the meta-model <b>Limit</b>-specific XML attribute values from a <see cref="Dictionary"/>.
   /// </summary>
   /// <param name="attributes">The XML attributes.</param>
   protected override void ReadXmlAttributes(Dictionary<string, string> attributes)
   {
      base.ReadXmlAttributes(attributes);

      // As in the reader overload, CLOSED is the fallback when the attribute is absent or holds an
      // unknown value; both overloads must keep the same default and spellings.
      IntervalType.Set(IntervalTypeEnum.CLOSED);
      
      string dummyValue;
      if(attributes.TryGetValue("INTERVAL-TYPE", out dummyValue))
      {
         switch (dummyValue)
         {
            case "CLOSED":
                IntervalType.Set(IntervalTypeEnum.CLOSED);
               break;
            case "INFINITE":
                IntervalType.Set(IntervalTypeEnum.INFINITE);
               break;
            case "OPEN":
                IntervalType.Set(IntervalTypeEnum.OPEN);
               break;
         }
      }
   }

   /// <summary>
   /// Exports the meta-model <b>Limit</b>-specific XML attribute values for XML export into an XML file.
   /// </summary>
   /// <param name="writer">The XML writer to which the XML attributes are exported/written.</param>
   protected override void WriteAttributesToXml(XmlWriter writer)
   {
      base.WriteAttributesToXml(writer);

      // Only the three known values are written; any other enum value produces no INTERVAL-TYPE
      // attribute, which the readers then load as CLOSED.
      switch(this.IntervalType.Get())
      {
         case IntervalTypeEnum.CLOSED:
            writer.WriteAttributeString("INTERVAL-TYPE", "CLOSED");
            break;
         case IntervalTypeEnum.INFINITE:
            writer.WriteAttributeString("INTERVAL-TYPE", "INFINITE");
            break;
         case IntervalTypeEnum.OPEN:
            writer.WriteAttributeString("INTERVAL-TYPE", "OPEN");
            break;
      }
   }

 #endregion 

      #region OpenAccess

      private static readonly int OpenAccessEnhancedInheritedFieldCount;
      private static readonly int OpenAccessEnhancedSlotCount;

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static IntervalTypeEnum OpenAccessEnhancedGetintervalType(Limit owner)
      {
        if (owner.OpenAccessEnhancedFlags > 0)
        {
          Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
          if (sm != null)
          {
            int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
            // When the field has not been loaded yet, the state manager supplies the stored value,
            // and the in-memory field only serves as the fallback it receives.
            if (!sm.IsLoaded( owner, inheritedFields + 0 ))
              return (IntervalTypeEnum)sm.GetField<int>(owner, inheritedFields + 0, (int)owner.intervalType);
          }
        }
        return owner.intervalType;
      }
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetintervalType(Limit owner, IntervalTypeEnum value)
      {
        if (owner.OpenAccessEnhancedFlags != 0)
        {
          Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
          if (sm != null)
          {
            int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
            // With a state manager attached, the change goes through it, with old and new values
            // as int, so it can be tracked for persistence; the field itself is then updated
            // through OpenAccessEnhancedReplaceField, not here.
            sm.SetField<int>(owner, inheritedFields + 0, (int)owner.intervalType, (int)value);
            return;
          }
        }
        // Without a state manager, for example during construction before the object is persisted,
        // the value is written directly.
        owner.intervalType = value;
      }
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public override void OpenAccessEnhancedReplaceField (int fieldNumber)
      {
        // Field numbers are global across the inheritance chain; subtracting the inherited count
        // maps this class's only persistent field to 0, and every other number is handed to the
        // base class.
        switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
        {
          case 0:
            intervalType = (IntervalTypeEnum) OpenAccessEnhancedStateManager.ReplacingField<int>( this, fieldNumber);
            return;
          default:
            base.OpenAccessEnhancedReplaceField(fieldNumber);
            return;
        }
      }
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public override void OpenAccessEnhancedProvideField(int fieldNumber)
      {
        switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
        {
          case 0:
            OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, (int)intervalType);
            return;
          default:
            base.OpenAccessEnhancedProvideField(fieldNumber);
            return;
        }
      }

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      static private Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
      {
        return new Limit();
      }
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      static Limit()
      {
        // One slot, matching the single field registered below and the 1 added in
        // OpenAccessEnhancedGetManagedFieldCount; adding a persistent field means raising all
        // three together.
        OpenAccessEnhancedSlotCount = 1;
        // The inherited field count must come from the base class before registration, because
        // every field index in this class is computed as that count plus 0.
        OpenAccessEnhancedInheritedFieldCount = AbstractNumericalVariationPoint.OpenAccessEnhancedGetManagedFieldCount();
        Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] regInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[]{
          new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Limit).GetField("intervalType", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "IntervalType")
        };
        Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Limit), null, regInfo, typeof(AbstractNumericalVariationPoint), OpenAccessEnhancedCreateInstance);
      }
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      static new public int OpenAccessEnhancedGetManagedFieldCount()
      {
        // A subclass uses this total as its own inherited offset, so it must count intervalType on
        // top of the base class fields.
        return 1 + OpenAccessEnhancedInheritedFieldCount;
      }
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
      {
        // Instances created for the ORM use the parameterless constructor, so Initialize does not
        // run and intervalType comes from the store instead of defaulting to CLOSED.
        Limit instance = new Limit();
        instance.OpenAccessEnhancedReplaceStateManager (stateManager);
        instance.OpenAccessEnhancedReplaceFlags ();
        return instance;
      }

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance (Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
      {
        Limit instance = new Limit();
        instance.OpenAccessEnhancedReplaceStateManager (stateManager);
        instance.OpenAccessEnhancedReplaceFlags ();
        return instance;
      }

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      protected override object OpenAccessEnhancedMemberwiseClone()
      {
        Limit clone = (Limit)base.OpenAccessEnhancedMemberwiseClone();
        return clone;
      }

      #endregion
   }
}
