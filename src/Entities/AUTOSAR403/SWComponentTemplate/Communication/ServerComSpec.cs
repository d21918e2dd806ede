/*
 * Stores a server communication spec as a persistent entity with two fields: a reference to a
 * client-server operation and an optional unsigned queue length. Callers reach both fields through
 * descriptor properties that are built on first use. Each descriptor's getter and setter go
 * through static accessors, which send reads and writes to the Telerik OpenAccess state manager
 * when one is attached. The fields are numbered from an offset that the static constructor
 * computes from PPortComSpec, and the same offset drives field replacement, field provision and
 * type registration. XML reading runs after the base reader and resets each field before parsing,
 * while XML writing emits only values that are set, in the order the reader expects.
 */
#pragma warning disable 0108, 1591
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication
{
	using System;
	using System.Windows;
	using System.Xml;
	using System.ComponentModel;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface;
	using torneTec.ZalmeRa.Entities.EntityFoundation;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
	
    [global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 193)]
	[global::Telerik.OpenAccess.PersistentAttribute()]
	public class ServerComSpec : global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.PPortComSpec, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference.ITargetDeletionObserver, global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.IServerComSpec
	{
		/// <summary>
		/// Raw storage for the operation reference, read and written through
		/// OpenAccessEnhancedGetoperationRef and OpenAccessEnhancedSetoperationRef; its persistent
		/// field number is 0 + OpenAccessEnhancedInheritedFieldCount.
		/// </summary>
		private global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference operationRef;
		/// <summary>
		/// Cache for the OperationRef descriptor; it stays null until the property is first read.
		/// </summary>
		private global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IClientServerOperation> operationRefDescriptor;
		/// <summary>
		/// Null means no queue length is set, and WriteToXml then omits QUEUE-LENGTH.
		/// </summary>
		private System.Nullable<uint> queueLength;
		private global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<uint>> queueLengthDescriptor;
		/// <summary>
		/// Offset added to this class's local field indices, taken from PPortComSpec's managed
		/// field count; if the base manages 5 fields, operationRef becomes field 5 and queueLength
		/// field 6.
		/// </summary>
		private static readonly global::System.Int32 OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Set to 2 in the static constructor, matching the two fields registered there.
		/// </summary>
		private static readonly global::System.Int32 OpenAccessEnhancedSlotCount;
		
		/// <summary>
		/// The first read builds the descriptor and stores it, and every later read returns that
		/// same instance. Its getter and setter lambdas route through the static accessors, so the
		/// state manager sees each access.
		/// </summary>
		[global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
		public global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IClientServerOperation> OperationRef
		{
			get
			{
				if ((null == this.operationRefDescriptor))
				{
					global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IClientServerOperation>.Checks checks = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IClientServerOperation>.Checks();
					
					global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IClientServerOperation> descriptor = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IClientServerOperation>("OperationRef", this, new System.Func<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>(((owner) => 
					{
						// The owner passed in is cast to ServerComSpec, so an owner of another
						// type throws InvalidCastException here.
						return OpenAccessEnhancedGetoperationRef(((global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.ServerComSpec)(owner)));
					})), new System.Action<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>(((owner, value) => 
					{
						OpenAccessEnhancedSetoperationRef(((global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.ServerComSpec)(owner)), value);
					})), checks, true, true);
					// The descriptor is stored only after it is fully built, so a half-made
					// descriptor is never cached.
					this.operationRefDescriptor = descriptor;
				}
				return this.operationRefDescriptor;
			}
		}
		/// <summary>
		/// Follows the same lazy, cached pattern as OperationRef, wrapping the nullable uint
		/// accessors.
		/// </summary>
		[global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
		public global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<uint>> QueueLength
		{
			get
			{
				// A null cache means this is the first access, so the descriptor is created below.
				if ((null == this.queueLengthDescriptor))
				{
					global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<uint>>.Checks checks = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<uint>>.Checks();
					
					global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<uint>> descriptor = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<uint>>("QueueLength", this, new System.Func<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, System.Nullable<uint>>(((owner) => 
					{
						return OpenAccessEnhancedGetqueueLength(((global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.ServerComSpec)(owner)));
					})), new System.Action<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, System.Nullable<uint>>(((owner, value) => 
					{
						OpenAccessEnhancedSetqueueLength(((global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.ServerComSpec)(owner)), value);
					})), checks, true, true);
					this.queueLengthDescriptor = descriptor;
				}
				return this.queueLengthDescriptor;
			}
		}
		/// <summary>
		/// Runs when a referenced target is deleted and deletes this whole element, whichever
		/// descriptor is passed in.
		/// </summary>
		public void OnTargetDeletion(global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IBaseDescriptor orDescriptor)
		{
      base.Delete();
    }
    /// <summary>
    /// Parameterless constructor used by OpenAccessEnhancedCreateInstance and both
    /// OpenAccessEnhancedNewInstance overloads to make empty instances for the persistence layer.
    /// </summary>
    [Obsolete("Only ORM purposes")]
		protected ServerComSpec()
		{
    }
    /// <summary>
    /// Creates a spec attached to its owner; both fields start null.
    /// </summary>
    public ServerComSpec(global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
            base(owner)
    {
    }
    /// <summary>
    /// Adds no field handling of its own, so any copying of operationRef and queueLength depends on
    /// what the base constructor does with copyProtocol.
    /// </summary>
    protected ServerComSpec(ServerComSpec source, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
            base(source, newOwner, copyProtocol)
    {
    }
        /// <summary>
        /// Builds the copy through the protected copy constructor, so the copy's runtime type stays
        /// ServerComSpec and not the base type.
        /// </summary>
        public override global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.ServerComSpec(this, newOwner, copyProtocol);
        }
        
        /// <summary>
        /// The base reads the inherited content first, which leaves the reader at this class's
        /// elements, OPERATION-REF then QUEUE-LENGTH. Each field is reset before its element is
        /// checked, so a missing element leaves the field empty and no value from an earlier read
        /// survives.
        /// </summary>
        public override void ReadFromXml(global::System.Xml.XmlReader reader, global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            ((global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IClientServerOperation>)(this.OperationRef)).Clear();
            // IsStartElement matches the name in the reader's current namespace; if the next
            // element has another name, the reference stays cleared.
            if (reader.IsStartElement("OPERATION-REF", reader.NamespaceURI))
            {
                string path;
                string destinationType;
                // ReadObjectReferenceContent returns the reference and also outputs its path and
                // destination type, and all three are stored together.
                this.OperationRef.Set(global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out destinationType), path, destinationType);
            }
            this.QueueLength.Set(null);
            if (reader.IsStartElement("QUEUE-LENGTH", reader.NamespaceURI))
            {
                // An element with content or attributes is parsed, while an empty element with no
                // attributes such as <QUEUE-LENGTH/> is skipped and leaves the value null.
                if ((!reader.IsEmptyElement || reader.HasAttributes))
                {
                    this.QueueLength.Set(global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadCustomUInt(reader));
                    // Nothing follows this element in the method, so returning here only skips the
                    // SkipOutToNext call meant for the empty case.
                    return;
                }
                // Moves the reader past the empty element so that reading can continue after it.
                global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
            }
        }
        
        /// <summary>
        /// The base content is written first, then OPERATION-REF and QUEUE-LENGTH, in the order
        /// ReadFromXml expects. Raw values come from the static accessors, not from the
        /// descriptors.
        /// </summary>
        public override void WriteToXml(global::System.Xml.XmlWriter writer)
        {
            base.WriteToXml(writer);
            global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference operationReference = OpenAccessEnhancedGetoperationRef(this);
            if ((null != operationReference))
            {
                // A reference whose export path is null or empty is not written, so reading the
                // output back gives a cleared reference.
                if (!string.IsNullOrEmpty(operationReference.ReferenceState.ExportInformation.Path))
                {
                    global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, operationReference, "OPERATION-REF");
                }
            }
            global::System.Nullable<global::System.UInt32> queueLengthValue = OpenAccessEnhancedGetqueueLength(this);
            if (queueLengthValue.HasValue)
            {
                // Invariant formatting keeps the text independent of the current culture; a value
                // of 16 is written as <QUEUE-LENGTH>16</QUEUE-LENGTH>.
                writer.WriteElementString("QUEUE-LENGTH", queueLengthValue.Value.ToString(global::System.Globalization.NumberFormatInfo.InvariantInfo));
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetoperationRef(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.ServerComSpec owner)
        {
            if ((null != owner.OpenAccessEnhancedStateManager))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager local1 = owner.OpenAccessEnhancedStateManager;
                // Local index 0 plus the inherited offset gives the absolute field number the
                // manager knows.
                global::System.Int32 fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
                if ((local1.IsLoaded(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNumber) == false))
                {
                    return ((global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(local1.GetObjectField(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNumber, owner.operationRef)));
                }
            }
            return owner.operationRef;
        }
        
        /// <summary>
        /// With a state manager attached, the write goes to it along with the old and new values.
        /// Without one, the field is assigned directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetoperationRef(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.ServerComSpec owner, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value)
        {
            if ((null != owner.OpenAccessEnhancedStateManager))
            {
                owner.OpenAccessEnhancedStateManager.SetObjectField(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (0 + OpenAccessEnhancedInheritedFieldCount), owner.operationRef, value);
            }
            else
            {
                owner.operationRef = value;
            }
        }
        
        /// <summary>
        /// Unlike the operationRef getter, this one first checks OpenAccessEnhancedFlags; when the
        /// flags are 0 it returns the field without asking the manager, even if a manager is
        /// attached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Nullable<global::System.UInt32> OpenAccessEnhancedGetqueueLength(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.ServerComSpec owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                if ((null != owner.OpenAccessEnhancedStateManager))
                {
                    global::Telerik.OpenAccess.SPI.dataobjects.StateManager local2 = owner.OpenAccessEnhancedStateManager;
                    // Local index 1 plus the inherited offset, matching case 1 in ReplaceField and
                    // ProvideField.
                    global::System.Int32 fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if ((local2.IsLoaded(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNumber) == false))
                    {
                        return local2.GetNullableField<UInt32>(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNumber, owner.queueLength);
                    }
                }
            }
            return owner.queueLength;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetqueueLength(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.ServerComSpec owner, global::System.Nullable<global::System.UInt32> value)
        {
            // Flags of 0 mean a direct write. Nonzero flags send the write to the manager when one
            // exists, and fall back to a direct write when none does.
            if ((owner.OpenAccessEnhancedFlags == 0))
            {
                owner.queueLength = value;
            }
            else
            {
                if ((null != owner.OpenAccessEnhancedStateManager))
                {
                    owner.OpenAccessEnhancedStateManager.SetNullableField<UInt32>(((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (1 + OpenAccessEnhancedInheritedFieldCount), owner.queueLength, value);
                }
                else
                {
                    owner.queueLength = value;
                }
            }
        }
        
        /// <summary>
        /// The state manager calls this to load a value into a field. Subtracting the inherited
        /// offset gives the local index, and indices other than 0 and 1 go to the base. With an
        /// offset of 5, field 6 maps to case 1 and loads queueLength.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(global::System.Int32 fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.operationRef = ((global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 1:
                    this.queueLength = this.OpenAccessEnhancedStateManager.ReplacingNullableField<UInt32>(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }
        
        /// <summary>
        /// Works the other way from ReplaceField: it hands the current field value to the manager,
        /// using the same local index mapping and base fallback.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(global::System.Int32 fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.operationRef);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<UInt32>(this, fieldNumber, this.queueLength);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
        
        /// <summary>
        /// Factory handed to the registry, which uses it to create empty instances through the ORM
        /// constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.ServerComSpec();
        }
        
        /// <summary>
        /// Runs once before the class is first used. The inherited offset must be computed here
        /// before the accessors use it. The array order (operationRef at 0, queueLength at 1) must
        /// match the local indices in the switch statements.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static ServerComSpec()
        {
            OpenAccessEnhancedSlotCount = 2;
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfoCopy;
            global::System.Type keyCopy;
            // Asks PPortComSpec for its managed count so this class's numbering starts right after
            // the base's fields.
            OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.PPortComSpec.OpenAccessEnhancedGetManagedFieldCount();
            fieldInfoCopy = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
            // GetField looks the field up by its exact name, so renaming operationRef or
            // queueLength without updating these strings leaves no matching FieldInfo.
            fieldInfoCopy[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.ServerComSpec).GetField("operationRef", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "OperationRef");
            // This entry differs from the operationRef entry only in its name and in the second
            // boolean argument, which is true here.
            fieldInfoCopy[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.ServerComSpec).GetField("queueLength", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "QueueLength");
            keyCopy = null;
            // Registers the type with its two field infos, PPortComSpec as its persistent base and
            // the factory, passing a null key.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.ServerComSpec), keyCopy, fieldInfoCopy, typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.PPortComSpec), new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.ServerComSpec.OpenAccessEnhancedCreateInstance));
         }
        
        /// <summary>
        /// Returns this class's two fields plus the inherited ones; with 5 inherited fields the
        /// result is 7.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Int32 OpenAccessEnhancedGetManagedFieldCount()
        {
            return (2 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        /// <summary>
        /// Creates an empty instance, attaches the given state manager, then refreshes the flags so
        /// the accessors take the managed path.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
        {
            global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.ServerComSpec instance = new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.ServerComSpec();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        
        /// <summary>
        /// Builds the instance the same way as the overload that takes an id.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.ServerComSpec instance = new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.ServerComSpec();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        
        /// <summary>
        /// Casts the base clone back to ServerComSpec and adds no handling of this class's fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.ServerComSpec myClone = ((global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.ServerComSpec)(base.OpenAccessEnhancedMemberwiseClone()));
            return myClone;
        }
        
	}
}
#pragma warning restore 0108, 1591
