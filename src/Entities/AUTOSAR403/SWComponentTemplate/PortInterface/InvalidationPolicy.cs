/*
 * Models a persistent invalidation policy that holds an optional reference to a variable data
 * prototype and a handle-invalid enum value. Public access goes through lazily built descriptors
 * whose delegates call the static OpenAccessEnhanced accessors. Those accessors route reads and
 * writes through the OpenAccess state manager when one is attached, and otherwise use the private
 * fields. ReadFromXml resets both values, then parses DATA-ELEMENT-REF and HANDLE-INVALID in that
 * order, and WriteToXml emits them in the same order. The static constructor registers both
 * fields, numbering them after the fields ARObject manages.
 */
using System;

using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;

using EFC = torneTec.ZalmeRa.Entities.EntityFoundation.Core;

using System.ComponentModel;
using System.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
  /// <summary>
  /// AUTOSAR 4.0.3 InvalidationPolicy entity.
  /// </summary>
  [Telerik.OpenAccess.PersistentAttribute()]
  [ContextIDAttribute(101, 700, 174)]
  public class InvalidationPolicy : ARObject, IInvalidationPolicy
  {
  /// <summary>
  /// Default constructor for ORM.
  /// </summary>
  [Obsolete("Only ORM purposes")]
  protected InvalidationPolicy() : base()
  {
  }

  /// <summary>
  /// <see cref="M:torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement.#ctor(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement)" />
  /// </summary>
  public InvalidationPolicy(EFC::BaseElement owner) : base(owner)
  {
  }

  /// <summary>
  /// <see cref="T:torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneContext" />
  /// </summary>
  protected InvalidationPolicy(InvalidationPolicy source, EFC::IBaseElement newOwner, EFC::ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
  {
  }

  /// <summary>
  /// Persistent field at local index 0, which is offset by OpenAccessEnhancedInheritedFieldCount.
  /// It is read and written through the static accessors so that the state manager can load it
  /// lazily and track changes.
  /// </summary>
  private EFC::ObjectReference dataElementRef;

  /// <summary>
  /// Cached descriptor. It stays null until DataElementRef is first read.
  /// </summary>
  private IORPropertyDescriptor<SWComponentTemplate.Datatype.IVariableDataPrototype> dataElementRefDescriptor;

  [UncheckedGetter()]
  public IORPropertyDescriptor<SWComponentTemplate.Datatype.IVariableDataPrototype> DataElementRef
  {
    get
		{
			// The descriptor is built once per instance. Its delegates cast the owner back to
			// InvalidationPolicy and go through the static accessors rather than the field, so
			// persistence tracking still applies when values are set via the descriptor.
			if (dataElementRefDescriptor == null)
			{
				ORPropertyDescriptor<SWComponentTemplate.Datatype.IVariableDataPrototype>.Checks checks = new ORPropertyDescriptor<SWComponentTemplate.Datatype.IVariableDataPrototype>.Checks();
				
				var localDescriptor= new ORPropertyDescriptor<SWComponentTemplate.Datatype.IVariableDataPrototype>(
					"DataElementRef",	this, (Func<EFC::BaseElement, EFC::ObjectReference>)(owner => OpenAccessEnhancedGetdataElementRef((InvalidationPolicy)owner)), (BaseElement owner, ObjectReference value)=>OpenAccessEnhancedSetdataElementRef((InvalidationPolicy)owner, value), checks, true, true);
				
				dataElementRefDescriptor = localDescriptor;
			}
			return dataElementRefDescriptor;
		}
  }

  /// <summary>
  /// Persistent field at local index 1. The state manager handles it as an int, so the enum's
  /// underlying numeric value is what gets stored.
  /// </summary>
  private SWComponentTemplate.Communication.HandleInvalidEnum handleInvalid;

  private IPrimitiveDescriptor<SWComponentTemplate.Communication.HandleInvalidEnum> handleInvalidDescriptor;

  [UncheckedGetter()]
  public IPrimitiveDescriptor<SWComponentTemplate.Communication.HandleInvalidEnum> HandleInvalid
  {
    get
		{
			// Same lazy pattern as DataElementRef. This descriptor is a primitive descriptor and
			// passes false as its last flag where the reference descriptor passes true.
			if (handleInvalidDescriptor == null)
			{
				PrimitiveDescriptor<SWComponentTemplate.Communication.HandleInvalidEnum>.Checks checks = new PrimitiveDescriptor<SWComponentTemplate.Communication.HandleInvalidEnum>.Checks();
				
				var localDescriptor= new PrimitiveDescriptor<SWComponentTemplate.Communication.HandleInvalidEnum>(
					"HandleInvalid",	this, (Func<EFC::BaseElement, SWComponentTemplate.Communication.HandleInvalidEnum>)(owner => OpenAccessEnhancedGethandleInvalid((InvalidationPolicy)owner)), (BaseElement owner, SWComponentTemplate.Communication.HandleInvalidEnum value)=>OpenAccessEnhancedSethandleInvalid((InvalidationPolicy)owner, value), checks, true, false);
				
				handleInvalidDescriptor = localDescriptor;
			}
			return handleInvalidDescriptor;
		}
  }

  /// <summary>
  /// <see cref="M:torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement.CreateElementForCopy(torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement,torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol)" />
  /// </summary>
  public override BaseElement CreateElementForCopy(EFC::IBaseElement newOwner, EFC::ICopyProtocol copyProtocol)
  {
    // The copy constructor has an empty body, so copying of the two values is left to the base
    // constructor and the copy protocol.
    return new InvalidationPolicy(this, newOwner, copyProtocol);
  }

  /// <summary>
  /// Reads the element content from the xml reader.
  /// </summary>
  /// <param name="reader">The xml reader.</param>
  /// <param name="header">The xml header.</param>
  public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
  {
    // The base content is read first. The reader is forward-only, so this class's child elements
    // must follow the inherited ones.
    base.ReadFromXml(reader, header);
    ((IPropertyDescriptor<SWComponentTemplate.Datatype.IVariableDataPrototype>) DataElementRef).Clear();
    // The reference is optional. Clearing it first means a missing DATA-ELEMENT-REF leaves no
    // reference from an earlier read on the same instance.
    if (reader.IsStartElement("DATA-ELEMENT-REF", reader.NamespaceURI))
    {
      string path, shortName;
      // The helper returns the reference and also yields its path and short name, which are stored
      // together with it.
      DataElementRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out shortName), path, shortName);
    }
    // DoNotChange is the default, so an absent HANDLE-INVALID element leaves the value as
    // DoNotChange. Recognised values below are set through the static setter directly.
    this.HandleInvalid.Set(SWComponentTemplate.Communication.HandleInvalidEnum.DoNotChange);
    if (reader.IsStartElement("HANDLE-INVALID", reader.NamespaceURI))
    {
      // An empty element without attributes, such as <HANDLE-INVALID/>, is skipped and keeps
      // DoNotChange. Anything else has its text content read.
      if (!reader.IsEmptyElement || reader.HasAttributes)
      {
        // Matching is exact and case-sensitive. "KEEP" becomes Keep, while "keep" or any unknown
        // text falls to the default branch and gives DoNotChange. Reading the content also moves
        // the reader past the end tag.
        switch (reader.ReadElementContentAsString())
        {
          case "DONT-INVALIDATE":
            OpenAccessEnhancedSethandleInvalid(this, SWComponentTemplate.Communication.HandleInvalidEnum.DontInvalidate);
            break;
          case "KEEP":
            OpenAccessEnhancedSethandleInvalid(this, SWComponentTemplate.Communication.HandleInvalidEnum.Keep);
            break;
          case "REPLACE":
            OpenAccessEnhancedSethandleInvalid(this, SWComponentTemplate.Communication.HandleInvalidEnum.Replace);
            break;
          default:
            this.HandleInvalid.Set(SWComponentTemplate.Communication.HandleInvalidEnum.DoNotChange);
            break;
        }
      }
      else 
      {
        XmlReaderHelper.SkipOutToNext(reader);
      }
    }
  }

  /// <summary>
  /// Writes the element content to the xml writer.
  /// </summary>
  /// <param name="writer">The xml writer.</param>
  public override void WriteToXml(XmlWriter writer)
  {
    // Base content is written first, mirroring the order ReadFromXml expects.
    base.WriteToXml(writer);
    if (OpenAccessEnhancedGetdataElementRef(this) != null)
    {
      // A reference is written only if it exists and its export path is non-empty. A reference
      // without a path is left out of the output.
      if (!string.IsNullOrEmpty(OpenAccessEnhancedGetdataElementRef(this).ReferenceState.ExportInformation.Path))
      {
        XmlReaderHelper.WriteObjectReference(writer,OpenAccessEnhancedGetdataElementRef(this), "DATA-ELEMENT-REF");
      }
    }
    // DoNotChange and any other unlisted value write no element. When read back, such a value
    // becomes DoNotChange, so a DoNotChange value survives a round trip.
    switch (OpenAccessEnhancedGethandleInvalid(this))
    {
      case SWComponentTemplate.Communication.HandleInvalidEnum.DontInvalidate:
        writer.WriteElementString("HANDLE-INVALID", "DONT-INVALIDATE");
        break;
      case SWComponentTemplate.Communication.HandleInvalidEnum.Keep:
        writer.WriteElementString("HANDLE-INVALID", "KEEP");
        break;
      case SWComponentTemplate.Communication.HandleInvalidEnum.Replace:
        writer.WriteElementString("HANDLE-INVALID", "REPLACE");
        break;
      default:
        break;
    }
  }

        /// <summary>
        /// Number of persistent fields managed by ARObject and its bases. It is set in the static
        /// constructor and added to the local indices 0 and 1 to form absolute field numbers.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Number of persistent fields this class adds. It matches the two registry entries.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        [EditorBrowsable(EditorBrowsableState.Never)]
          public static EFC::ObjectReference OpenAccessEnhancedGetdataElementRef(InvalidationPolicy owner)
            {
              // With a state manager attached and the field not yet loaded, the value is fetched
              // through GetObjectField, which is passed the current field value. A detached
              // instance reads the field directly.
              Telerik.OpenAccess.SPI.dataobjects.StateManager current = owner.OpenAccessEnhancedStateManager;
              if (current!=null)
              {
                int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
                if (!current.IsLoaded(owner, fieldIndex))
                  return (EFC::ObjectReference)current.GetObjectField(owner, fieldIndex, owner.dataElementRef);
              }

              return owner.dataElementRef;
            }
        [EditorBrowsable(EditorBrowsableState.Never)]
          public static void OpenAccessEnhancedSetdataElementRef(InvalidationPolicy owner, EFC::ObjectReference value)
            {
              // With a state manager, SetObjectField receives both the old and the new value.
              // Without one, the field is assigned directly.
              Telerik.OpenAccess.SPI.dataobjects.StateManager current = owner.OpenAccessEnhancedStateManager;
              if (current!=null)
                current.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.dataElementRef, value);
              else
                owner.dataElementRef = value;
            }
