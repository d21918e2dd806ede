/*
 * Models a persisted element that holds two references to constant specifications, one on the
 * application side and one on the implementation side, and moves them between XML, a persistence
 * store and copies. Each reference sits in a private field that is read and written only through a
 * pair of static get/set helpers. When a state manager is attached, those helpers go through it;
 * otherwise they use the field directly. The lazily built property descriptors wrap the same
 * helpers, so API access, XML reading and writing, and the store all see one value. The static
 * constructor registers both fields with the persistence registry at offsets 0 and 1, after the
 * fields managed by ARObject.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants
{
    using System;
    using System.Xml;
    using Telerik.OpenAccess;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;

    [ContextID(101, 700, 226)]
    [Persistent]
    public class ConstantSpecificationMapping : ARObject, IConstantSpecificationMapping
    {
        /// <summary>
        /// Application-side reference, stored at offset 0 after the inherited fields; access it
        /// through OpenAccessEnhancedGetapplConstantRef and OpenAccessEnhancedSetapplConstantRef so
        /// that an attached state manager sees every read and write.
        /// </summary>
        private ObjectReference applConstantRef;
        private IORPropertyDescriptor<IConstantSpecification> applConstantRefDescriptor;

        /// <summary>
        /// Implementation-side reference, stored at offset 1 after the inherited fields, with the
        /// same access rule as applConstantRef.
        /// </summary>
        private ObjectReference implConstantRef;
        private IORPropertyDescriptor<IConstantSpecification> implConstantRefDescriptor;

        #region Constructors... not visible for API, implementation part

        /// <summary>
        /// Parameterless constructor reached from OpenAccessEnhancedCreateInstance and both
        /// OpenAccessEnhancedNewInstance overloads; the Obsolete attribute discourages any other
        /// caller.
        /// </summary>
        [Obsolete ("Only ORM purposes")]
		protected ConstantSpecificationMapping()
			: base()
		{}
		
        public ConstantSpecificationMapping(BaseElement owner)
			: base(owner)
		{}
		
		/// <summary>
		/// Copy constructor reached from CreateElementForCopy; all of its work is delegated to the
		/// base constructor.
		/// </summary>
		protected ConstantSpecificationMapping(ConstantSpecificationMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{}

        #endregion

        #region EntityDescriptors

        [UncheckedGetter]
        public IORPropertyDescriptor<IConstantSpecification> ApplConstantRef
		{
			get 
			{
				// Built on first access and then cached, so every later call returns the same
				// descriptor bound to this object.
				if (this.applConstantRefDescriptor == null)
				{
					var checks = new ORPropertyDescriptor<IConstantSpecification>.Checks();
					// The getter and setter lambdas cast the owner back to this class and call the
					// static helpers, so descriptor access follows the same state-manager path as
					// direct field access.
					this.applConstantRefDescriptor 
						= new ORPropertyDescriptor<IConstantSpecification>("ApplConstantRef", this,
						              (owner) => OpenAccessEnhancedGetapplConstantRef((ConstantSpecificationMapping)owner),
						              (owner, value) => OpenAccessEnhancedSetapplConstantRef((ConstantSpecificationMapping)owner, value),
						              checks, true,true);
				}
				return this.applConstantRefDescriptor;
			}
		}
        [UncheckedGetter]
        public IORPropertyDescriptor<IConstantSpecification> ImplConstantRef
		{
			get 
			{
				// Same lazy, cached pattern as ApplConstantRef, applied to the implementation-side
				// reference.
				if (this.implConstantRefDescriptor == null)
				{
					var checks = new ORPropertyDescriptor<IConstantSpecification>.Checks();
					this.implConstantRefDescriptor 
						= new ORPropertyDescriptor<IConstantSpecification>("ImplConstantRef", this,
						              (owner) => OpenAccessEnhancedGetimplConstantRef((ConstantSpecificationMapping)owner),
						              (owner, value) => OpenAccessEnhancedSetimplConstantRef((ConstantSpecificationMapping)owner, value),
						              checks, true,true);
				}
				return this.implConstantRefDescriptor;
			}
		}
        #endregion

        /// <summary>
        /// Only for copy purposes
        /// </summary>
        /// <param name="newOwner">defines the new owner</param>
        /// <param name="copyProtocol">defines the copy protocol</param>
        /// <returns>returns the element specific sub class of BaseElement</returns>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new ConstantSpecificationMapping (this, newOwner, copyProtocol);
		}
		
		#region Serialization Methods

		/// <summary>
		/// Only for persistency purposes. Don't use this method.
		/// </summary>
		public override void ReadFromXml(System.Xml.XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);

			// Both references are cleared before reading, so an element that is absent from the
			// XML leaves its property empty instead of keeping an earlier value.
			this.ApplConstantRef.Clear();
			// Each element is optional and is tested only at the reader's current start element,
			// so APPL-CONSTANT-REF is read only if it comes before IMPL-CONSTANT-REF.
			if (reader.IsStartElement("APPL-CONSTANT-REF", reader.NamespaceURI))
			{
				string tmpValue;
				string tmpType;
				// ReadObjectReferenceContent returns the reference and also yields a value string
				// and a type string through out parameters; all three are passed to Set.
				this.ApplConstantRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out tmpValue, out tmpType), tmpValue, tmpType);
			}
			this.ImplConstantRef.Clear();
			if (reader.IsStartElement("IMPL-CONSTANT-REF", reader.NamespaceURI))
			{
				string tmpValue;
				string tmpType;
				this.ImplConstantRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out tmpValue, out tmpType), tmpValue, tmpType);
			}
		}

        /// <summary>
        /// Only for persistency purposes. Don't use this method.
        /// </summary>		
		public override void WriteToXml(System.Xml.XmlWriter writer)
		{
			base.WriteToXml(writer);

			// A reference is written only if it is not null and its export path is non-empty;
			// otherwise no element is emitted. The getter runs up to three times here, each time
			// through the state manager if one is attached.
			if (OpenAccessEnhancedGetapplConstantRef(this) != null && !string.IsNullOrEmpty(OpenAccessEnhancedGetapplConstantRef(this).ReferenceState.ExportInformation.Path))
			{
				XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetapplConstantRef(this), "APPL-CONSTANT-REF");
			}
			// Written after APPL-CONSTANT-REF, which is the order ReadFromXml accepts.
			if (OpenAccessEnhancedGetimplConstantRef(this) != null && !string.IsNullOrEmpty(OpenAccessEnhancedGetimplConstantRef(this).ReferenceState.ExportInformation.Path))
			{
				XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetimplConstantRef(this), "IMPL-CONSTANT-REF");
			}
		}	

		#endregion

		#region OpenAccess Enhanced Methods
			
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static ObjectReference OpenAccessEnhancedGetapplConstantRef(ConstantSpecificationMapping owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Field numbers run across the whole class hierarchy, so this class's fields
				// follow the fields managed by ARObject. For example, if ARObject manages 5
				// fields, applConstantRef is number 5 and implConstantRef is number 6.
				int index = 0 + OpenAccessEnhancedInheritedFieldCount;
				// The state manager is asked for the value, and given the current field, only when
				// the field is not yet loaded. When it is loaded, or when no state manager is
				// attached, the field is returned as is.
				if (!stateManager.IsLoaded(owner, index))
				{
					return (ObjectReference) stateManager.GetObjectField(owner, index, owner.applConstantRef);
				}
			}
			return owner.applConstantRef;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetapplConstantRef(ConstantSpecificationMapping owner, ObjectReference value)
		{
		    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// With a state manager attached, the assignment goes through it, together with the
				// old and new values, instead of being written to the field directly.
				stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, 
				owner.applConstantRef, 
				value);
			}
			else
			{
				owner.applConstantRef = value;
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static ObjectReference OpenAccessEnhancedGetimplConstantRef(ConstantSpecificationMapping owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Same lookup as for applConstantRef, one slot further on.
				int index = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, index))
				{
					return (ObjectReference) stateManager.GetObjectField(owner, index, owner.implConstantRef);
				}
			}
			return owner.implConstantRef;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetimplConstantRef(ConstantSpecificationMapping owner, ObjectReference value)
		{
		    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, 
				owner.implConstantRef, 
				value);
			}
			else
			{
				owner.implConstantRef = value;
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// The state manager passes a hierarchy-wide field number. Subtracting the inherited
			// count maps this class's fields to cases 0 and 1, and any other number goes to
			// ARObject. With 5 inherited fields, number 6 becomes case 1, while number 3 becomes
			// -2 and goes to the base.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// The value is written straight into the field, bypassing the setter helper,
					// because this is the state manager supplying the value itself.
					this.applConstantRef = (ObjectReference) this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 1:
					this.implConstantRef = (ObjectReference) this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Counterpart of OpenAccessEnhancedReplaceField: it hands the current field value to
			// the state manager, using the same numbering.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.applConstantRef);
					break;
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.implConstantRef);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Factory handed to the registry in the static constructor.
			return new ConstantSpecificationMapping();
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount = 2;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static ConstantSpecificationMapping()
		{
			// The array order fixes the offsets: applConstantRef first (0) and implConstantRef
			// second (1), matching the helpers and switch cases. The fields are found by their
			// private names through reflection, so renaming either field breaks this lookup.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2]{new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ConstantSpecificationMapping).GetField("applConstantRef", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "ApplConstantRef"),new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ConstantSpecificationMapping).GetField("implConstantRef", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "ImplConstantRef")};
			Type baseType = typeof(ARObject);
			Type idType = null;
			// Registers this type with ARObject as its base type and no separate id type, and
			// supplies the factory used to create instances.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ConstantSpecificationMapping), idType, fieldInfo, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public new static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Total managed fields including inherited ones. For example, 5 inherited plus 2 gives
			// 7, which is the offset a derived class's fields would start from.
			return 2 + OpenAccessEnhancedInheritedFieldCount;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			ConstantSpecificationMapping instance = new ConstantSpecificationMapping();
			// The state manager is attached before the flags are reset.
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			ConstantSpecificationMapping instance = new ConstantSpecificationMapping();
			// Same setup as the overload above, for callers that supply no object id.
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			ConstantSpecificationMapping clone = (ConstantSpecificationMapping) base.OpenAccessEnhancedMemberwiseClone();
			return clone;
		}
        #endregion 
    }
}
