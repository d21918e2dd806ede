/*
 * Defines a persistent calibration-data element that holds an axis category, a unit reference, a
 * unit display name, an optional axis index, an array size and a block of physical values.
 * ReadFromXml and WriteToXml handle these as XML children in one fixed order after the base
 * ARObject content, so whatever this class writes, it can read back. Every read and write of the
 * six stored fields goes through static accessor pairs. These use the Telerik OpenAccess
 * StateManager when the instance is attached to one and the plain private field otherwise. The
 * public descriptor properties are created lazily and wrap those same accessors. Each field has a
 * number, its relative index plus ARObject's managed field count. That number must agree across
 * the accessors, OpenAccessEnhancedReplaceField, OpenAccessEnhancedProvideField and the registry
 * built in the static constructor.
 */
using System;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Units;
using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CalibrationData
{
   /// <summary>
   /// Registered with the OpenAccess persistence layer through the static constructor below, with
   /// ARObject as its persistent base type.
   /// </summary>
   [ContextIDAttribute(101, 700, 140)]
   [Persistent]
   public  class SwAxisCont : torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject, ISwAxisCont
   {
      /// <summary>
      /// Parameterless constructor used by OpenAccessEnhancedCreateInstance and both
      /// OpenAccessEnhancedNewInstance overloads when the persistence layer materialises an
      /// instance.
      /// </summary>
      [Obsolete("Only ORM purposes")]
      protected SwAxisCont()
      {}
      /// <summary>
      /// Normal construction path, which attaches the new element to its owner through the base
      /// constructor.
      /// </summary>
      public SwAxisCont(BaseElement owner) : base(owner)
      { }
      /// <summary>
      /// Invoked only from CreateElementForCopy, so copying a SwAxisCont yields a SwAxisCont and
      /// not a bare ARObject.
      /// </summary>
      protected SwAxisCont(SwAxisCont source, IBaseElement newOwner, 
            ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
      { }
      /// <summary>
      /// The descriptor is built on first access and cached in categoryDescriptor. Its getter and
      /// setter lambdas cast the model back to SwAxisCont and call the static accessors, so
      /// descriptor reads and writes reach the same storage as the XML code.
      /// </summary>
      [UncheckedGetter]
      public IPrimitiveDescriptor<CalprmAxisCategoryEnum> Category { 	get { return this.categoryDescriptor ?? (this.categoryDescriptor = new PrimitiveDescriptor<CalprmAxisCategoryEnum>("Category", this, m => OpenAccessEnhancedGetcategory((SwAxisCont)m), (m, v) => OpenAccessEnhancedSetcategory((SwAxisCont)m, v), new PrimitiveDescriptor<CalprmAxisCategoryEnum>.Checks(), true, true)); } }
      [UncheckedGetter]
      public IORPropertyDescriptor<IUnit> UnitRef { 	get { return this.unitRefDescriptor ?? (this.unitRefDescriptor = new ORPropertyDescriptor<IUnit>("UnitRef", this, m => OpenAccessEnhancedGetunitRef((SwAxisCont)m), (m, v) => OpenAccessEnhancedSetunitRef((SwAxisCont)m, v), new ORPropertyDescriptor<IUnit>.Checks(), true, true)); } }
      /// <summary>
      /// Unlike the primitive and reference descriptors, a creatable descriptor also gets a factory
      /// lambda that builds a SingleLanguageUnitNames owned by this instance. ReadFromXml relies on
      /// it through SetNew when no display name exists yet.
      /// </summary>
      [UncheckedGetter]
      public ICreateablePropertyDescriptor<ISingleLanguageUnitNames> UnitDisplayName { 	get { return this.unitDisplayNameDescriptor ?? (this.unitDisplayNameDescriptor = new CreateablePropertyDescriptor<ISingleLanguageUnitNames, SingleLanguageUnitNames>("UnitDisplayName", this, m => OpenAccessEnhancedGetunitDisplayName((SwAxisCont)m), (m, v) => OpenAccessEnhancedSetunitDisplayName((SwAxisCont)m, v), m => new SingleLanguageUnitNames((SwAxisCont)m), new CreateablePropertyDescriptor<ISingleLanguageUnitNames, SingleLanguageUnitNames>.Checks(), true, false)); } }
      [UncheckedGetter]
      public IPrimitiveDescriptor<System.UInt32?> SwAxisIndex { 	get { return this.swAxisIndexDescriptor ?? (this.swAxisIndexDescriptor = new PrimitiveDescriptor<System.UInt32?>("SwAxisIndex", this, m => OpenAccessEnhancedGetswAxisIndex((SwAxisCont)m), (m, v) => OpenAccessEnhancedSetswAxisIndex((SwAxisCont)m, v), new PrimitiveDescriptor<System.UInt32?>.Checks(), true, true)); } }
      /// <summary>
      /// The factory lambda makes a ValueList owned by this SwAxisCont, and ReadFromXml uses it
      /// when SW-ARRAYSIZE appears but no value exists yet.
      /// </summary>
      [UncheckedGetter]
      public ICreateablePropertyDescriptor<IValueList> SwArraysize { 	get { return this.swArraysizeDescriptor ?? (this.swArraysizeDescriptor = new CreateablePropertyDescriptor<IValueList, ValueList>("SwArraysize", this, m => OpenAccessEnhancedGetswArraysize((SwAxisCont)m), (m, v) => OpenAccessEnhancedSetswArraysize((SwAxisCont)m, v), m => new ValueList((SwAxisCont)m), new CreateablePropertyDescriptor<IValueList, ValueList>.Checks(), true, true)); } }
      [UncheckedGetter]
      public ICreateablePropertyDescriptor<ISwValues> SwValuesPhys { 	get { return this.swValuesPhysDescriptor ?? (this.swValuesPhysDescriptor = new CreateablePropertyDescriptor<ISwValues, SwValues>("SwValuesPhys", this, m => OpenAccessEnhancedGetswValuesPhys((SwAxisCont)m), (m, v) => OpenAccessEnhancedSetswValuesPhys((SwAxisCont)m, v), m => new SwValues((SwAxisCont)m), new CreateablePropertyDescriptor<ISwValues, SwValues>.Checks(), true, true)); } }
      /// <summary>
      /// Override hook for the copy machinery, which routes through the protected copy constructor.
      /// </summary>
      public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
      {
          return new SwAxisCont(this, newOwner, copyProtocol);
      }
      /// <summary>
      /// Each optional child is checked with IsStartElement, which looks only at the current node.
      /// Elements are therefore picked up only in the order CATEGORY, UNIT-REF, UNIT-DISPLAY-NAME,
      /// SW-AXIS-INDEX, SW-ARRAYSIZE, SW-VALUES-PHYS, and one out of order is not read here. Each
      /// property is reset or cleared when its element is missing, so reading into an existing
      /// instance leaves no stale values.
      /// </summary>
      public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
      {
         base.ReadFromXml(reader, header);
         // Reset first, so a document without CATEGORY leaves the category UNDEFINED.
         Category.Set(CalprmAxisCategoryEnum.UNDEFINED);
         if (reader.IsStartElement("CATEGORY", reader.NamespaceURI))
         {
            // A self-closing CATEGORY with no attributes is skipped. One that has attributes but
            // no text gives an empty string, falls to the default case and stays UNDEFINED.
            if ((reader.IsEmptyElement == false) || reader.HasAttributes)
            {
               // ReadElementContentAsString returns the text and moves the reader past the end
               // tag, so no extra skip is needed on this branch.
               switch (reader.ReadElementContentAsString())
               {
                  // Hyphen and underscore spellings map to separate enum members, the ALIAS member
                  // for the hyphen form. WriteToXml maps them back one to one, so "COM-AXIS" read
                  // in becomes COM_AXIS_ALIAS and is written out again as "COM-AXIS".
                  case "COM-AXIS" : 
                     OpenAccessEnhancedSetcategory(this, CalprmAxisCategoryEnum.COM_AXIS_ALIAS);
                     break;
                  case "COM_AXIS" : 
                     OpenAccessEnhancedSetcategory(this, CalprmAxisCategoryEnum.COM_AXIS);
                     break;
                  case "CURVE-AXIS" : 
                     OpenAccessEnhancedSetcategory(this, CalprmAxisCategoryEnum.CURVE_AXIS_ALIAS);
                     break;
                  case "CURVE_AXIS" : 
                     OpenAccessEnhancedSetcategory(this, CalprmAxisCategoryEnum.CURVE_AXIS);
                     break;
                  case "FIX-AXIS" : 
                     OpenAccessEnhancedSetcategory(this, CalprmAxisCategoryEnum.FIX_AXIS_ALIAS);
                     break;
                  case "FIX_AXIS" : 
                     OpenAccessEnhancedSetcategory(this, CalprmAxisCategoryEnum.FIX_AXIS);
                     break;
                  case "RES-AXIS" : 
                     OpenAccessEnhancedSetcategory(this, CalprmAxisCategoryEnum.RES_AXIS_ALIAS);
                     break;
                  case "RES_AXIS" : 
                     OpenAccessEnhancedSetcategory(this, CalprmAxisCategoryEnum.RES_AXIS);
                     break;
                  case "STD-AXIS" : 
                     OpenAccessEnhancedSetcategory(this, CalprmAxisCategoryEnum.STD_AXIS_ALIAS);
                     break;
                  case "STD_AXIS" : 
                     OpenAccessEnhancedSetcategory(this, CalprmAxisCategoryEnum.STD_AXIS);
                     break;
                  // Any other text maps to UNDEFINED, and WriteToXml has no case for UNDEFINED, so
                  // such an element is dropped on the next write.
                  default:
                     Category.Set(CalprmAxisCategoryEnum.UNDEFINED);
                     break;
               }
            }
            else
            {
               XmlReaderHelper.SkipOutToNext(reader);
            }
         }
         // Cleared up front so that a missing UNIT-REF leaves no earlier reference behind.
         UnitRef.Clear();
         if (reader.IsStartElement("UNIT-REF", reader.NamespaceURI))
         {
            string packageName;
            string definition;
            // The helper returns the reference and hands back the package name and definition
            // through out parameters, and all three are stored together in the descriptor.
            UnitRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out packageName, out definition), packageName, definition);
         }
         // An existing display name object is reused rather than replaced, so its own ReadFromXml
         // decides what of its old content survives.
         if (reader.IsStartElement("UNIT-DISPLAY-NAME", reader.NamespaceURI))// 0..1
         {
            ARObject unitDisplayName;
            unitDisplayName = (ARObject) UnitDisplayName.Value;
            if (unitDisplayName == null)
            {
               unitDisplayName = (ARObject) UnitDisplayName.SetNew();
            }
            // Here the child reads while the reader still sits on the UNIT-DISPLAY-NAME start tag.
            // SW-ARRAYSIZE and SW-VALUES-PHYS below first step into their content.
            unitDisplayName.ReadFromXml(reader);
            XmlReaderHelper.SkipOutToNext(reader);// jump out of UNIT-DISPLAY-NAME
         }
         else if (UnitDisplayName.Value != null)
         {
            // An absent element removes a value that an earlier read or edit left behind.
            UnitDisplayName.Clear();
         }
         // Null stands for "no axis index". It is set before the check so that a missing element
         // leaves it null.
         SwAxisIndex.Set(null);// 0..1
         if (reader.IsStartElement("SW-AXIS-INDEX", reader.NamespaceURI))
         {
            if ((reader.IsEmptyElement == false) || reader.HasAttributes)
            {
               // A self-closing element without attributes takes the else branch and leaves the
               // index null.
               SwAxisIndex.Set(XmlReaderHelper.ReadAxisIndexType(reader));
            }
            else
            {
               XmlReaderHelper.SkipOutToNext(reader);
            }
         }
         // Same reuse-or-create rule as UNIT-DISPLAY-NAME. Even a self-closing SW-ARRAYSIZE
         // creates a ValueList, so an empty element gives an empty object rather than none.
         if (reader.IsStartElement("SW-ARRAYSIZE", reader.NamespaceURI))// 0..1
         {
            ARObject swArraysize;
            swArraysize = (ARObject) SwArraysize.Value;
            if (swArraysize == null)
            {
               swArraysize = (ARObject) SwArraysize.SetNew();
            }
            // Stepping in happens only when there is content. For a self-closing element the
            // reader stays on the start tag and the child reads from there.
            if (reader.IsEmptyElement == false)
            {
               // Read moves onto the first child node. MoveToContent then skips whitespace and
               // comments, so the child starts on its first real element or text.
               reader.Read();// jump to content of SW-ARRAYSIZE, MoveToContent because of white spaces
               reader.MoveToContent();
            }
            swArraysize.ReadFromXml(reader);
            // However far the child read, this puts the reader after SW-ARRAYSIZE, ready for the
            // SW-VALUES-PHYS check.
            XmlReaderHelper.SkipOutToNext(reader);// jump out of SW-ARRAYSIZE
         }
         else if (SwArraysize.Value != null)
         {
            SwArraysize.Clear();
         }
         // Follows the same create, step-in, read and skip-out sequence as SW-ARRAYSIZE, and
         // clears the value when the element is absent.
         if (reader.IsStartElement("SW-VALUES-PHYS", reader.NamespaceURI))// 0..1
         {
            ARObject swValuesPhys;
            swValuesPhys = (ARObject) SwValuesPhys.Value;
            if (swValuesPhys == null)
            {
               swValuesPhys = (ARObject) SwValuesPhys.SetNew();
            }
            if (reader.IsEmptyElement == false)
            {
               reader.Read();// jump to content of SW-VALUES-PHYS, MoveToContent because of white spaces
               reader.MoveToContent();
            }
            swValuesPhys.ReadFromXml(reader);
            XmlReaderHelper.SkipOutToNext(reader);// jump out of SW-VALUES-PHYS
         }
         else if (SwValuesPhys.Value != null)
         {
            SwValuesPhys.Clear();
         }
      }
      /// <summary>
      /// Writes the base content and then the children in the same order that ReadFromXml checks
      /// them. It reads fields through the static getters, so values held by an attached state
      /// manager are used.
      /// </summary>
      public override void WriteToXml(XmlWriter writer)
      {
         base.WriteToXml(writer);
         // Only the ten named categories produce output. UNDEFINED, and any other value, writes no
         // CATEGORY element.
         switch (OpenAccessEnhancedGetcategory(this))
         {
            case CalprmAxisCategoryEnum.COM_AXIS_ALIAS :
               writer.WriteElementString("CATEGORY", "COM-AXIS");
               break;
            case CalprmAxisCategoryEnum.COM_AXIS :
               writer.WriteElementString("CATEGORY", "COM_AXIS");
               break;
            case CalprmAxisCategoryEnum.CURVE_AXIS_ALIAS :
               writer.WriteElementString("CATEGORY", "CURVE-AXIS");
               break;
            case CalprmAxisCategoryEnum.CURVE_AXIS :
               writer.WriteElementString("CATEGORY", "CURVE_AXIS");
               break;
            case CalprmAxisCategoryEnum.FIX_AXIS_ALIAS :
               writer.WriteElementString("CATEGORY", "FIX-AXIS");
               break;
            case CalprmAxisCategoryEnum.FIX_AXIS :
               writer.WriteElementString("CATEGORY", "FIX_AXIS");
               break;
            case CalprmAxisCategoryEnum.RES_AXIS_ALIAS :
               writer.WriteElementString("CATEGORY", "RES-AXIS");
               break;
            case CalprmAxisCategoryEnum.RES_AXIS :
               writer.WriteElementString("CATEGORY", "RES_AXIS");
               break;
            case CalprmAxisCategoryEnum.STD_AXIS_ALIAS :
               writer.WriteElementString("CATEGORY", "STD-AXIS");
               break;
            case CalprmAxisCategoryEnum.STD_AXIS :
               writer.WriteElementString("CATEGORY", "STD_AXIS");
               break;
         }
         // A unit reference is written only if it exists and its export path is non-empty. A
         // reference with an empty path is left out of the output without error.
         if (OpenAccessEnhancedGetunitRef(this) != null)
         {
            if (string.IsNullOrEmpty(OpenAccessEnhancedGetunitRef(this).ReferenceState.ExportInformation.Path) == false)
            {
               XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetunitRef(this), "UNIT-REF");
            }
         }
         // The wrapper element is written here, and the display name object writes only its inner
         // content.
         if (OpenAccessEnhancedGetunitDisplayName(this) != null)
         {
            writer.WriteStartElement("UNIT-DISPLAY-NAME");
            ((ARObject) OpenAccessEnhancedGetunitDisplayName(this)).WriteToXml(writer);
            writer.WriteEndElement();
         }
         // Null means the optional index is absent. When it is present, .Value cannot throw
         // because null was just ruled out.
         if (OpenAccessEnhancedGetswAxisIndex(this) != null)// 0..1
         {
            XmlReaderHelper.WriteAxisIndexType(writer, "SW-AXIS-INDEX", OpenAccessEnhancedGetswAxisIndex(this).Value);
         }
         // Written only when present, so an instance without an array size round-trips with no
         // SW-ARRAYSIZE element.
         if (OpenAccessEnhancedGetswArraysize(this) != null)
         {
            writer.WriteStartElement("SW-ARRAYSIZE");
            OpenAccessEnhancedGetswArraysize(this).WriteToXml(writer);
            writer.WriteEndElement();
         }
         if (OpenAccessEnhancedGetswValuesPhys(this) != null)
         {
            writer.WriteStartElement("SW-VALUES-PHYS");
            OpenAccessEnhancedGetswValuesPhys(this).WriteToXml(writer);
            writer.WriteEndElement();
         }
      }
      /// <summary>
      /// Number of persistent fields ARObject manages, set once in the static constructor. Every
      /// field number of this class is its relative index plus this count. For example, if ARObject
      /// reported 4, category would be field 4 and unitRef field 9.
      /// </summary>
      private static readonly int OpenAccessEnhancedInheritedFieldCount;
      /// <summary>
      /// Assigned 6 in the static constructor, the number of persistent fields declared by this
      /// class.
      /// </summary>
      private static readonly int OpenAccessEnhancedSlotCount;

      /// <summary>
      /// Backing storage for Category, relative field number 0. It is held as an enum here but
      /// passed to the state manager as an int.
      /// </summary>
      private CalprmAxisCategoryEnum category;
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static CalprmAxisCategoryEnum OpenAccessEnhancedGetcategory(SwAxisCont owner)
      {
          // The accessors for category and swAxisIndex consult the state manager only when the
          // flags are positive. If the field is already loaded, or there is no manager, the raw
          // field is returned.
          if (owner.OpenAccessEnhancedFlags > 0)
          {
              StateManager stateManager;
              stateManager = owner.OpenAccessEnhancedStateManager;
              if (stateManager != null)
              {
                  int fdNr;
                  fdNr = 0 + OpenAccessEnhancedInheritedFieldCount;
                  if (stateManager.IsLoaded(owner, fdNr) == false)
                  {
                      // The current value goes in as an int and the result is cast back to the
                      // enum.
                      return (CalprmAxisCategoryEnum)stateManager.GetField<int>(owner, fdNr, (int)owner.category);
                  }
              }
          }
          return owner.category;
      }
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetcategory(SwAxisCont owner, CalprmAxisCategoryEnum value)
      {
          // The setter tests for non-zero flags while the getter tests for positive ones, so a
          // negative flag value sends writes, but not reads, through the state manager.
          if (owner.OpenAccessEnhancedFlags != 0)
          {
              StateManager stateManager;
              stateManager = owner.OpenAccessEnhancedStateManager;
              if (stateManager != null)
              {
                  // With a manager present, the old and new values go to the state manager and the
                  // method returns without assigning the private field itself.
                  stateManager.SetField<int>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, (int)owner.category, (int)value);
                  return;
              }
          }
          owner.category = value;
      }

      /// <summary>
      /// Cache for the lazily built Category descriptor.
      /// </summary>
      private IPrimitiveDescriptor<CalprmAxisCategoryEnum> categoryDescriptor;

      /// <summary>
      /// Relative field number 1. The object-field accessors for this and the remaining references
      /// check only for a state manager, with no flag test.
      /// </summary>
      private torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ValueList swArraysize;
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ValueList OpenAccessEnhancedGetswArraysize(SwAxisCont owner)
      {
          StateManager stateManager;
          stateManager = owner.OpenAccessEnhancedStateManager;
          if (stateManager != null)
          {
              int fdNr;
              fdNr = 1 + OpenAccessEnhancedInheritedFieldCount;
              if (stateManager.IsLoaded(owner, fdNr) == false)
              {
                  // An unloaded field is fetched through the manager, with the current in-memory
                  // value passed along.
                  return (torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ValueList)stateManager.GetObjectField(owner, fdNr, owner.swArraysize);
              }
          }
          return owner.swArraysize;
      }
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetswArraysize(SwAxisCont owner, torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ValueList value)
      {
          StateManager stateManager;
          stateManager = owner.OpenAccessEnhancedStateManager;
          if (stateManager != null)
          {
              // With a manager attached, the manager receives both the old and the new reference,
              // and the field is not assigned here.
              stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.swArraysize, value);
              return;
          }
          owner.swArraysize = value;
      }

      private ICreateablePropertyDescriptor<IValueList> swArraysizeDescriptor;

      /// <summary>
      /// Relative field number 2. It is nullable so that null can stand for an absent
      /// SW-AXIS-INDEX.
      /// </summary>
      private System.UInt32? swAxisIndex;
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static System.UInt32? OpenAccessEnhancedGetswAxisIndex(SwAxisCont owner)
      {
          if (owner.OpenAccessEnhancedFlags > 0)
          {
              StateManager stateManager;
              stateManager = owner.OpenAccessEnhancedStateManager;
              if (stateManager != null)
              {
                  int fdNr;
                  fdNr = 2 + OpenAccessEnhancedInheritedFieldCount;
                  if (stateManager.IsLoaded(owner, fdNr) == false)
                  {
                      // Nullable values go through the manager's nullable-specific overload, so
                      // null survives the trip.
                      return stateManager.GetNullableField<System.UInt32>(owner, fdNr, owner.swAxisIndex);
                  }
              }
          }
          return owner.swAxisIndex;
      }
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetswAxisIndex(SwAxisCont owner, System.UInt32? value)
      {
          if (owner.OpenAccessEnhancedFlags != 0)
          {
              StateManager stateManager;
              stateManager = owner.OpenAccessEnhancedStateManager;
              if (stateManager != null)
              {
                  // Same flag-gated pattern as the category setter, using the nullable overload.
                  stateManager.SetNullableField<System.UInt32>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.swAxisIndex, value);
                  return;
              }
          }
          owner.swAxisIndex = value;
      }

      private IPrimitiveDescriptor<System.UInt32?> swAxisIndexDescriptor;

      /// <summary>
      /// Relative field number 3.
      /// </summary>
      private SwValues swValuesPhys;
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static SwValues OpenAccessEnhancedGetswValuesPhys(SwAxisCont owner)
      {
          StateManager stateManager;
          stateManager = owner.OpenAccessEnhancedStateManager;
          if (stateManager != null)
          {
              int fdNr;
              fdNr = 3 + OpenAccessEnhancedInheritedFieldCount;
              if (stateManager.IsLoaded(owner, fdNr) == false)
              {
                  return (SwValues)stateManager.GetObjectField(owner, fdNr, owner.swValuesPhys);
              }
          }
          return owner.swValuesPhys;
      }
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetswValuesPhys(SwAxisCont owner, SwValues value)
      {
          StateManager stateManager;
          stateManager = owner.OpenAccessEnhancedStateManager;
          if (stateManager != null)
          {
              stateManager.SetObjectField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.swValuesPhys, value);
              return;
          }
          owner.swValuesPhys = value;
      }

      private ICreateablePropertyDescriptor<ISwValues> swValuesPhysDescriptor;

      /// <summary>
      /// Relative field number 4.
      /// </summary>
      private torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.SingleLanguageUnitNames unitDisplayName;
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.SingleLanguageUnitNames OpenAccessEnhancedGetunitDisplayName(SwAxisCont owner)
      {
          StateManager stateManager;
          stateManager = owner.OpenAccessEnhancedStateManager;
          if (stateManager != null)
          {
              int fdNr;
              fdNr = 4 + OpenAccessEnhancedInheritedFieldCount;
              if (stateManager.IsLoaded(owner, fdNr) == false)
              {
                  return (torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.SingleLanguageUnitNames)stateManager.GetObjectField(owner, fdNr, owner.unitDisplayName);
              }
          }
          return owner.unitDisplayName;
      }
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetunitDisplayName(SwAxisCont owner, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.SingleLanguageUnitNames value)
      {
          StateManager stateManager;
          stateManager = owner.OpenAccessEnhancedStateManager;
          if (stateManager != null)
          {
              stateManager.SetObjectField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner.unitDisplayName, value);
              return;
          }
          owner.unitDisplayName = value;
      }

      private ICreateablePropertyDescriptor<ISingleLanguageUnitNames> unitDisplayNameDescriptor;

      /// <summary>
      /// Relative field number 5. It holds an ObjectReference rather than the unit itself, and
      /// WriteToXml relies on its export path.
      /// </summary>
      private torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference unitRef;
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetunitRef(SwAxisCont owner)
      {
          StateManager stateManager;
          stateManager = owner.OpenAccessEnhancedStateManager;
          if (stateManager != null)
          {
              int fdNr;
              fdNr = 5 + OpenAccessEnhancedInheritedFieldCount;
              if (stateManager.IsLoaded(owner, fdNr) == false)
              {
                  return (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)stateManager.GetObjectField(owner, fdNr, owner.unitRef);
              }
          }
          return owner.unitRef;
      }
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetunitRef(SwAxisCont owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value)
      {
          StateManager stateManager;
          stateManager = owner.OpenAccessEnhancedStateManager;
          if (stateManager != null)
          {
              stateManager.SetObjectField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner.unitRef, value);
              return;
          }
          owner.unitRef = value;
      }

      private IORPropertyDescriptor<IUnit> unitRefDescriptor;

      /// <summary>
      /// Called by the state manager to push a value into a field. Subtracting the inherited count
      /// gives the local index. With an inherited count of 4, field number 6 maps to case 2 and
      /// sets swAxisIndex. Indexes outside 0 to 5 belong to ARObject and go to the base.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public override void OpenAccessEnhancedReplaceField(int fieldNumber)
      {
          switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
          {
              case 0:
                  // The enum comes back from the manager as an int and is cast to the enum,
                  // matching how the accessors store it.
                  category = (CalprmAxisCategoryEnum)OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                  return;
              case 1:
                  swArraysize = (torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ValueList)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                  return;
              case 2:
                  swAxisIndex = OpenAccessEnhancedStateManager.ReplacingNullableField<System.UInt32>(this, fieldNumber);
                  return;
              case 3:
                  swValuesPhys = (SwValues)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                  return;
              case 4:
                  unitDisplayName = (torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.SingleLanguageUnitNames)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                  return;
              case 5:
                  unitRef = (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                  return;
              default:
                  base.OpenAccessEnhancedReplaceField(fieldNumber);
                  return;
          }
      }
      /// <summary>
      /// Inverse of OpenAccessEnhancedReplaceField. It hands the current raw field value to the
      /// manager for the requested number, and the case numbers must stay identical to those in
      /// OpenAccessEnhancedReplaceField.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public override void OpenAccessEnhancedProvideField(int fieldNumber)
      {
          switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
          {
              case 0:
                  OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)category);
                  return;
              case 1:
                  OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, swArraysize);
                  return;
              case 2:
                  OpenAccessEnhancedStateManager.ProvidedNullableField<System.UInt32>(this, fieldNumber, swAxisIndex);
                  return;
              case 3:
                  OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, swValuesPhys);
                  return;
              case 4:
                  OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, unitDisplayName);
                  return;
              case 5:
                  OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, unitRef);
                  return;
              default:
                  base.OpenAccessEnhancedProvideField(fieldNumber);
                  return;
          }
      }
      /// <summary>
      /// Factory passed to RegisterType, so the persistence layer can build instances through the
      /// parameterless constructor.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      private static PersistenceCapable OpenAccessEnhancedCreateInstance()
      {
          return new SwAxisCont();
      }
      /// <summary>
      /// Builds the registry entries for the six fields. Their array positions equal the relative
      /// field numbers in the accessors, in alphabetical order of field name. Fields are found by
      /// their name string through reflection, so renaming a field without changing its string
      /// makes GetField return null.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      static SwAxisCont()
      {
          OpenAccessEnhancedSlotCount = 6;
          // Needs to run before any field number is computed. Since the static constructor
          // completes before any static member of this class is used, the accessors always see the
          // final count.
          OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
          PersistentClassesRegistry.RegistryFieldInfo[] flds;
          flds = new PersistentClassesRegistry.RegistryFieldInfo[6];
          // The final string names the public descriptor property that belongs to the field.
          flds[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(SwAxisCont).GetField("category", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Category");
          flds[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(SwAxisCont).GetField("swArraysize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "SwArraysize");
          flds[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(SwAxisCont).GetField("swAxisIndex", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "SwAxisIndex");
          flds[3] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(SwAxisCont).GetField("swValuesPhys", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "SwValuesPhys");
          flds[4] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(SwAxisCont).GetField("unitDisplayName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "UnitDisplayName");
          flds[5] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(SwAxisCont).GetField("unitRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "UnitRef");
          // Registers the field table, the persistent base type ARObject and the instance factory
          // for this type.
          PersistentClassesRegistry.RegisterType(typeof(SwAxisCont), null, flds, typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject), OpenAccessEnhancedCreateInstance);
      }
      /// <summary>
      /// Total fields managed up to this class. A subclass would use this as its inherited count,
      /// as this class does with ARObject's at the static constructor.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static int OpenAccessEnhancedGetManagedFieldCount()
      {
          return 6 + OpenAccessEnhancedInheritedFieldCount;
      }
      /// <summary>
      /// Attaches the state manager before refreshing the flags, since the accessors check both.
      /// The object id is not used by this overload.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
      {
          SwAxisCont result;
          result = new SwAxisCont();
          result.OpenAccessEnhancedReplaceStateManager(stateManager);
          result.OpenAccessEnhancedReplaceFlags();
          return result;
      }
      /// <summary>
      /// Same construction sequence as the overload above, without an object id.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
      {
          SwAxisCont result;
          result = new SwAxisCont();
          result.OpenAccessEnhancedReplaceStateManager(stateManager);
          result.OpenAccessEnhancedReplaceFlags();
          return result;
      }
      /// <summary>
      /// Delegates the clone to the base and casts the result back to SwAxisCont.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      protected override object OpenAccessEnhancedMemberwiseClone()
      {
          SwAxisCont result;
          result = (SwAxisCont)base.OpenAccessEnhancedMemberwiseClone();
          return result;
      }
   }
}