[EditorBrowsable(EditorBrowsableState.Never)]
  public static SWComponentTemplate.Communication.HandleInvalidEnum OpenAccessEnhancedGethandleInvalid(InvalidationPolicy owner)
    {
      // The state manager is consulted only when the flags are positive. With zero flags, the
      // field is returned even if a state manager exists.
      if (owner.OpenAccessEnhancedFlags>0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager current = owner.OpenAccessEnhancedStateManager;
        if (current!=null)
        {
          int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
          if (!current.IsLoaded(owner, fieldIndex))
            return (SWComponentTemplate.Communication.HandleInvalidEnum)current.GetField<int>(owner, fieldIndex, (int)owner.handleInvalid);
        }
      }

      return owner.handleInvalid;
    }
[EditorBrowsable(EditorBrowsableState.Never)]
  public static void OpenAccessEnhancedSethandleInvalid(InvalidationPolicy owner, SWComponentTemplate.Communication.HandleInvalidEnum value)
    {
      // The setter goes through the state manager when the flags are non-zero and a state manager
      // is present. Otherwise it falls through to a plain field assignment.
      if (owner.OpenAccessEnhancedFlags!=0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager current = owner.OpenAccessEnhancedStateManager;
        if (current!=null)
        {
          current.SetField<int>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, (int)owner.handleInvalid, (int)value);
          return;
        }
      }

      owner.handleInvalid = value;
    }

