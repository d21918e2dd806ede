/*
 * Models a provided port's mode switch sender communication spec as a persistent entity with four
 * optional properties: an enhanced-mode-API flag, a reference to a mode declaration group
 * prototype, a nested mode-switched acknowledgement request, and a queue length. Each property
 * lives in a private field. Static accessor pairs read and write that field through the ORM state
 * manager when one is attached. Callers see each property as a lazily built descriptor that wraps
 * those accessors. ReadFromXml and WriteToXml map the descriptors to ARXML child elements in a
 * fixed order, after the base class handles its own part. The static constructor registers the
 * four fields at slots offset by the base class's managed field count, and the replace/provide
 * switches use the same slot numbers.
 */
using System;
using System.Linq;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ModeDeclaration;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using System.Xml;
using static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication
{
   /// <summary>
   /// Persisted entity whose own four fields take ORM slots 0 to 3 after those managed by
   /// PPortComSpec; the count returned by OpenAccessEnhancedGetManagedFieldCount is where any
   /// further slots would begin.
   /// </summary>
   [Telerik.OpenAccess.Persistent]
   [ContextID(101, 700, 184)]
   public class ModeSwitchSenderComSpec : PPortComSpec, ITargetDeletionObserver, IModeSwitchSenderComSpec
   {
      /// <summary>
      /// Backing fields are touched directly only by the static accessors, the replace/provide
      /// switches and the registry; other code uses the descriptor properties, so reads and writes
      /// pass through the state manager when one is attached.
      /// </summary>
      private System.Nullable<bool> enhancedModeApi;
      /// <summary>
      /// Descriptor fields start null, are built on first use of the matching property, and are
      /// then reused for the life of the instance.
      /// </summary>
      private IPrimitiveDescriptor<System.Nullable<bool>> enhancedModeApiDescriptor;
      private torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference modeGroupRef;
      private IORPropertyDescriptor<IModeDeclarationGroupPrototype> modeGroupRefDescriptor;
      private ModeSwitchedAckRequest modeSwitchedAck;
      private ICreateablePropertyDescriptor<IModeSwitchedAckRequest> modeSwitchedAckDescriptor;
      private System.Nullable<uint> queueLength;
      private IPrimitiveDescriptor<System.Nullable<uint>> queueLengthDescriptor;
      /// <summary>
      /// Number of managed fields declared above this class, added to each local slot number to get
      /// the absolute ORM field index; with 10 inherited fields, queueLength is field 13.
      /// </summary>
      private static readonly int OpenAccessEnhancedInheritedFieldCount;
      /// <summary>
      /// Set to 4 in the static constructor, matching the four registered fields.
      /// </summary>
      private static readonly int OpenAccessEnhancedSlotCount;

      /// <summary>
      /// Called when an observed reference target is removed. The whole com spec then deletes
      /// itself, and because the descriptor argument is not inspected, any reported target deletion
      /// has the same effect.
      /// </summary>
      public void OnTargetDeletion(IBaseDescriptor orDescriptor)
      {
         Delete();
      }

      /// <summary>
      /// Parameterless constructor used when the ORM materialises an instance; it sets no owner.
      /// </summary>
      [Obsolete("Only ORM purposes")]
      protected ModeSwitchSenderComSpec() { }
      public ModeSwitchSenderComSpec(BaseElement owner) : base (owner) { }
      /// <summary>
      /// Copy constructor reached through CreateElementForCopy; all copying is delegated to the
      /// base constructor with the given copy protocol.
      /// </summary>
      protected ModeSwitchSenderComSpec(ModeSwitchSenderComSpec source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) { }
      /// <summary>
      /// Exposes enhancedModeApi as a nullable primitive descriptor. Its getter and setter lambdas
      /// cast the owner back to this type and call the static accessors.
      /// </summary>
      [UncheckedGetter]
      public IPrimitiveDescriptor<System.Nullable<bool>> EnhancedModeApi
      {
         get
         {
            if (enhancedModeApiDescriptor == null)
            {
               PrimitiveDescriptor<System.Nullable<bool>>.Checks checks = new PrimitiveDescriptor<System.Nullable<bool>>.Checks();
               PrimitiveDescriptor<System.Nullable<bool>> descriptor = new PrimitiveDescriptor<System.Nullable<bool>>("EnhancedModeApi", this, (owner) => { return OpenAccessEnhancedGetenhancedModeApi((ModeSwitchSenderComSpec)owner); }, (owner, value) => { OpenAccessEnhancedSetenhancedModeApi((ModeSwitchSenderComSpec)owner, value); }, checks, true, false);
               enhancedModeApiDescriptor = descriptor;
            }
            return enhancedModeApiDescriptor;
         }
      }
      /// <summary>
      /// Reference descriptor for the mode declaration group prototype. ReadFromXml clears and sets
      /// it, while WriteToXml reads the underlying ObjectReference through the static accessor
      /// instead.
      /// </summary>
      [UncheckedGetter]
      public IORPropertyDescriptor<IModeDeclarationGroupPrototype> ModeGroupRef
      {
         get
         {
            if (modeGroupRefDescriptor == null)
            {
               ORPropertyDescriptor<IModeDeclarationGroupPrototype>.Checks checks = new ORPropertyDescriptor<IModeDeclarationGroupPrototype>.Checks();
               ORPropertyDescriptor<IModeDeclarationGroupPrototype> descriptor = new ORPropertyDescriptor<IModeDeclarationGroupPrototype>("ModeGroupRef", this, (owner) => { return OpenAccessEnhancedGetmodeGroupRef((ModeSwitchSenderComSpec)owner); }, (owner, value) => { OpenAccessEnhancedSetmodeGroupRef((ModeSwitchSenderComSpec)owner, value); }, checks, true, true);
               modeGroupRefDescriptor = descriptor;
            }
            return modeGroupRefDescriptor;
         }
      }
      /// <summary>
      /// Creatable descriptor that also carries a factory lambda building a new
      /// ModeSwitchedAckRequest owned by this spec. SetNew relies on it when ReadFromXml finds the
      /// element but no current value.
      /// </summary>
      [UncheckedGetter]
      public ICreateablePropertyDescriptor<IModeSwitchedAckRequest> ModeSwitchedAck
      {
         get
         {
            if (modeSwitchedAckDescriptor == null)
            {
               CreateablePropertyDescriptor<IModeSwitchedAckRequest, ModeSwitchedAckRequest>.Checks checks = new CreateablePropertyDescriptor<IModeSwitchedAckRequest, ModeSwitchedAckRequest>.Checks();
               CreateablePropertyDescriptor<IModeSwitchedAckRequest, ModeSwitchedAckRequest> descriptor = new CreateablePropertyDescriptor<IModeSwitchedAckRequest, ModeSwitchedAckRequest>("ModeSwitchedAck", this, (owner) => { return OpenAccessEnhancedGetmodeSwitchedAck((ModeSwitchSenderComSpec)owner); }, (owner, value) => { OpenAccessEnhancedSetmodeSwitchedAck((ModeSwitchSenderComSpec)owner, value); }, (owner) => { return new ModeSwitchedAckRequest((BaseElement)(ModeSwitchSenderComSpec)owner); }, checks, true, false);
               modeSwitchedAckDescriptor = descriptor;
            }
            return modeSwitchedAckDescriptor;
         }
      }
      /// <summary>
      /// Queue length descriptor over a nullable uint; null means no QUEUE-LENGTH element is
      /// written.
      /// </summary>
      [UncheckedGetter]
      public IPrimitiveDescriptor<System.Nullable<uint>> QueueLength
      {
         get
         {
            if (queueLengthDescriptor == null)
            {
               PrimitiveDescriptor<System.Nullable<uint>>.Checks checks = new PrimitiveDescriptor<System.Nullable<uint>>.Checks();
               PrimitiveDescriptor<System.Nullable<uint>> descriptor = new PrimitiveDescriptor<System.Nullable<uint>>("QueueLength", this, (owner) => { return OpenAccessEnhancedGetqueueLength((ModeSwitchSenderComSpec)owner); }, (owner, value) => { OpenAccessEnhancedSetqueueLength((ModeSwitchSenderComSpec)owner, value); }, checks, true, true);
               queueLengthDescriptor = descriptor;
            }
            return queueLengthDescriptor;
         }
      }
      /// <summary>
      /// Copy hook returning a new instance built by the protected copy constructor for newOwner.
      /// </summary>
      public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
      {
         return new ModeSwitchSenderComSpec(this, newOwner, copyProtocol);
      }
      /// <summary>
      /// Reads the specific properties of <see cref="ModeSwitchSenderComSpec"/> from the given XML reader.
      /// </summary>
      /// <param name="reader">The XML reader.</param>
      /// <param name="header">The header of the identifiable element.</param>
      public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
      {
         // The base part is read first because this type's elements follow it in the ARXML
         // sequence. Most properties below are reset before their element is tested, so a missing
         // element leaves them null or cleared rather than keeping an earlier value.
         base.ReadFromXml(reader, header);
         EnhancedModeApi.Set(null);
         // IsStartElement only tests the element at the current reader position. The four elements
         // are therefore recognised only in this order: ENHANCED-MODE-API, MODE-GROUP-REF,
         // MODE-SWITCHED-ACK, QUEUE-LENGTH.
         if (reader.IsStartElement(@"ENHANCED-MODE-API", reader.NamespaceURI))
         {
            // An empty element without attributes has no text to convert. It is skipped and the
            // value stays null, rather than passing empty content to the boolean conversion.
            if (reader.IsEmptyElement && !reader.HasAttributes)
            {
               XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
               // ReadElementContentAsBoolean accepts the XML Schema forms, so both true and 1
               // yield true.
               EnhancedModeApi.Set(reader.ReadElementContentAsBoolean());
            }
         }
         // Reference descriptor is reset with Clear. ReadObjectReferenceContent also hands back
         // the raw reference text and path information, which are passed to Set together with the
         // reference.
         ModeGroupRef.Clear();
         if (reader.IsStartElement(@"MODE-GROUP-REF", reader.NamespaceURI))
         {
            System.String arxmlReference;
            System.String arxmlPathInformation;
            ModeGroupRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out arxmlReference, out arxmlPathInformation), arxmlReference, arxmlPathInformation);
         }
         if (reader.IsStartElement(@"MODE-SWITCHED-ACK", reader.NamespaceURI))
         {
            // An existing acknowledgement request is re-read in place rather than replaced, so the
            // same object instance is kept across repeated reads.
            ARObject oldValue = (ARObject)ModeSwitchedAck.Value;
            if (oldValue == null)
            {
               oldValue = (ARObject)ModeSwitchedAck.SetNew();
            }
            oldValue.ReadFromXml(reader);
            // After the nested read, SkipOutToNext is called just as in the empty-element
            // branches, and the QUEUE-LENGTH test below runs from the position it leaves.
            XmlReaderHelper.SkipOutToNext(reader);
         }
         else if (ModeSwitchedAck.Value != null)
         {
            // Unlike the other properties, the acknowledgement request is not reset up front. It
            // is cleared only here, when the element is absent and a value exists.
            ModeSwitchedAck.Clear();
         }
         QueueLength.Set(null);
         if (reader.IsStartElement(@"QUEUE-LENGTH", reader.NamespaceURI))
         {
            if (reader.IsEmptyElement && !reader.HasAttributes)
            {
               XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
               // ReadCustomUInt converts the element text into the value stored in QueueLength.
               QueueLength.Set(XmlReaderHelper.ReadCustomUInt(reader));
            }
         }
      }
      /// <summary>
      /// Writes the specific properties of <see cref="ModeSwitchSenderComSpec"/> to the given XML writer.
      /// </summary>
      /// <param name="writer">The XML writer.</param>
      public override void WriteToXml(XmlWriter writer)
      {
         // Base elements are written first, then this type's elements in the order ReadFromXml
         // expects; any null property is omitted entirely.
         base.WriteToXml(writer);
         if (EnhancedModeApi.Value != null)
         {
            // Written as lowercase true or false, the XML Schema boolean forms that
            // ReadElementContentAsBoolean reads back.
            writer.WriteElementString(@"ENHANCED-MODE-API", EnhancedModeApi.Value.Value ? "true" : "false");
         }
         // Written only when the reference exists and carries a non-empty export path. A reference
         // without a path produces no MODE-GROUP-REF element, so it is lost on a write and read
         // round trip.
         if (OpenAccessEnhancedGetmodeGroupRef(this) != null && !string.IsNullOrEmpty(OpenAccessEnhancedGetmodeGroupRef(this).ReferenceState.ExportInformation.Path))
         {
            XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetmodeGroupRef(this), @"MODE-GROUP-REF");
         }
         if (ModeSwitchedAck.Value != null)
         {
            // The nested request writes its own children inside the wrapper opened here, so the
            // start and end calls must stay paired around it.
            writer.WriteStartElement(@"MODE-SWITCHED-ACK");
            ARObject setValue = (ARObject)ModeSwitchedAck.Value;
            setValue.WriteToXml(writer);
            writer.WriteEndElement();
         }
         if (QueueLength.Value != null)
         {
            // XmlConvert formats the uint culture-invariantly; a queue length of 1000 is written
            // as 1000 with no group separator on any locale.
            writer.WriteElementString(@"QUEUE-LENGTH", XmlConvert.ToString(QueueLength.Value.Value));
         }
      }
      /// <summary>
      /// Nullable primitive getter. It asks the state manager only when flags are positive, a
      /// manager is attached and the slot is not loaded, passing the current field as the fallback
      /// value. Otherwise it returns the field directly.
      /// </summary>
      public static System.Nullable<bool> OpenAccessEnhancedGetenhancedModeApi(ModeSwitchSenderComSpec owner)
      {
         if ((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null))
         {
            // Local slot 0 plus the inherited count gives the absolute index, for example 7 when
            // the base manages 7 fields.
            int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
            if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, fieldIndex))
            {
               return owner.OpenAccessEnhancedStateManager.GetNullableField<bool>(owner, fieldIndex, owner.enhancedModeApi);
            }
         }
         return owner.enhancedModeApi;
      }
      /// <summary>
      /// When flags are non-zero and a manager is attached, the manager receives both the old field
      /// value and the new one; otherwise the field is assigned directly.
      /// </summary>
      public static void OpenAccessEnhancedSetenhancedModeApi(ModeSwitchSenderComSpec owner, System.Nullable<bool> value)
      {
         if ((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null))
         {
            owner.OpenAccessEnhancedStateManager.SetNullableField<bool>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.enhancedModeApi, value);
         }
         else
         {
            owner.enhancedModeApi = value;
         }
      }
      /// <summary>
      /// Object-valued accessors check only for an attached state manager, with no flags test. They
      /// defer to the manager for slot 1 while that slot is not loaded.
      /// </summary>
      public static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetmodeGroupRef(ModeSwitchSenderComSpec owner)
      {
         if (owner.OpenAccessEnhancedStateManager != null)
         {
            int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
            if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, fieldIndex))
            {
               return (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)owner.OpenAccessEnhancedStateManager.GetObjectField(owner, fieldIndex, owner.modeGroupRef);
            }
         }
         return owner.modeGroupRef;
      }
      /// <summary>
      /// Slot 1 setter; with no state manager attached, the field is simply assigned.
      /// </summary>
      public static void OpenAccessEnhancedSetmodeGroupRef(ModeSwitchSenderComSpec owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value)
      {
         if (owner.OpenAccessEnhancedStateManager != null)
         {
            owner.OpenAccessEnhancedStateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.modeGroupRef, value);
         }
         else
         {
            owner.modeGroupRef = value;
         }
      }
      /// <summary>
      /// Slot 2 getter for the acknowledgement request. It follows the slot 1 pattern and casts the
      /// object the manager returns.
      /// </summary>
      public static ModeSwitchedAckRequest OpenAccessEnhancedGetmodeSwitchedAck(ModeSwitchSenderComSpec owner)
      {
         if (owner.OpenAccessEnhancedStateManager != null)
         {
            int fieldIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
            if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, fieldIndex))
            {
               return (ModeSwitchedAckRequest)owner.OpenAccessEnhancedStateManager.GetObjectField(owner, fieldIndex, owner.modeSwitchedAck);
            }
         }
         return owner.modeSwitchedAck;
      }
      public static void OpenAccessEnhancedSetmodeSwitchedAck(ModeSwitchSenderComSpec owner, ModeSwitchedAckRequest value)
      {
         if (owner.OpenAccessEnhancedStateManager != null)
         {
            owner.OpenAccessEnhancedStateManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.modeSwitchedAck, value);
         }
         else
         {
            owner.modeSwitchedAck = value;
         }
      }
      /// <summary>
      /// Slot 3 getter, using the same flags and loaded checks as the enhancedModeApi getter.
      /// </summary>
      public static System.Nullable<uint> OpenAccessEnhancedGetqueueLength(ModeSwitchSenderComSpec owner)
      {
         if ((owner.OpenAccessEnhancedFlags > 0) && (owner.OpenAccessEnhancedStateManager != null))
         {
            int fieldIndex = 3 + OpenAccessEnhancedInheritedFieldCount;
            if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, fieldIndex))
            {
               return owner.OpenAccessEnhancedStateManager.GetNullableField<uint>(owner, fieldIndex, owner.queueLength);
            }
         }
         return owner.queueLength;
      }
      /// <summary>
      /// Slot 3 setter, with the same non-zero flags and manager condition as the enhancedModeApi
      /// setter.
      /// </summary>
      public static void OpenAccessEnhancedSetqueueLength(ModeSwitchSenderComSpec owner, System.Nullable<uint> value)
      {
         if ((owner.OpenAccessEnhancedFlags != 0) && (owner.OpenAccessEnhancedStateManager != null))
         {
            owner.OpenAccessEnhancedStateManager.SetNullableField<uint>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.queueLength, value);
         }
         else
         {
            owner.queueLength = value;
         }
      }
      /// <summary>
      /// State manager callback that refills one field. Subtracting the inherited count maps the
      /// absolute index to local slots 0 to 3, and any other index belongs to a base class and is
      /// passed on. With 10 inherited fields, field 12 becomes case 2 and refills modeSwitchedAck.
      /// </summary>
      public override void OpenAccessEnhancedReplaceField(int fieldNumber)
      {
         switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
         {
            case 0:
               enhancedModeApi = OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
               break;
            
            case 1:
               modeGroupRef = (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
               break;
            
            case 2:
               modeSwitchedAck = (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.ModeSwitchedAckRequest)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
               break;
            
            case 3:
               queueLength = OpenAccessEnhancedStateManager.ReplacingNullableField<uint>(this, fieldNumber);
               break;
            
            default:
               base.OpenAccessEnhancedReplaceField(fieldNumber);
               break;
            
         }
      }
      /// <summary>
      /// Counterpart of OpenAccessEnhancedReplaceField: it hands the current value of the requested
      /// field to the state manager. It uses the same slot mapping and base fallback.
      /// </summary>
      public override void OpenAccessEnhancedProvideField(int fieldNumber)
      {
         switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
         {
            case 0:
               OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, enhancedModeApi);
               break;
            
            case 1:
               OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, modeGroupRef);
               break;
            
            case 2:
               OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, modeSwitchedAck);
               break;
            
            case 3:
               OpenAccessEnhancedStateManager.ProvidedNullableField<uint>(this, fieldNumber, queueLength);
               break;
            
            default:
               base.OpenAccessEnhancedProvideField(fieldNumber);
               break;
            
         }
      }
      /// <summary>
      /// Factory passed to the registry below so the ORM can create blank instances through the
      /// protected constructor.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
      {
         return new ModeSwitchSenderComSpec();
      }
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      static ModeSwitchSenderComSpec()
      {
         // Array indices below must match the slot numbers used by the accessors and both
         // switches. Each name string must match a private field name, since GetField looks fields
         // up by name and returns null on a mismatch.
         OpenAccessEnhancedSlotCount = 4;
         // Base count read once here and used as the slot offset throughout this class.
         OpenAccessEnhancedInheritedFieldCount = PPortComSpec.OpenAccessEnhancedGetManagedFieldCount();
         System.Reflection.BindingFlags fieldFlags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
         Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[4];
         fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ModeSwitchSenderComSpec).GetField("enhancedModeApi", fieldFlags), false, true, false, "EnhancedModeApi");
         fieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ModeSwitchSenderComSpec).GetField("modeGroupRef", fieldFlags), false, false, false, "ModeGroupRef");
         fieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ModeSwitchSenderComSpec).GetField("modeSwitchedAck", fieldFlags), false, false, false, "ModeSwitchedAck");
         fieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ModeSwitchSenderComSpec).GetField("queueLength", fieldFlags), false, true, false, "QueueLength");
         // Registers this type with its four field infos, its base type PPortComSpec and the
         // factory delegate.
         Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ModeSwitchSenderComSpec), (System.Type)null, fieldInfos, typeof(PPortComSpec), new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
      }
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static int OpenAccessEnhancedGetManagedFieldCount()
      {
         // Total managed fields up to this class, for example 4 + 10 = 14 when the base has 10.
         return 4 + OpenAccessEnhancedInheritedFieldCount;
      }
      /// <summary>
      /// The id parameter is not used; the body matches the overload below.
      /// </summary>
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
      {
         // A blank instance is created and the state manager is attached before the flags are
         // replaced; only then is the instance returned.
         ModeSwitchSenderComSpec instance = new ModeSwitchSenderComSpec();
         instance.OpenAccessEnhancedReplaceStateManager(stateManager);
         instance.OpenAccessEnhancedReplaceFlags();
         return instance;
      }
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
      {
         ModeSwitchSenderComSpec instance = new ModeSwitchSenderComSpec();
         instance.OpenAccessEnhancedReplaceStateManager(stateManager);
         instance.OpenAccessEnhancedReplaceFlags();
         return instance;
      }
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      protected override object OpenAccessEnhancedMemberwiseClone()
      {
         // No fields are adjusted after the base clone; the cast only narrows the result to this
         // type.
         ModeSwitchSenderComSpec clone = (ModeSwitchSenderComSpec)base.OpenAccessEnhancedMemberwiseClone();
         return clone;
      }
   }
}
