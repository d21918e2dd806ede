/*
 * Defines two persisted model elements for the ORM: an instance reference that points to a
 * required port and a trigger, and an abstract variable-reference base that holds no persisted
 * fields of its own. Each reference is stored as an ObjectReference field and exposed through a
 * descriptor property whose getter and setter delegate to static accessors. Those accessors route
 * reads and writes through the OpenAccess state manager whenever one is attached. Field slots are
 * numbered after the parent class's managed fields, and each static constructor registers the
 * class with the persistent class registry using that numbering. Tailored XML code reads and
 * writes the two references in a fixed element order.
 */
using System;
using System.IO;
using System.Xml;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;
using System.Windows;

using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.TriggerDeclaration;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components
{
	/// <summary>
	/// If the pRPortInRef role is not applicable (FlatMap), the contextPortRef represents the port element the trigger should be assigned to. The referencedTrigger shall realize ? via the trigger details? its triggeredTriggerRole the (abstract) role (triggerInRef or triggerInModeRef) of the base class (Trigger) defined by its element type
	/// </summary>
	/// <status>aggregated</status>
	[ContextIDAttribute( ModelPartitions.DomainModel_SoftwareSystems, 700, 308 ) ]
	[Persistent]
	public class RTriggerInAtomicSwcInstanceRef : TriggerInAtomicSwcInstanceRef, IRTriggerInAtomicSwcInstanceRef
	{
		/// <summary>
		/// Backing storage for the context port reference; it is persisted as managed field 0 of
		/// this class, offset by the inherited count.
		/// </summary>
		private ObjectReference contextRPortRef;
		
		/// <summary>
		/// Cached on first access of ContextRPortRef so that every caller shares one descriptor
		/// bound to this instance.
		/// </summary>
		private IORPropertyDescriptor<IRPortPrototype> contextRPortRefDescriptor;

		/// <summary>
		/// Builds the descriptor lazily; its getter and setter lambdas cast the owner back to this
		/// class and go through the enhanced accessors, so reads and writes stay visible to the
		/// state manager.
		/// </summary>
		[UncheckedGetter]
		public IORPropertyDescriptor<IRPortPrototype> ContextRPortRef
		{
			get
			{
				if( this.contextRPortRefDescriptor == null )
				{
					ORPropertyDescriptor<IRPortPrototype>.Checks theORPropertyCheckers = 
						new ORPropertyDescriptor<IRPortPrototype>.Checks();
					ORPropertyDescriptor<IRPortPrototype> theORPropertyDescriptor = 
						new ORPropertyDescriptor<IRPortPrototype>( "ContextRPortRef", this, 
							owner => OpenAccessEnhancedGetcontextRPortRef( ( RTriggerInAtomicSwcInstanceRef )owner ), 
							( owner, value ) => { OpenAccessEnhancedSetcontextRPortRef( ( RTriggerInAtomicSwcInstanceRef )owner, value ); }, 
							theORPropertyCheckers, true, true );
					this.contextRPortRefDescriptor = theORPropertyDescriptor;
				}
				return this.contextRPortRefDescriptor;
			}
		}
		
		/// <summary>
		/// Parameterless constructor used by OpenAccessEnhancedCreateInstance and
		/// OpenAccessEnhancedNewInstance when the ORM materialises objects.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected RTriggerInAtomicSwcInstanceRef() : base() {}
		
		public RTriggerInAtomicSwcInstanceRef(BaseElement owner) : base(owner) { }

		/// <summary>
		/// Copy constructor reached through CreateElementForCopy; this level adds nothing beyond
		/// the base copy.
		/// </summary>
		protected RTriggerInAtomicSwcInstanceRef(RTriggerInAtomicSwcInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) { }

		/// <summary>
		/// Overridden so that copying produces this concrete type rather than the base type.
		/// </summary>
		public override BaseElement CreateElementForCopy( IBaseElement newOwner, ICopyProtocol copyProtocol )
		{
			return new RTriggerInAtomicSwcInstanceRef(this, newOwner, copyProtocol);
		}
		
		#region Tailored Code
		
		/// <summary>
		/// The base class reads its content first, which leaves the reader positioned at this
		/// class's optional child elements.
		/// </summary>
		public override void ReadFromXml( XmlReader reader, IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);

			
			// Cleared before the check so that, when the element is absent, the reference ends
			// empty instead of keeping a value from before the read.
			this.ContextRPortRef.Clear();
			// Elements are checked in a fixed order at the reader's current position, so a
			// TARGET-TRIGGER-REF placed before CONTEXT-R-PORT-REF would leave the context port
			// unread.
			if( reader.IsStartElement( "CONTEXT-R-PORT-REF", reader.NamespaceURI ) )
			{
				string istateValue;
				string textRepresentation;
		
				// Stores the parsed reference together with the istate value and text form
				// returned through the out parameters.
				this.ContextRPortRef.Set( XmlReaderHelper.ReadObjectReferenceContent( reader, out istateValue, out textRepresentation), istateValue, textRepresentation ); 
			}

			// Same clear-then-read pattern as for the context port; TargetTriggerRef is declared
			// further down in this class.
			this.TargetTriggerRef.Clear();
			if( reader.IsStartElement( "TARGET-TRIGGER-REF", reader.NamespaceURI ) )
			{
				string istateValue;
				string textRepresentation;

				this.TargetTriggerRef.Set( XmlReaderHelper.ReadObjectReferenceContent( reader, out istateValue, out textRepresentation), istateValue, textRepresentation ); 
			}
		} 

		/// <summary>
		/// Writes base content first and then the two references in the same order ReadFromXml
		/// expects them.
		/// </summary>
		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);

			// A null reference writes nothing, and a reference whose export path is null or empty
			// is also skipped, so the element is omitted from the output.
			if (OpenAccessEnhancedGetcontextRPortRef(this) != null)
			{
				ObjectReferenceState orefState = OpenAccessEnhancedGetcontextRPortRef(this).ReferenceState;

				ARPathExportInformation ei = orefState.ExportInformation;
				if (!string.IsNullOrEmpty(ei.Path))
						XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetcontextRPortRef(this), "CONTEXT-R-PORT-REF");
			}

			// Same rule as the context port: the element is written only when the reference exists
			// and carries a non-empty export path.
			if (OpenAccessEnhancedGettargetTriggerRef(this) != null)
			{
				if (!string.IsNullOrEmpty(OpenAccessEnhancedGettargetTriggerRef(this).ReferenceState.ExportInformation.Path))
						XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGettargetTriggerRef(this), "TARGET-TRIGGER-REF");
			}
		} 
		
		#endregion // Tailored Code

		/// <summary>
		/// Reads the context port reference; when a state manager is attached and the field is not
		/// loaded yet, the value comes from the state manager, which receives the current field
		/// value as well.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetcontextRPortRef(RTriggerInAtomicSwcInstanceRef owner)
        {
            StateManager stateMgr = owner.OpenAccessEnhancedStateManager;
            if (stateMgr != null)
            {
                // Absolute field number: if the parent reported 5 managed fields, this field is
                // number 5.
                int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateMgr.IsLoaded(owner, fieldIndex))
                    return ((ObjectReference)stateMgr.GetObjectField(owner, fieldIndex, owner.contextRPortRef));
            }
            // Reached when no state manager is attached, or when the field is already loaded.
            return owner.contextRPortRef;
        }

        /// <summary>
        /// With a state manager attached, the write goes to it with both the old and the new value,
        /// and this method returns without assigning the field itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcontextRPortRef(RTriggerInAtomicSwcInstanceRef owner, ObjectReference value)
        {
            StateManager stateMgr = owner.OpenAccessEnhancedStateManager;
            if (stateMgr != null)
            {
                stateMgr.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.contextRPortRef, value);
                return;
            }
            owner.contextRPortRef = value;
        }

		/// <summary>
		/// Backing storage for the target trigger reference, persisted as local slot 1.
		/// </summary>
		private ObjectReference targetTriggerRef;

		private IORPropertyDescriptor<ITrigger> targetTriggerRefDescriptor;

		/// <summary>
		/// Lazily built descriptor for the target trigger, following the same pattern as
		/// ContextRPortRef.
		/// </summary>
		[UncheckedGetter]
		public IORPropertyDescriptor<ITrigger> TargetTriggerRef
		{
			get
			{
				if( this.targetTriggerRefDescriptor == null )
				{
					ORPropertyDescriptor<ITrigger>.Checks theORPropertyCheckers = 
						new ORPropertyDescriptor<ITrigger>.Checks();
					ORPropertyDescriptor<ITrigger> theORPropertyDescriptor = 
						new ORPropertyDescriptor<ITrigger>( "TargetTriggerRef", this, 
							owner => OpenAccessEnhancedGettargetTriggerRef( ( RTriggerInAtomicSwcInstanceRef )owner ), 
							( owner, value ) => { OpenAccessEnhancedSettargetTriggerRef( ( RTriggerInAtomicSwcInstanceRef )owner, value ); }, 
							theORPropertyCheckers, true, true );
					this.targetTriggerRefDescriptor = theORPropertyDescriptor;
				}
				return this.targetTriggerRefDescriptor;
			}
		}

		/// <summary>
		/// Same loading rule as the context port getter, using local slot 1.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGettargetTriggerRef(RTriggerInAtomicSwcInstanceRef owner)
        {
            StateManager stateMgr = owner.OpenAccessEnhancedStateManager;
            if (stateMgr != null)
            {
                // With 5 inherited fields this is field number 6.
                int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateMgr.IsLoaded(owner, fieldIndex))
                    return ((ObjectReference)stateMgr.GetObjectField(owner, fieldIndex, owner.targetTriggerRef));
            }
            return owner.targetTriggerRef;
        }

        /// <summary>
        /// Mirrors the context port setter for slot 1.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettargetTriggerRef(RTriggerInAtomicSwcInstanceRef owner, ObjectReference value)
        {
            StateManager stateMgr = owner.OpenAccessEnhancedStateManager;
            if (stateMgr != null)
            {
                stateMgr.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.targetTriggerRef, value);
                return;
            }
            owner.targetTriggerRef = value;
        }


		#region ORM

		/// <summary>
		/// Removes the inherited offset to find the local slot: with 5 inherited fields,
		/// fieldNumber 6 maps to case 1 and fills targetTriggerRef; numbers below the offset go to
		/// the base class.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
				case 0:  this.contextRPortRef = (ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber );break;
				case 1:  this.targetTriggerRef = (ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber );break;
				default: base.OpenAccessEnhancedReplaceField(fieldNumber); break;
            }
        }

        /// <summary>
        /// Hands the current value of the requested local field to the state manager; the slot
        /// numbers match those in ReplaceField and the accessors.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
				case 0:  this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.contextRPortRef );break;
				case 1:  this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.targetTriggerRef );break;
				default: base.OpenAccessEnhancedProvideField(fieldNumber); break;
            }
        }

		/// <summary>
		/// Factory handed to the registry in the static constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new RTriggerInAtomicSwcInstanceRef();
        }
		
		/// <summary>
		/// Number of managed fields declared by the parent chain, taken from
		/// TriggerInAtomicSwcInstanceRef when the class initialises.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Number of fields this class adds; it must equal the length of the registry info array
        /// and the case count in the field switches.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        [EditorBrowsable(EditorBrowsableState.Never)]        
        static RTriggerInAtomicSwcInstanceRef()
        {
            OpenAccessEnhancedSlotCount = 2;
            // Has to be set before any accessor runs, because every field number is offset by it.
            OpenAccessEnhancedInheritedFieldCount = TriggerInAtomicSwcInstanceRef.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] infos =
                new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
            // The index in infos must match the local slot used in the accessors; the field is
            // found by its name string, so renaming the field means updating this string.
            infos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((typeof(RTriggerInAtomicSwcInstanceRef)).GetField("contextRPortRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ContextRPortRef");
            infos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((typeof(RTriggerInAtomicSwcInstanceRef)).GetField("targetTriggerRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "TargetTriggerRef");
            // Registers the two fields, the parent type and the factory so the ORM can create and
            // populate instances of this class.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(RTriggerInAtomicSwcInstanceRef), null, infos, typeof(TriggerInAtomicSwcInstanceRef), OpenAccessEnhancedCreateInstance);
        }

        /// <summary>
        /// Total managed fields for subclasses to use as their offset: 2 plus the inherited count,
        /// so 7 if the parent reported 5.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 2 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Creates a blank instance, attaches the given state manager and resets its flags; the
        /// object id argument is not used here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            RTriggerInAtomicSwcInstanceRef instance = new RTriggerInAtomicSwcInstanceRef();
            ((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)instance).OpenAccessEnhancedReplaceStateManager(stateManager);
            ((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)instance).OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        /// <summary>
        /// Same as the overload above, without an object id.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            RTriggerInAtomicSwcInstanceRef instance = new RTriggerInAtomicSwcInstanceRef();
            ((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)instance).OpenAccessEnhancedReplaceStateManager(stateManager);
            ((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)instance).OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        /// <summary>
        /// This class adds nothing beyond the base clone; the cast only checks the type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            RTriggerInAtomicSwcInstanceRef other = (RTriggerInAtomicSwcInstanceRef)base.OpenAccessEnhancedMemberwiseClone();
            return other;
        }

        #endregion

	}

	/// <summary>
	/// Template for a reference to one or more variables in an AtomicSoftwareComponentPrototype.
	/// </summary>
	/// <status>approved</status>
	[ContextIDAttribute( ModelPartitions.DomainModel_SoftwareSystems, 700, 303 ) ]
	[Persistent]
	public abstract class VariableInAtomicSwcInstanceRef : ARObject, IVariableInAtomicSwcInstanceRef
	{
		
		/// <summary>
		/// Parameterless constructor for ORM use only.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected VariableInAtomicSwcInstanceRef() {} 

		public VariableInAtomicSwcInstanceRef(BaseElement owner) : base(owner) { }

		protected VariableInAtomicSwcInstanceRef(VariableInAtomicSwcInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) { }

		#region ORM

		/// <summary>
		/// The class declares no persisted fields, so every field number falls through to the base
		/// class.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
				default: base.OpenAccessEnhancedReplaceField(fieldNumber); break;
            }
        }

        /// <summary>
        /// Same as ReplaceField: all field numbers are handled by the base class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
				default: base.OpenAccessEnhancedProvideField(fieldNumber); break;
            }
        }

		/// <summary>
		/// Parent field count taken from ARObject; subclasses add it to their own count through
		/// OpenAccessEnhancedGetManagedFieldCount.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Registers with zero fields and a null factory, since the class is abstract and cannot be
        /// instantiated directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]        
        static VariableInAtomicSwcInstanceRef()
        {
            OpenAccessEnhancedSlotCount = 0;
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] infos =
                new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(VariableInAtomicSwcInstanceRef), null, infos, typeof(ARObject), null);
        }

        /// <summary>
        /// Adds no fields, so subclasses get exactly the ARObject count as their offset.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 0 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Returns null because an abstract class cannot supply an instance; concrete subclasses
        /// override this.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            return null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            return null;
        }

        /// <summary>
        /// No fields to copy at this level, so it returns the base clone cast to this type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            VariableInAtomicSwcInstanceRef other = (VariableInAtomicSwcInstanceRef)base.OpenAccessEnhancedMemberwiseClone();
            return other;
        }

        #endregion

	}
}