[EditorBrowsable(EditorBrowsableState.Never)]
public override void OpenAccessEnhancedReplaceField(int fieldNumber)
{
  // fieldNumber is absolute. For example, if ARObject manages 5 fields, number 5 maps to
  // dataElementRef and 6 to handleInvalid. Any other number belongs to a base class and is passed
  // on.
  switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
  {
	case 0:
		dataElementRef = (EFC::ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
		break;
	case 1:
		handleInvalid = (SWComponentTemplate.Communication.HandleInvalidEnum)OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
		break;
	default:
		base.OpenAccessEnhancedReplaceField(fieldNumber);
		break;
  }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public override void OpenAccessEnhancedProvideField(int fieldNumber)
{
  // This is the reverse of ReplaceField: it hands the current field value to the state manager. It
  // uses the same index mapping and int conversion for the enum.
  switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
  {
	case 0:
		OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, dataElementRef);
		break;
	case 1:
		OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)handleInvalid);
		break;
	default:
		base.OpenAccessEnhancedProvideField(fieldNumber);
		break;
  }
}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Factory handed to the registry. It builds a blank instance through the protected
			// parameterless constructor.
			return new InvalidationPolicy();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		static InvalidationPolicy() 
		{
			// The inherited count must be read before the registry array is built. The entry order
			// 0 then 1 must match the switch cases in ReplaceField and ProvideField.
			OpenAccessEnhancedSlotCount = 2;
			OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
			var localRegistryFieldInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
			// The field names passed to GetField must match the private fields exactly. A renamed
			// field would make GetField return null.
			localRegistryFieldInfo[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(InvalidationPolicy).GetField("dataElementRef", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "DataElementRef");
			// This entry differs from the reference entry only in its second flag and its name.
			localRegistryFieldInfo[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(InvalidationPolicy).GetField("handleInvalid", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "HandleInvalid");
			Type baseEnhancedType = typeof(ARObject);
			Type nonOpenAccessBase = null;
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(InvalidationPolicy), nonOpenAccessBase, localRegistryFieldInfo, baseEnhancedType, OpenAccessEnhancedCreateInstance);
		}

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // A subclass can use this total to place its own field numbers after these two.
            return 2 + OpenAccessEnhancedInheritedFieldCount;
        }

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			// Both overloads build a blank instance, attach the state manager and then set the
			// flags. The id argument is not used here.
			InvalidationPolicy result = new InvalidationPolicy();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			InvalidationPolicy result = new InvalidationPolicy();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
        {
			// Clone delegates entirely to the base, adding only the cast to this type.
			InvalidationPolicy copy = (InvalidationPolicy)base.OpenAccessEnhancedMemberwiseClone();
			return copy;
        }
  }
}
