/*
 * Holds one generic axis as three persisted fields: a reference to an axis type, an optional
 * integer variation point for the number of axis points, and a list of generic axis parameters.
 * Callers reach these fields through descriptor properties that are built lazily. Their getters
 * and setters route through the static OpenAccessEnhanced accessors, so an attached Telerik
 * OpenAccess state manager is consulted before the raw field is used. ReadFromXml and WriteToXml
 * map the fields to SW-AXIS-TYPE-REF, SW-NUMBER-OF-AXIS-POINTS and SW-GENERIC-AXIS-PARAMS in that
 * fixed order. The static constructor registers the three fields with the ORM, and the field
 * numbers it assigns must agree with the accessors and with the switch cases in the replace and
 * provide methods.
 */
using System.Collections.Generic;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;
using System.Xml;
using System.ComponentModel;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;
using System;
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{

/// <summary>
/// Persistent ARObject subclass whose only ORM-mapped state beyond ARObject's is the three private
/// fields below.
/// </summary>
[ContextIDAttribute(101, 700, 370)]
[Telerik.OpenAccess.Persistent]
public class SwAxisGeneric: ARObject, ISwAxisGeneric
{
   #region SwAxisGeneric members

   /// <summary>
   /// Raw storage for the axis type reference, ORM field number 0 relative to the inherited count.
   /// Read it through OpenAccessEnhancedGetswAxisTypeRef rather than directly, because a state
   /// manager may not have loaded it yet.
   /// </summary>
   private ObjectReference swAxisTypeRef;
   /// <summary>
   /// Descriptor caches: each is built on the first access of its property and reused afterwards.
   /// </summary>
   private IORPropertyDescriptor<ISwAxisType> swAxisTypeRefDescriptor;
   /// <summary>
   /// Optional value, where null means no SW-NUMBER-OF-AXIS-POINTS element is written. It is ORM
   /// field number 2 even though it is declared second.
   /// </summary>
   private IntegerValueVariationPoint  swNumberOfAxisPoints;
   private ICreateablePropertyDescriptor<IIntegerValueVariationPoint> swNumberOfAxisPointsDescriptor;
   /// <summary>
   /// Starts as an empty list, so the list descriptor and WriteToXml can count it on a fresh
   /// object. It is ORM field number 1, and the ORM may swap in its own list through
   /// OpenAccessEnhancedReplaceField.
   /// </summary>
   private IList<SwGenericAxisParam>  swGenericAxisParams = new System.Collections.Generic.List<SwGenericAxisParam>();
   private ICreateableListDescriptor<ISwGenericAxisParam> swGenericAxisParamsDescriptor;

   [UncheckedGetterAttribute]
   public IORPropertyDescriptor<ISwAxisType> SwAxisTypeRef
   {  
      get
      {
         // The lambdas receive the owner as a parameter and cast it back, so the descriptor reads
         // and writes through the static accessors instead of capturing the field.
         if (swAxisTypeRefDescriptor == null)
         {
            ORPropertyDescriptor<ISwAxisType>.Checks descriptorChecks = new ORPropertyDescriptor<ISwAxisType>.Checks();
            ORPropertyDescriptor<ISwAxisType> descriptor = new ORPropertyDescriptor<ISwAxisType>(
               @"SwAxisTypeRef", this,
               owner => OpenAccessEnhancedGetswAxisTypeRef((SwAxisGeneric)owner),
               (owner, value) => OpenAccessEnhancedSetswAxisTypeRef((SwAxisGeneric)owner, value),
               descriptorChecks, true, true);
            swAxisTypeRefDescriptor = descriptor;
         }
         return swAxisTypeRefDescriptor;
      }
   }

   [UncheckedGetterAttribute]
   public ICreateablePropertyDescriptor<IIntegerValueVariationPoint> SwNumberOfAxisPoints
   {  
      get
      {
         if (swNumberOfAxisPointsDescriptor == null)
         {
            CreateablePropertyDescriptor<IIntegerValueVariationPoint, IntegerValueVariationPoint>.Checks descriptorChecks = new CreateablePropertyDescriptor<IIntegerValueVariationPoint, IntegerValueVariationPoint>.Checks();
            // Besides a getter and setter, this descriptor gets a factory, so SetNew can create an
            // IntegerValueVariationPoint owned by this object; ReadFromXml relies on that.
            CreateablePropertyDescriptor<IIntegerValueVariationPoint, IntegerValueVariationPoint> descriptor = new CreateablePropertyDescriptor<IIntegerValueVariationPoint, IntegerValueVariationPoint>(
               @"SwNumberOfAxisPoints", this,
               owner => OpenAccessEnhancedGetswNumberOfAxisPoints((SwAxisGeneric)owner),
               (owner, value) => OpenAccessEnhancedSetswNumberOfAxisPoints((SwAxisGeneric)owner, value),
               owner => new IntegerValueVariationPoint((SwAxisGeneric)owner), descriptorChecks, true, true);
            swNumberOfAxisPointsDescriptor = descriptor;
         }
         return swNumberOfAxisPointsDescriptor;
      }
   }

   public ICreateableListDescriptor<ISwGenericAxisParam> SwGenericAxisParams
   {  
      get
      {
         if (swGenericAxisParamsDescriptor == null)
         {
            CreateableListDescriptor<ISwGenericAxisParam, SwGenericAxisParam>.Checks descriptorChecks = new CreateableListDescriptor<ISwGenericAxisParam, SwGenericAxisParam>.Checks();
            // This list descriptor has a getter and an item factory but no setter. Items are added
            // to and removed from the list the getter returns; the list itself is never replaced
            // through it.
            CreateableListDescriptor<ISwGenericAxisParam, SwGenericAxisParam> descriptor = new CreateableListDescriptor<ISwGenericAxisParam, SwGenericAxisParam>(
               @"SwGenericAxisParams", this,
               owner => OpenAccessEnhancedGetswGenericAxisParams((SwAxisGeneric)owner),
               owner => new SwGenericAxisParam((SwAxisGeneric)owner), descriptorChecks, true,
               (Func<BaseElement, IMixedContentDescriptor>)null, 0, 255);
            swGenericAxisParamsDescriptor = descriptor;
         }
         return swGenericAxisParamsDescriptor;
      }
   }

   #endregion

   #region Constructors

   /// <summary>
   /// Only ORM purposes
   /// </summary>
   [System.Obsolete("Only ORM purposes")]
   protected SwAxisGeneric() {}
   
   /// <summary>
   /// Constructor for building an element under an owner; the owner is handed to the ARObject base.
   /// </summary>
   public SwAxisGeneric(BaseElement owner): base(owner) {}

   /// <summary>
   /// Copy constructor reached through CreateElementForCopy; it passes source, new owner and copy
   /// protocol to the base and assigns nothing itself.
   /// </summary>
   protected SwAxisGeneric(SwAxisGeneric source, IBaseElement newOwner, ICopyProtocol copyProtocol): base(source, newOwner, copyProtocol) {}

   #endregion



   #region Overrides

   /// <summary>
   /// Returns a new SwAxisGeneric rather than a base type, so copies keep their concrete class.
   /// </summary>
   public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
   {
      return new SwAxisGeneric(this, newOwner, copyProtocol);
   }

   /// <summary>
   /// After the base part is read, this type's three elements are consumed only in schema order.
   /// Each is tested with IsStartElement at the current reader position, so an element that appears
   /// out of order is not read here.
   /// </summary>
   public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
   {
      base.ReadFromXml(reader, header);

      // Cleared first so that a reference from an earlier read does not survive when the element
      // is absent.
      SwAxisTypeRef.Clear();
      string swAxisTypeRefPath, swAxisTypeRefID;
      if (reader.IsStartElement("SW-AXIS-TYPE-REF", reader.NamespaceURI))
         SwAxisTypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out swAxisTypeRefPath, out swAxisTypeRefID), swAxisTypeRefPath, swAxisTypeRefID);

      if (reader.IsStartElement("SW-NUMBER-OF-AXIS-POINTS", reader.NamespaceURI))
      {
         // Reuses the existing value object if there is one; SetNew creates a new one only when
         // the field is null.
         ARObject swNumberOfAxisPointsContent = (ARObject)SwNumberOfAxisPoints.Value;
         if (swNumberOfAxisPointsContent == null)
            swNumberOfAxisPointsContent = (ARObject)SwNumberOfAxisPoints.SetNew();
         swNumberOfAxisPointsContent.ReadFromXml(reader);
         XmlReaderHelper.SkipOutToNext(reader);
      }
      else if (SwNumberOfAxisPoints.Value != null)
         SwNumberOfAxisPoints.Clear();
      

      // Cleared before reading, so a repeated read replaces the list instead of appending to it.
      SwGenericAxisParams.Clear();
      if (reader.IsStartElement("SW-GENERIC-AXIS-PARAMS", reader.NamespaceURI))
      {
         // An empty wrapper without attributes, such as <SW-GENERIC-AXIS-PARAMS/>, has no
         // children, so the reader is moved past it and the method returns. Because this is the
         // last element handled here, the early return skips nothing.
         if (reader.IsEmptyElement && (!reader.HasAttributes))
         {
            XmlReaderHelper.SkipOutToNext(reader);
            return;
         }

         // Steps from the wrapper's start tag to its first child content.
         reader.Read();
         reader.MoveToContent();
         // Every child element becomes a new list item, whatever its name. The loop stops at the
         // wrapper's end tag, which the SkipOutToNext after the loop then moves past.
         while (reader.NodeType != XmlNodeType.EndElement)
         {
            // AddNew creates the item through the descriptor's factory, so the item is owned by
            // this object before its content is read.
            ARObject swGenericAxisParamsContent = (ARObject)SwGenericAxisParams.AddNew();
            swGenericAxisParamsContent.ReadFromXml(reader);
            XmlReaderHelper.SkipOutToNext(reader);
         }
         XmlReaderHelper.SkipOutToNext(reader);
      }
   
   }

   /// <summary>
   /// Writes the three elements after the base content, in the same order ReadFromXml expects.
   /// </summary>
   public override void WriteToXml(XmlWriter writer)
   {
      base.WriteToXml(writer);

      // The reference is written only when it exists and carries a non-empty export path;
      // otherwise the element is left out entirely.
      if (OpenAccessEnhancedGetswAxisTypeRef(this) != null && !string.IsNullOrEmpty(OpenAccessEnhancedGetswAxisTypeRef(this).ReferenceState.ExportInformation.Path))
         XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetswAxisTypeRef(this), @"SW-AXIS-TYPE-REF");

      if (OpenAccessEnhancedGetswNumberOfAxisPoints(this) != null)
      {
         writer.WriteStartElement(@"SW-NUMBER-OF-AXIS-POINTS");
         ((ARObject)OpenAccessEnhancedGetswNumberOfAxisPoints(this)).WriteToXml(writer);
         writer.WriteEndElement();
      }

      // An empty list writes no wrapper at all, so reading the output back leaves the list empty,
      // just as an empty wrapper would.
      if (SwGenericAxisParams.Count > 0)
      {
         writer.WriteStartElement(@"SW-GENERIC-AXIS-PARAMS");
         foreach (SwGenericAxisParam item in SwGenericAxisParams)
         {
            // Each item gets its own SW-GENERIC-AXIS-PARAM element; ReadFromXml does not check
            // this name when reading.
            writer.WriteStartElement(@"SW-GENERIC-AXIS-PARAM");
            item.WriteToXml(writer);
            writer.WriteEndElement();
         }
         writer.WriteEndElement();
      }
   }

   #endregion
   
   
  	#region Methods needed for MappingStrategy.FieldBased

   /// <summary>
   /// This method can be used for efficiency reasons instead of Reflection.
   /// It returns the value of the mapped field called SwAxisTypeRef. Normally you should use the property SwAxisTypeRef instead using this method.
   /// </summary>
   [EditorBrowsable(EditorBrowsableState.Never)]
   public static ObjectReference OpenAccessEnhancedGetswAxisTypeRef(SwAxisGeneric owner)
   {
      // With no state manager the field is returned directly. With one, a field that is not yet
      // loaded is fetched from the state manager, passing the current field value along.
      StateManager sm = owner.OpenAccessEnhancedStateManager;
      if (sm != null)
      {
         // Field numbers are offset past the fields ARObject manages. For example, if ARObject
         // managed 10 fields, this reference would be field 10, the list field 11 and the number
         // of axis points field 12.
         int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
         if (!sm.IsLoaded(owner, fieldNo))
            return (ObjectReference)sm.GetObjectField(owner, fieldNo, owner.swAxisTypeRef);
      }
      return owner.swAxisTypeRef;
   }

  	/// <summary>
   /// This method can be used for efficiency reasons instead of Reflection.
   /// It sets the value of the mapped field called SwAxisTypeRef. Normally you should use the property SwAxisTypeRef instead using this method.
   /// </summary>
   [EditorBrowsable(EditorBrowsableState.Never)]
   public static void OpenAccessEnhancedSetswAxisTypeRef(SwAxisGeneric owner, ObjectReference value)
   {
      // With a state manager attached, the change goes through SetObjectField with both the old
      // and new values. Only an object without a state manager has its field written directly.
      StateManager sm = owner.OpenAccessEnhancedStateManager;
      if (sm != null)
         sm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.swAxisTypeRef, value);
      else
         owner.swAxisTypeRef = value;
   }

  	/// <summary>
   /// This method can be used for efficiency reasons instead of Reflection.
   /// It returns the value of the mapped field called SwGenericAxisParams. Normally you should use the property SwGenericAxisParams instead using this method.
   /// </summary>
   [EditorBrowsable(EditorBrowsableState.Never)]
   public static IList<SwGenericAxisParam> OpenAccessEnhancedGetswGenericAxisParams(SwAxisGeneric owner)
   {
      StateManager sm = owner.OpenAccessEnhancedStateManager;
      if (sm != null)
      {
         // Index 1 must match memberInfo[1] and case 1 in the replace and provide switches.
         int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
         if (!sm.IsLoaded(owner, fieldNo))
            return (IList<SwGenericAxisParam>)sm.GetObjectField(owner, fieldNo, owner.swGenericAxisParams);
      }
      return owner.swGenericAxisParams;
   }

  	/// <summary>
   /// This method can be used for efficiency reasons instead of Reflection.
   /// It sets the value of the mapped field called SwGenericAxisParams. Normally you should use the property SwGenericAxisParams instead using this method.
   /// </summary>
   [EditorBrowsable(EditorBrowsableState.Never)]
   public static void OpenAccessEnhancedSetswGenericAxisParams(SwAxisGeneric owner, IList<SwGenericAxisParam> value)
   {
      StateManager sm = owner.OpenAccessEnhancedStateManager;
      if (sm != null)
         sm.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.swGenericAxisParams, value);
      else
         owner.swGenericAxisParams = value;
   }

  	/// <summary>
   /// This method can be used for efficiency reasons instead of Reflection.
   /// It returns the value of the mapped field called SwNumberOfAxisPoints. Normally you should use the property SwNumberOfAxisPoints instead using this method.
   /// </summary>
   [EditorBrowsable(EditorBrowsableState.Never)]
   public static IntegerValueVariationPoint OpenAccessEnhancedGetswNumberOfAxisPoints(SwAxisGeneric owner)
   {
      StateManager sm = owner.OpenAccessEnhancedStateManager;
      if (sm != null)
      {
         // Index 2 even though the field is declared second; the numbering follows the
         // registration order in the static constructor, not the declaration order.
         int fieldNo = 2 + OpenAccessEnhancedInheritedFieldCount;
         if (!sm.IsLoaded(owner, fieldNo))
            return (IntegerValueVariationPoint)sm.GetObjectField(owner, fieldNo, owner.swNumberOfAxisPoints);
      }
      return owner.swNumberOfAxisPoints;
   }

  	/// <summary>
   /// This method can be used for efficiency reasons instead of Reflection.
   /// It sets the value of the mapped field called SwNumberOfAxisPoints. Normally you should use the property SwNumberOfAxisPoints instead using this method.
   /// </summary>
   [EditorBrowsable(EditorBrowsableState.Never)]
   public static void OpenAccessEnhancedSetswNumberOfAxisPoints(SwAxisGeneric owner, IntegerValueVariationPoint value)
   {
      StateManager sm = owner.OpenAccessEnhancedStateManager;
      if (sm != null)
         sm.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.swNumberOfAxisPoints, value);
      else
         owner.swNumberOfAxisPoints = value;
   }

   [EditorBrowsable(EditorBrowsableState.Never)]
   public override void OpenAccessEnhancedReplaceField(int fieldNumber)
   {
      // Subtracting the inherited count turns the global field number into this class's local
      // index 0 to 2. Any other value belongs to an ancestor and is passed to the base.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
         case 0:
            this.swAxisTypeRef = (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); 
            break;
         case 1:
            this.swGenericAxisParams = (IList<SwGenericAxisParam>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); 
            break;
         case 2:
            this.swNumberOfAxisPoints = (IntegerValueVariationPoint)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); 
            break;
         default:
            base.OpenAccessEnhancedReplaceField(fieldNumber);
            return;
      }
   }

   [EditorBrowsable(EditorBrowsableState.Never)]
   public override void OpenAccessEnhancedProvideField(int fieldNumber)
   {
      // Mirrors OpenAccessEnhancedReplaceField with the same local numbering, but hands the
      // current raw field value to the state manager instead of taking one from it.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
         case 0:
            OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swAxisTypeRef); 
            break;
         case 1:
            OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swGenericAxisParams); 
            break;
         case 2:
            OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swNumberOfAxisPoints); 
            break;
         default:
            base.OpenAccessEnhancedProvideField(fieldNumber);
            return;
      }
   }

   #region OR mapping infrastructure
   
   /// <summary>
   /// Factory registered with PersistentClassesRegistry; it uses the ORM-only parameterless
   /// constructor.
   /// </summary>
   [EditorBrowsable(EditorBrowsableState.Never)]
   private static PersistenceCapable OpenAccessEnhancedCreateInstance() { return new SwAxisGeneric(); }

   /// <summary>
   /// Set once in the static constructor from ARObject's managed field count; every field number in
   /// this class is offset by it.
   /// </summary>
   [EditorBrowsable(EditorBrowsableState.Never)]
   private static readonly int OpenAccessEnhancedInheritedFieldCount;

   [EditorBrowsable(EditorBrowsableState.Never)]
   private static readonly int OpenAccessEnhancedSlotCount;

   [EditorBrowsable(EditorBrowsableState.Never)]
   static SwAxisGeneric()
   {
      // Entries are indexed by local field number, so their order (type reference, axis params,
      // number of axis points) must match the accessors and both switches.
      PersistentClassesRegistry.RegistryFieldInfo[] memberInfo = new PersistentClassesRegistry.RegistryFieldInfo[3]; 
      OpenAccessEnhancedSlotCount = 3;
      // Read from ARObject before any field number of this class is used; all accessors and
      // switches depend on it.
      OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
      // Fields are found by name through reflection, so renaming a private field without updating
      // its string here makes GetField return null.
      memberInfo[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(SwAxisGeneric).GetField(@"swAxisTypeRef", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "SwAxisTypeRef");
      memberInfo[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(SwAxisGeneric).GetField(@"swGenericAxisParams", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "SwGenericAxisParams");
      memberInfo[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(SwAxisGeneric).GetField(@"swNumberOfAxisPoints", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "SwNumberOfAxisPoints");
      Type persistentBaseClass = typeof(ARObject);
      Type nonPersistentBaseClass = null;
      // Registers the type with ARObject as its persistent base, no non-persistent base, the field
      // table and the instance factory.
      PersistentClassesRegistry.RegisterType(typeof(SwAxisGeneric), nonPersistentBaseClass, memberInfo, persistentBaseClass, new PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
   }

   /// <summary>
   /// This method returns the number of fields, that are mapped with OpenAccess. It can be used for efficiency reasons instead of Reflection but you shouldn't care about it.
   /// </summary>
   [EditorBrowsable(EditorBrowsableState.Never)]
   public static new int OpenAccessEnhancedGetManagedFieldCount()
   {
      // Hides ARObject's version and adds this class's 3 fields to the inherited count. A subclass
      // would read this total as its own inherited count.
      return 3 + OpenAccessEnhancedInheritedFieldCount;
   }

   [EditorBrowsable(EditorBrowsableState.Never)]
   public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, Telerik.OpenAccess.IObjectId id)
   {
      // Both NewInstance overloads build a blank object with the ORM constructor, attach the given
      // state manager and reset its flags; the id argument is not used.
      SwAxisGeneric instance = new SwAxisGeneric();
      instance.OpenAccessEnhancedReplaceStateManager(stateManager);
      instance.OpenAccessEnhancedReplaceFlags();
      return instance;
   }

   [EditorBrowsable(EditorBrowsableState.Never)]
   public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
   {
      SwAxisGeneric instance = new SwAxisGeneric();
      instance.OpenAccessEnhancedReplaceStateManager(stateManager);
      instance.OpenAccessEnhancedReplaceFlags();
      return instance;
   }

   [EditorBrowsable(EditorBrowsableState.Never)]
   protected override object OpenAccessEnhancedMemberwiseClone()
   {
      // Adds nothing to the base clone; the cast only checks that the result is a SwAxisGeneric.
      SwAxisGeneric tmpClone = (SwAxisGeneric)base.OpenAccessEnhancedMemberwiseClone();
      return tmpClone;
   }

   #endregion
   #endregion
}
}
