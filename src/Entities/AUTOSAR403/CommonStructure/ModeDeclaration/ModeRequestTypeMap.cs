/*
 * Persistent model element holding two object references, one to an implementation data type and
 * one to a mode declaration group, that can be read from XML, written back to XML and stored
 * through Telerik OpenAccess. Public property descriptors are built on first use and route every
 * get and set through static accessor methods. Those accessors go through the OpenAccess state
 * manager when one is attached and fall back to the raw fields otherwise. The two fields sit in
 * persistent slots 0 and 1 after the inherited slots, and the accessors, the replace and provide
 * switches and the static registration must all keep that same order.
 */
using System;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using System.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;
using Telerik.OpenAccess.RT;

using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ModeDeclaration
{
    [PersistentAttribute]
    [ContextID(101,700,229)]
    public class ModeRequestTypeMap : ARObject, IModeRequestTypeMap
    {
        /// <summary>
        /// Persistent slot 0 after the inherited fields; read and written through
        /// OpenAccessEnhancedGet/SetimplementationDataTypeRef so an attached state manager can load
        /// it on demand and track changes.
        /// </summary>
        private ObjectReference implementationDataTypeRef;
        /// <summary>
        /// Cached descriptor for the reference above; it is not one of the fields registered with
        /// OpenAccess in the static constructor.
        /// </summary>
        private IORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes.IImplementationDataType> implementationDataTypeRefDescriptor;
        /// <summary>
        /// Persistent slot 1 after the inherited fields, handled by the modeGroupRef accessors in
        /// the same way as slot 0.
        /// </summary>
        private ObjectReference modeGroupRef;
        private IORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ModeDeclaration.IModeDeclarationGroup> modeGroupRefDescriptor;

        /// <summary>
        /// Only ORM purposes
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected ModeRequestTypeMap() : base()
        {
        }

        /// <summary>
        ///  Initializes a new instance of the <see cref="ModeRequestTypeMap" /> class.
        /// </summary>
        /// <param name="owner">The element that should be the owner of the newly established element.</param>
        public ModeRequestTypeMap(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ModeRequestTypeMap" /> class. For internal use only.
        /// </summary>
        /// <param name="source">the original object that has to be cloned</param>
        /// <param name="newOwner">the cloned object (deep copy of the original)</param>
        /// <param name="copyProtocol">the copy protocol that is responsible for providing the child elements</param>
        protected ModeRequestTypeMap(ModeRequestTypeMap source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

		[UncheckedGetter]
		public IORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes.IImplementationDataType> ImplementationDataTypeRef
		{
			get
			{
				// The descriptor is built on the first call and the same instance is returned on
				// every later call.
				if (implementationDataTypeRefDescriptor == null)
				{
					// An empty Checks set is passed, so no extra checks are configured for this
					// reference.
					var checker = new ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes.IImplementationDataType>.Checks{  };
					// The getter and setter lambdas cast the object back to ModeRequestTypeMap and
					// call the static accessors, so descriptor access follows the same
					// state-manager path as the rest of the class.
					var propertyDescriptor = new ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes.IImplementationDataType>("ImplementationDataTypeRef", this, o => OpenAccessEnhancedGetimplementationDataTypeRef((ModeRequestTypeMap)o), (o, v) => OpenAccessEnhancedSetimplementationDataTypeRef((ModeRequestTypeMap)o, v), checker, true, true);
					implementationDataTypeRefDescriptor = propertyDescriptor;
				}
				return implementationDataTypeRefDescriptor;
			}
		}

		[UncheckedGetter]
		public IORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ModeDeclaration.IModeDeclarationGroup> ModeGroupRef
		{
			get
			{
				if (modeGroupRefDescriptor == null)
				{
					// Same pattern as ImplementationDataTypeRef, with an empty Checks set and
					// lambdas bound to the modeGroupRef accessors.
					var checker = new ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ModeDeclaration.IModeDeclarationGroup>.Checks{  };
					var propertyDescriptor = new ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ModeDeclaration.IModeDeclarationGroup>("ModeGroupRef", this, o => OpenAccessEnhancedGetmodeGroupRef((ModeRequestTypeMap)o), (o, v) => OpenAccessEnhancedSetmodeGroupRef((ModeRequestTypeMap)o, v), checker, true, true);
					modeGroupRefDescriptor = propertyDescriptor;
				}
				return modeGroupRefDescriptor;
			}
		}

		
        /// <summary>
        /// Creates a specialized element holding the given parameters which is used for copy operations.
        /// </summary>
        /// <param name="newOwner">The element owning the newly created element after the copy operation.</param>
        /// <param name="copyProtocol">The given protocol defines the behavior during copy operations.</param>
        /// <returns>Copy of this element.</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // The copy constructor passes everything to the base constructor and adds no copying
            // of its own.
            return new ModeRequestTypeMap(this, newOwner, copyProtocol);
        }
        
        /// <summary>
        /// Reads the element in XML format.
        /// </summary>
        /// <param name="reader">An <see cref="T:System.Xml.XmlReader"/> providing the element data.</param>
        /// <param name="header">The ID header of the current element.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base content is read first, and the checks below look at whatever element the
            // reader is on next, so the two references are only recognized in this order.
            base.ReadFromXml(reader, header);

            ((IPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes.IImplementationDataType>)ImplementationDataTypeRef).Clear();
            // Clearing before the check means a missing IMPLEMENTATION-DATA-TYPE-REF element
            // leaves the reference empty instead of keeping an earlier value.
            if (reader.IsStartElement("IMPLEMENTATION-DATA-TYPE-REF", reader.NamespaceURI))
            {
                string temp;
                string temp2;
                // ReadObjectReferenceContent returns the reference and fills two out strings, and
                // Set stores all three together.
                this.ImplementationDataTypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out temp, out temp2), temp, temp2);
            }

            ((IPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ModeDeclaration.IModeDeclarationGroup>)ModeGroupRef).Clear();
            // MODE-GROUP-REF is checked only after the implementation data type reference has been
            // handled. If it appears first, the check above fails and this one then sees it.
            if (reader.IsStartElement("MODE-GROUP-REF", reader.NamespaceURI))
            {
                string temp;
                string temp2;
                this.ModeGroupRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out temp, out temp2), temp, temp2);
            }
        }

        /// <summary>
        /// Stores the element in XML format.
        /// </summary>
        /// <param name="writer">A writer to be used to store the element data.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);

            // The static accessor reads the stored reference directly rather than through the
            // descriptor.
            if (OpenAccessEnhancedGetimplementationDataTypeRef(this) != null)
            {
                ObjectReferenceState referenceState = OpenAccessEnhancedGetimplementationDataTypeRef(this).ReferenceState;
                ARPathExportInformation exportInfo = referenceState.ExportInformation;
                // A reference that exists but has a null or empty export path is skipped, so it
                // produces no element on output.
                if (!string.IsNullOrEmpty(exportInfo.Path))
                	XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetimplementationDataTypeRef(this), "IMPLEMENTATION-DATA-TYPE-REF");
            }

            if (OpenAccessEnhancedGetmodeGroupRef(this) != null)
            {
                // Same rule as above: the mode group reference is written only when its export
                // path is non-empty.
                if (!string.IsNullOrEmpty(OpenAccessEnhancedGetmodeGroupRef(this).ReferenceState.ExportInformation.Path))
                	XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetmodeGroupRef(this), "MODE-GROUP-REF");
            }
        }
        #region Overloaded OpenAccess access methods for attributes.

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static ObjectReference OpenAccessEnhancedGetimplementationDataTypeRef(ModeRequestTypeMap owner)
		{
			// With no state manager, for example on an object not attached to OpenAccess, the
			// plain field is returned.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// The absolute slot is the local index plus the inherited count; if ARObject
				// manages 5 fields, this reference is slot 5.
				int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
				// For an unloaded slot the state manager is asked for the value, with the current
				// field value passed along.
				if (!stateManager.IsLoaded(owner, fieldIndex))
					return (global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)stateManager.GetObjectField(owner, fieldIndex, owner.implementationDataTypeRef);
				else
					return owner.implementationDataTypeRef;
			}
			else
				return owner.implementationDataTypeRef;
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetimplementationDataTypeRef(ModeRequestTypeMap owner, ObjectReference value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
				stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.implementationDataTypeRef, value);
			else
				owner.implementationDataTypeRef = value;
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static ObjectReference OpenAccessEnhancedGetmodeGroupRef(ModeRequestTypeMap owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Local index 1, so with 5 inherited fields the mode group reference is slot 6.
				int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, fieldIndex))
					return (global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)stateManager.GetObjectField(owner, fieldIndex, owner.modeGroupRef);
				else
					return owner.modeGroupRef;
			}
			else
				return owner.modeGroupRef;
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetmodeGroupRef(ModeRequestTypeMap owner, ObjectReference value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
				stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.modeGroupRef, value);
			else
				owner.modeGroupRef = value;
		}

        #endregion // End of field access methods
		
		// field index resolver
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// fieldNumber is absolute, so the inherited count is subtracted first. With 5
			// inherited fields, 6 maps to case 1 and any number below 5 goes to the base class.
			switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// The value supplied by the state manager is written straight into the field,
					// without going through the setter path.
					implementationDataTypeRef = (global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 1:
					modeGroupRef = (global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// The current raw field value is handed to the state manager for this slot.
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, implementationDataTypeRef);
					break;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, modeGroupRef);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Factory given to the registry so OpenAccess can create empty instances through the
			// protected parameterless constructor.
			return new ModeRequestTypeMap();
		}
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount = 2;
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		static ModeRequestTypeMap()
		{
			// The base count has to be known before any slot index in this class is used.
			OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
			// The entries' order matches local slots 0 and 1. The names are found by reflection,
			// so renaming a private field breaks registration.
			PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = {
				new PersistentClassesRegistry.RegistryFieldInfo(typeof(ModeRequestTypeMap).GetField("implementationDataTypeRef", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "ImplementationDataTypeRef"),
				new PersistentClassesRegistry.RegistryFieldInfo(typeof(ModeRequestTypeMap).GetField("modeGroupRef", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "ModeGroupRef")
			};
			Type baseType = typeof(ARObject);
			Type mainType = null;
			// Registers this type with its field list, its ARObject base type and the factory
			// defined above.
			PersistentClassesRegistry.RegisterType(typeof(ModeRequestTypeMap), mainType, fieldInfos, baseType,  new PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			// This value is the total for this class, and a class derived from it would use it as
			// its own inherited count.
			return 2 + OpenAccessEnhancedInheritedFieldCount;
		}
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
		{
			ModeRequestTypeMap instance = new ModeRequestTypeMap();
			// The new instance is attached to the given state manager and then its flags are
			// reset. The id parameter is not used here.
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
		{
			// Same steps as the overload above, without an object id.
			ModeRequestTypeMap instance = new ModeRequestTypeMap();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// Cloning is left entirely to the base memberwise clone, and no field of this class is
			// changed on the copy.
			ModeRequestTypeMap clone = (ModeRequestTypeMap)base.OpenAccessEnhancedMemberwiseClone();
			return clone;
		}
    }
}
