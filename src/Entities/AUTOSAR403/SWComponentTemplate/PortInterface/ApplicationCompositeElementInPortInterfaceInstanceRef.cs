/*
 * Holds a persisted reference built from an optional root data prototype, an ordered list of
 * context data prototypes and an optional target data prototype, each kept as an ObjectReference.
 * The public descriptor properties give typed access, and every read or write they make goes
 * through the static accessor methods, which defer to the Telerik OpenAccess state manager when
 * one is attached and use the plain fields otherwise. ReadFromXml and WriteToXml move the
 * references to and from XML in the order root, context list, target. The static constructor
 * registers the three fields with OpenAccess, and their positions there fix the field numbers used
 * by the accessors, ReplaceField and ProvideField.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
	using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
	using subtypes = ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes;

    /// <summary>
    /// Persistent marks the class as stored through Telerik OpenAccess, which works together with
    /// the registration done in the static constructor.
    /// </summary>
    [global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 204)]
	[global::Telerik.OpenAccess.PersistentAttribute()]
	public class ApplicationCompositeElementInPortInterfaceInstanceRef : ARObject, IApplicationCompositeElementInPortInterfaceInstanceRef
	{
		#region Construction
		/// <summary>
		/// Reserved for the persistence layer: OpenAccessEnhancedCreateInstance and both
		/// OpenAccessEnhancedNewInstance overloads build empty instances through it, and the
		/// Obsolete attribute flags any other use with a warning. Like every constructor here, it
		/// still runs the field initializer, so the context list starts as an empty list rather
		/// than null.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected ApplicationCompositeElementInPortInterfaceInstanceRef()
		{
		}
		
		/// <summary>
		/// Normal constructor for model code; the owner goes to the base class, all single
		/// references start unset and the context list starts empty.
		/// </summary>
		public ApplicationCompositeElementInPortInterfaceInstanceRef(BaseElement owner) : base(owner)
		{
		}
		
		/// <summary>
		/// Copy constructor reached through CreateElementForCopy in this class; it passes the
		/// source, new owner and copy protocol straight to the base constructor and copies nothing
		/// in its own body.
		/// </summary>
		protected ApplicationCompositeElementInPortInterfaceInstanceRef(ApplicationCompositeElementInPortInterfaceInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
		{
		}
		#endregion
		
		#region Data

        /// <summary>
        /// Number of persistent fields ARObject manages, read in the static constructor; the three
        /// fields of this class are numbered from this value upward.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Count of persistent fields this class adds, set to 3 in the static constructor.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Single ObjectReference behind RootDataPrototypeRef; null until set, and local field
        /// number 1 above the inherited count.
        /// </summary>
        private ObjectReference rootDataPrototypeRef;

        /// <summary>
        /// Cached descriptor for RootDataPrototypeRef, created on the first read of that property.
        /// </summary>
        private IORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.IRootDataPrototypeRef> rootDataPrototypeRefDescriptor;

		[global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
		public IORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.IRootDataPrototypeRef> RootDataPrototypeRef
		{
			get
			{
                // The descriptor is built once and then reused, so every caller of the property
                // shares the same instance bound to this object.
                if (rootDataPrototypeRefDescriptor == null)
                {
                    ORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.IRootDataPrototypeRef>.Checks checks = new ORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.IRootDataPrototypeRef>.Checks();
                    
                    // The getter and setter lambdas go through the static accessors instead of the
                    // field, so reads can trigger loading and writes reach the state manager when
                    // the object is persistent.
                    ORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.IRootDataPrototypeRef> descriptor = new ORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.IRootDataPrototypeRef>("RootDataPrototypeRef", this, owner => OpenAccessEnhancedGetrootDataPrototypeRef((ApplicationCompositeElementInPortInterfaceInstanceRef)owner), (owner, value) => OpenAccessEnhancedSetrootDataPrototypeRef((ApplicationCompositeElementInPortInterfaceInstanceRef)owner, value), checks, true, true);
                    rootDataPrototypeRefDescriptor = descriptor;
                }
                return rootDataPrototypeRefDescriptor;
			}
		}
		
        /// <summary>
        /// Backing list for ContextDataPrototypeRef, local field number 0; the initializer gives
        /// every new instance an empty list, and OpenAccess may later put a different list here
        /// through ReplaceField.
        /// </summary>
        private IList<ObjectReference> contextDataPrototypeRef = new List<ObjectReference>();

        /// <summary>
        /// Cached list descriptor for ContextDataPrototypeRef, created lazily by the property
        /// getter.
        /// </summary>
        private IORListDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IApplicationCompositeElementDataPrototype> contextDataPrototypeRefDesriptor;

		[global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
		public IORListDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IApplicationCompositeElementDataPrototype> ContextDataPrototypeRef
		{
			get
			{
                if (contextDataPrototypeRefDesriptor == null)
                {
                    ORListDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IApplicationCompositeElementDataPrototype>.Checks checks = new ORListDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IApplicationCompositeElementDataPrototype>.Checks();
                    
                    // Unlike the two single references, this descriptor gets only a getter lambda;
                    // it works on the list that OpenAccessEnhancedGetcontextDataPrototypeRef
                    // returns, and OpenAccessEnhancedSetcontextDataPrototypeRef is not handed to
                    // it.
                    ORListDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IApplicationCompositeElementDataPrototype> descriptor = new ORListDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IApplicationCompositeElementDataPrototype>("ContextDataPrototypeRef", this, owner => OpenAccessEnhancedGetcontextDataPrototypeRef((ApplicationCompositeElementInPortInterfaceInstanceRef)owner), checks, true, null, 0, 255);
                    contextDataPrototypeRefDesriptor = descriptor;
                }
                return contextDataPrototypeRefDesriptor;
			}
		}

        /// <summary>
        /// Single ObjectReference behind TargetDataPrototypeRef, local field number 2; null until
        /// set.
        /// </summary>
        private ObjectReference targetDataPrototypeRef;

        /// <summary>
        /// Cached descriptor for TargetDataPrototypeRef, built on first access in the same way as
        /// the root descriptor.
        /// </summary>
        private IORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.ITargetDataPrototypeRef> targetDataPrototypeRefDescriptor;

		[global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
		public IORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.ITargetDataPrototypeRef> TargetDataPrototypeRef
		{
			get
			{
                if (targetDataPrototypeRefDescriptor == null)
                {
                    ORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.ITargetDataPrototypeRef>.Checks checks = new ORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.ITargetDataPrototypeRef>.Checks();
                    
                    // Same wiring as the root descriptor: both lambdas cast the owner back to this
                    // class and call the static target accessors, so state manager handling
                    // applies to every access.
                    ORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.ITargetDataPrototypeRef> descriptor = new ORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.ITargetDataPrototypeRef>("TargetDataPrototypeRef", this, owner => OpenAccessEnhancedGettargetDataPrototypeRef((ApplicationCompositeElementInPortInterfaceInstanceRef)owner), (owner, value) => OpenAccessEnhancedSettargetDataPrototypeRef((ApplicationCompositeElementInPortInterfaceInstanceRef)owner, value), checks, true, true);
                    targetDataPrototypeRefDescriptor = descriptor;
                }
                return targetDataPrototypeRefDescriptor;
			}
		}

		#endregion
		
		#region Methods

		#region CreateElementForCopy
        /// <summary>
        /// Creates a new instance of the element (called only from CLone())
        /// </summary>
        /// <param name="newOwner">The Owner.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			// Uses the protected copy constructor, so a copy keeps this exact type and receives
			// the new owner and copy protocol.
			return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ApplicationCompositeElementInPortInterfaceInstanceRef(this,  newOwner,  copyProtocol);
		}
		#endregion // CreateElementForCopy
		
		#region ReadFromXml
        /// <summary>
        /// Reads and checks the xml content of the xml reader.
        /// Xml reader should be in a state at the begin of the element when calling this method.
        /// </summary>
        /// <param name="reader">The xml reader from which the content should be read.</param>
        /// <param name="header">The header of the element, read from the XML already.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			// Base content is read first; the reads below then expect the reader to stand on this
			// class's children in the order root, context list, target.
			base.ReadFromXml(reader, header);
			
			// Each reference is cleared before reading, so reading into an existing object
			// replaces old values, and a child missing from the XML leaves that reference empty
			// instead of stale.
			this.RootDataPrototypeRef.Clear();
			// The root reference is optional: if the reader is not on a ROOT-DATA-PROTOTYPE-REF
			// start element in the current namespace, nothing is read and the cleared value stays.
			if (reader.IsStartElement("ROOT-DATA-PROTOTYPE-REF", reader.NamespaceURI))
			{
				string refBase;
				string xPath;
				RootDataPrototypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out refBase, out xPath), refBase, xPath);
			}
			
			this.ContextDataPrototypeRef.Clear();
			// Zero, one or many context references may follow, and XML order becomes list order.
			// The loop ends only when the reader's local name changes, so each
			// ReadObjectReferenceContent call has to leave the reader past the element it read.
			// This test compares the local name alone, while the root and target checks also
			// compare the namespace.
			while (reader.LocalName == "CONTEXT-DATA-PROTOTYPE-REF")
			{
				string refBase;
				string xPath;
				ContextDataPrototypeRef.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out refBase, out xPath), refBase, xPath);
			}
			
			// Target is read last and, like root, is optional.
			this.TargetDataPrototypeRef.Clear();
			if (reader.IsStartElement("TARGET-DATA-PROTOTYPE-REF", reader.NamespaceURI))
			{
				string refBase;
				string xPath;
				TargetDataPrototypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out refBase, out xPath), refBase, xPath);
			}
		}
		#endregion // ReadFromXml
		
		#region WriteToXml
        /// <summary>
        /// Writes the content of a derived instance to a xml stream
        /// </summary>
        /// <param name="writer">The XML writer.</param>
        public override void WriteToXml(XmlWriter writer)
		{
			// Base content is written first, mirroring ReadFromXml, so the output order is base,
			// root, context list, target.
			base.WriteToXml(writer);
				
			// An unset root writes nothing.
			if (OpenAccessEnhancedGetrootDataPrototypeRef(this) != null)
			{
				ObjectReferenceState referenceState = OpenAccessEnhancedGetrootDataPrototypeRef(this).ReferenceState;
				ARPathExportInformation exportInfo = referenceState.ExportInformation;
                // A reference is written only when its export path is non-empty; with a null or
                // empty path it is skipped without any error and is missing from the output.
                if (string.IsNullOrEmpty(exportInfo.Path) == false)
				{
					XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetrootDataPrototypeRef(this), "ROOT-DATA-PROTOTYPE-REF");
				}
			}
			
			// Each entry becomes its own CONTEXT-DATA-PROTOTYPE-REF element in list order, which
			// ReadFromXml reads back in the same order; entries with an empty export path are
			// skipped one by one while the rest are still written.
			if (OpenAccessEnhancedGetcontextDataPrototypeRef(this).Count > 0)
			{
				foreach (ObjectReference o in OpenAccessEnhancedGetcontextDataPrototypeRef(this))
				{
					ObjectReferenceState referenceState = o.ReferenceState;
					ARPathExportInformation exportInfo = referenceState.ExportInformation;
                    if (string.IsNullOrEmpty(exportInfo.Path) == false)
					{
						XmlReaderHelper.WriteObjectReference(writer, o, "CONTEXT-DATA-PROTOTYPE-REF");
					}
				}
			}
			
			// Target follows the same null and empty path rules as root, checked through one
			// chained expression.
			if (OpenAccessEnhancedGettargetDataPrototypeRef(this) != null)
			{
				if (string.IsNullOrEmpty(OpenAccessEnhancedGettargetDataPrototypeRef(this).ReferenceState.ExportInformation.Path) == false)
				{
					XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGettargetDataPrototypeRef(this), "TARGET-DATA-PROTOTYPE-REF");
				}
			}
		}
		#endregion // WriteToXml

		#endregion // Methods
		#region Accessor methods
		
		#region ContextDataPrototypeRef property accessor methods

		/// <summary>
		/// Getter for local field 0. Without a state manager, as on a transient object, it returns
		/// the field directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> OpenAccessEnhancedGetcontextDataPrototypeRef(ApplicationCompositeElementInPortInterfaceInstanceRef owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
			if ((local != null))
			{
				// Field numbers are absolute: the local slot is added to the inherited count. For
				// example, if ARObject manages 5 fields, the context list is number 5, root 6 and
				// target 7.
				int index = 0 + OpenAccessEnhancedInheritedFieldCount;
				// When the field is not yet loaded, the state manager is asked for it, with the
				// current field value passed along; when it is loaded, the field already holds the
				// value and is returned below.
				if (!local.IsLoaded(owner, index))
				{
					return ((global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>)(local.GetObjectField(owner, index, owner.contextDataPrototypeRef)));
				}
			}
			return owner.contextDataPrototypeRef;
		}
		
		/// <summary>
		/// Setter for local field 0. With a state manager attached, the old and new lists go to
		/// SetObjectField and the method returns without assigning the field here; only objects
		/// without a state manager assign directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetcontextDataPrototypeRef(ApplicationCompositeElementInPortInterfaceInstanceRef owner, global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
			if ((local != null))
			{
				local.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.contextDataPrototypeRef, value);
				return;
			}
			owner.contextDataPrototypeRef = value;
		}
		#endregion

		#region RootDataPrototypeRef property accessor methods

		/// <summary>
		/// Getter for local field 1, the root reference, following the same load-or-return pattern
		/// as the context getter.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetrootDataPrototypeRef(ApplicationCompositeElementInPortInterfaceInstanceRef owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
			if ((local != null))
			{
				// Index 1 must match fields[1] in the static constructor and case 1 in
				// ReplaceField and ProvideField.
				int index = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!local.IsLoaded(owner, index))
				{
					return ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(local.GetObjectField(owner, index, owner.rootDataPrototypeRef)));
				}
			}
			return owner.rootDataPrototypeRef;
		}
		
		/// <summary>
		/// Setter for the root reference; a persistent object routes the change through
		/// SetObjectField, a transient one writes the field.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetrootDataPrototypeRef(ApplicationCompositeElementInPortInterfaceInstanceRef owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
			if ((local != null))
			{
				local.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.rootDataPrototypeRef, value);
				return;
			}
			owner.rootDataPrototypeRef = value;
		}
		#endregion

		#region TargetDataPrototypeRef property accessor methods

		/// <summary>
		/// Getter for local field 2, the target reference, with the same pattern as above.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGettargetDataPrototypeRef(ApplicationCompositeElementInPortInterfaceInstanceRef owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
			if ((local != null))
			{
				// Index 2 matches fields[2] and case 2 in both switches.
				int index = 2 + OpenAccessEnhancedInheritedFieldCount;
				if (!local.IsLoaded(owner, index))
				{
					return ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(local.GetObjectField(owner, index, owner.targetDataPrototypeRef)));
				}
			}
			return owner.targetDataPrototypeRef;
		}
		
		/// <summary>
		/// Setter for the target reference, with the same split between persistent and transient
		/// objects.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSettargetDataPrototypeRef(ApplicationCompositeElementInPortInterfaceInstanceRef owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
			if ((local != null))
			{
				local.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.targetDataPrototypeRef, value);
				return;
			}
			owner.targetDataPrototypeRef = value;
		}
		#endregion
		#endregion // Accessor methods
		#region OpenAccess internal methods
		
		#region OpenAccessEnhancedReplaceField
		/// <summary>
		/// Called by the OpenAccess state manager to push a value into a field by its absolute
		/// number; the value is written straight to the field, so no SetObjectField call is made.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Subtracting the inherited count maps the absolute number to a local slot. With an
			// inherited count of 5, number 6 gives 1 and sets the root reference, while number 3
			// gives -2 and falls to the default.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.contextDataPrototypeRef = ((global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				case 1:
					this.rootDataPrototypeRef = ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				case 2:
					this.targetDataPrototypeRef = ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				// Any number outside 0 to 2 after subtraction, including every inherited field, is
				// handed to ARObject.
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}
		#endregion
		
		#region OpenAccessEnhancedProvideField
		/// <summary>
		/// Reverse of ReplaceField: hands the current in-memory value of the numbered field to the
		/// state manager. It reads the fields directly rather than through the getters, so it never
		/// asks the state manager to load anything.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Same absolute-to-local mapping as ReplaceField; the case numbers here must stay
			// equal to those there and in the accessors.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.contextDataPrototypeRef);
					break;
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.rootDataPrototypeRef);
					break;
				case 2:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.targetDataPrototypeRef);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}
		#endregion
		
		#region OpenAccessEnhancedCreateInstance
		/// <summary>
		/// Factory registered with OpenAccess in the static constructor; it returns an empty object
		/// through the ORM-only constructor, with no owner and no state manager.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new ApplicationCompositeElementInPortInterfaceInstanceRef();
		}
		#endregion
		
		#region static constructors

		/// <summary>
		/// Registers this class and its three persistent fields with OpenAccess. As a static
		/// constructor it runs before any static accessor or instance is used, so the inherited
		/// count is set before any field number is computed from it.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		static ApplicationCompositeElementInPortInterfaceInstanceRef()
		{
			OpenAccessEnhancedSlotCount = 3;
			// The inherited count equals ARObject's own managed count, matching ARObject being
			// passed below as the persistent base type.
			OpenAccessEnhancedInheritedFieldCount = global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
			// Array positions fix the field numbering: context list 0, root 1, target 2.
			// Reordering these entries without changing every index in the accessors and both
			// switches would send values into the wrong fields.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[3];
			fields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ApplicationCompositeElementInPortInterfaceInstanceRef).GetField("contextDataPrototypeRef", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "ContextDataPrototypeRef");
			fields[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ApplicationCompositeElementInPortInterfaceInstanceRef).GetField("rootDataPrototypeRef", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "RootDataPrototypeRef");
			fields[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ApplicationCompositeElementInPortInterfaceInstanceRef).GetField("targetDataPrototypeRef", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "TargetDataPrototypeRef");
			global::System.Type persistentBaseType = typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject);
			global::System.Type persistentSuperType = null;
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance createinst = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ApplicationCompositeElementInPortInterfaceInstanceRef.OpenAccessEnhancedCreateInstance);
			// Registration hands OpenAccess the type, its field list, ARObject as base type and
			// the factory above.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ApplicationCompositeElementInPortInterfaceInstanceRef), persistentSuperType, fields, persistentBaseType, createinst);
		}
		
	
		#endregion
		
		#region OpenAccessEnhancedGetManagedFieldCount
		/// <summary>
		/// Total managed field count for this class: inherited count plus 3, so an inherited count
		/// of 5 returns 8. The new modifier hides ARObject's method of the same name, which this
		/// class itself calls to get its inherited count.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 3+ OpenAccessEnhancedInheritedFieldCount;
		}
		#endregion
		
		#region OpenAccessEnhancedNewInstance
		/// <summary>
		/// Creates an empty instance, binds it to the given state manager and then resets its
		/// flags; the object id argument is not used here, so this overload behaves like the one
		/// below.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			ApplicationCompositeElementInPortInterfaceInstanceRef inst = new ApplicationCompositeElementInPortInterfaceInstanceRef();
			inst.OpenAccessEnhancedReplaceStateManager(stateManager);
			inst.OpenAccessEnhancedReplaceFlags();
			return inst;
		}
		
		/// <summary>
		/// Same as the overload above without an id: new empty instance, state manager attached,
		/// flags reset, in that order.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			ApplicationCompositeElementInPortInterfaceInstanceRef inst = new ApplicationCompositeElementInPortInterfaceInstanceRef();
			inst.OpenAccessEnhancedReplaceStateManager(stateManager);
			inst.OpenAccessEnhancedReplaceFlags();
			return inst;
		}
		#endregion
		
		#region OpenAccessEnhancedMemberwiseClone
		/// <summary>
		/// Returns the base clone cast to this type and adds no handling of its own for the three
		/// reference fields, so the result for them is whatever the base clone produces.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			ApplicationCompositeElementInPortInterfaceInstanceRef clone = (ApplicationCompositeElementInPortInterfaceInstanceRef)base.OpenAccessEnhancedMemberwiseClone();
			
			return clone;
		}
		#endregion
		#endregion // OpenAccess internal methods
	}
}
