/*
 * Holds one instance reference made of four parts: a port prototype, a root variable data
 * prototype, an ordered list of context data prototypes and a target data prototype. It moves that
 * reference between XML and an OpenAccess-persisted object. Each part lives in a private field
 * that is reached through static get/set accessors. These go through the OpenAccess state manager
 * when one is attached and use the field directly otherwise. The public descriptor properties wrap
 * those accessors and are what ReadFromXml fills, while WriteToXml reads the fields through the
 * accessors. The static constructor registers the four fields in a fixed order, and the accessors
 * and field switch methods must repeat that order by offset.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes;
using IVariableDataPrototype =torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IVariableDataPrototype;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior {
    /// <summary>
    /// Persistent entity under ARObject whose four reference fields are numbered after ARObject's
    /// managed fields, so the field numbers used here depend on the base's field count.
    /// </summary>
    [Telerik.OpenAccess.PersistentAttribute()]
    [ContextIDAttribute(101, 700, 206)]
    public class ArVariableInImplementationDataInstanceRef : torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject, IArVariableInImplementationDataInstanceRef {
    
        ////------------------------------------------
        //// Class properties
        ////------------------------------------------
        #region Class properties

        //--------------------------
        // Backing fields
        //--------------------------
        #region Backing Fields

        private ObjectReference portPrototypeRef;
        /// <summary>
        /// This attribute implementes the element ArVariableInImplementationDataInstanceRef.PORT-PROTOTYPE-REF.
        /// </summary>
        [UncheckedGetter()]
        public IORPropertyDescriptor<ArVariableInImplementationDataInstanceRefSubtypes.IPortPrototypeRef> PortPrototypeRef { 
			get { 
				// The descriptor is built on first access and cached in the field below, so later
				// calls return the same object. Its getter and setter lambdas cast the owner back
				// to this type and call the static accessors rather than the raw field, so reads
				// and writes go through the state manager when one is attached.
				if (portPrototypeRefDescriptor == null) { 
					ORPropertyDescriptor<ArVariableInImplementationDataInstanceRefSubtypes.IPortPrototypeRef>.Checks checks = new ORPropertyDescriptor<ArVariableInImplementationDataInstanceRefSubtypes.IPortPrototypeRef>.Checks();
					ORPropertyDescriptor<ArVariableInImplementationDataInstanceRefSubtypes.IPortPrototypeRef> descriptor = new ORPropertyDescriptor<ArVariableInImplementationDataInstanceRefSubtypes.IPortPrototypeRef>("PortPrototypeRef", this, (@owner) => OpenAccessEnhancedGetportPrototypeRef((ArVariableInImplementationDataInstanceRef)@owner), (@owner, @value) => OpenAccessEnhancedSetportPrototypeRef((ArVariableInImplementationDataInstanceRef)@owner, @value), checks, true, false); 
					portPrototypeRefDescriptor = descriptor; 
				} 
				return portPrototypeRefDescriptor; 
		} } 
		/// <summary>
		/// Cache for the PortPrototypeRef descriptor; null until the property is first read.
		/// </summary>
		private IORPropertyDescriptor<ArVariableInImplementationDataInstanceRefSubtypes.IPortPrototypeRef> portPrototypeRefDescriptor; 
		private ObjectReference rootVariableDataPrototypeRef;
        /// <summary>
        /// This attribute implementes the element ArVariableInImplementationDataInstanceRef.ROOT-VARIABLE-DATA-PROTOTYPE-REF.
        /// </summary>
        [UncheckedGetter()]
        public IORPropertyDescriptor<IVariableDataPrototype> RootVariableDataPrototypeRef { 
			// Built and cached the same way as PortPrototypeRef, over the root reference field and
			// its accessors.
			get { 
				if (rootVariableDataPrototypeRefDescriptor == null) { 
					ORPropertyDescriptor<IVariableDataPrototype>.Checks checks = new ORPropertyDescriptor<IVariableDataPrototype>.Checks();
					ORPropertyDescriptor<IVariableDataPrototype> descriptor = new ORPropertyDescriptor<IVariableDataPrototype>("RootVariableDataPrototypeRef", this, (@owner) => OpenAccessEnhancedGetrootVariableDataPrototypeRef((ArVariableInImplementationDataInstanceRef)@owner), (@owner, @value) => OpenAccessEnhancedSetrootVariableDataPrototypeRef((ArVariableInImplementationDataInstanceRef)@owner, @value), checks, true, false); 
					rootVariableDataPrototypeRefDescriptor = descriptor; 
				} 
				return rootVariableDataPrototypeRefDescriptor; 
		} } 
		private IORPropertyDescriptor<IVariableDataPrototype> rootVariableDataPrototypeRefDescriptor; 
		/// <summary>
		/// Starts as an empty list, so a detached instance can be counted, iterated and written
		/// without a null check; when a state manager is attached, the getter may return the value
		/// it supplies instead.
		/// </summary>
		private IList<ObjectReference> contextDataPrototypeRefs = new List<ObjectReference>();
        /// <summary>
        /// This attribute implementes the element ArVariableInImplementationDataInstanceRef.CONTEXT-DATA-PROTOTYPE-REFS.
        /// </summary>
        [UncheckedGetter()]
        public IORListDescriptor<IImplementationDataTypeElement> ContextDataPrototypeRefs { 
			get { 
				if (contextDataPrototypeRefsDesriptor == null) { 
					ORListDescriptor<IImplementationDataTypeElement>.Checks checks = new ORListDescriptor<IImplementationDataTypeElement>.Checks();
					// Unlike the three single references, no setter lambda is passed here; the
					// descriptor receives only the accessor that returns the list.
					ORListDescriptor<IImplementationDataTypeElement> descriptor = new ORListDescriptor<IImplementationDataTypeElement>("ContextDataPrototypeRefs", this, (@owner) => OpenAccessEnhancedGetcontextDataPrototypeRefs((ArVariableInImplementationDataInstanceRef)@owner), checks, true, null, 0, 255); 
					contextDataPrototypeRefsDesriptor = descriptor; 
				} 
				return contextDataPrototypeRefsDesriptor; 
		} } 
		private IORListDescriptor<IImplementationDataTypeElement> contextDataPrototypeRefsDesriptor; 
		private ObjectReference targetDataPrototypeRef;
        /// <summary>
        /// This attribute implementes the element ArVariableInImplementationDataInstanceRef.TARGET-DATA-PROTOTYPE-REF.
        /// </summary>
        [UncheckedGetter()]
        public IORPropertyDescriptor<IImplementationDataTypeElement> TargetDataPrototypeRef { 
			get { 
				if (targetDataPrototypeRefDescriptor == null) { 
					ORPropertyDescriptor<IImplementationDataTypeElement>.Checks checks = new ORPropertyDescriptor<IImplementationDataTypeElement>.Checks();
					ORPropertyDescriptor<IImplementationDataTypeElement> descriptor = new ORPropertyDescriptor<IImplementationDataTypeElement>("TargetDataPrototypeRef", this, (@owner) => OpenAccessEnhancedGettargetDataPrototypeRef((ArVariableInImplementationDataInstanceRef)@owner), (@owner, @value) => OpenAccessEnhancedSettargetDataPrototypeRef((ArVariableInImplementationDataInstanceRef)@owner, @value), checks, true, true); 
					targetDataPrototypeRefDescriptor = descriptor; 
				} 
				return targetDataPrototypeRefDescriptor; 
		} } 
		private IORPropertyDescriptor<IImplementationDataTypeElement> targetDataPrototypeRefDescriptor; 
		#endregion
        #endregion

        ////--------------------------
        //// Constructor
        ////--------------------------
        #region Constructor
        /// <summary>
        /// Dummy constructor needed for OpenAccess enhancement.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected ArVariableInImplementationDataInstanceRef() {}
        /// <summary>
        /// Constructor for normal use; the owner goes to the ARObject base, and this class's fields
        /// start as null references and an empty context list.
        /// </summary>
        public ArVariableInImplementationDataInstanceRef(BaseElement owner): base(owner) { }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="source">source for copy operation</param>
        /// <param name="newOwner">new owning base element</param>
        /// <param name="copyProtocol">protocol of copy operation</param>
		protected ArVariableInImplementationDataInstanceRef(ArVariableInImplementationDataInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol): base(source, newOwner, copyProtocol) { }
        #endregion

        //--------------------------
        // ICloneableEntity methods
        //--------------------------
        #region ICloneableEntity methods
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) {
			// Goes through the protected copy constructor so the copy keeps this concrete type;
			// that constructor only forwards source, newOwner and copyProtocol to the base.
			return new ArVariableInImplementationDataInstanceRef(this, newOwner, copyProtocol);
		}

        #endregion

        //--------------------------
        // Xml read/write methods
        //--------------------------
        #region Xml read/write methods
        /// <summary>
        /// Reads from XML.
        /// </summary>
        /// <param name="reader">XML reader</param>
        /// <param name="header">header data</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header) {
            // The base reads its own content first; the four reference elements are then checked
            // in the fixed order port, root, context, target.
            base.ReadFromXml(reader, header);
            #region Read attribute portPrototypeRef
			// Each property is cleared before its element is looked for, so an absent element
			// leaves that reference empty rather than keeping an earlier value. IsStartElement
			// only tests the current node, so an element met out of this order is not picked up by
			// its block.
			this.PortPrototypeRef.Clear();
            if (reader.IsStartElement("PORT-PROTOTYPE-REF", reader.NamespaceURI)) {
                string path;
                string type;
                // ReadObjectReferenceContent returns the reference and hands back its path and
                // type through out parameters, and all three are passed to Set together.
                this.PortPrototypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out type), path, type);
            }
            #endregion
            #region Read attribute rootVariableDataPrototypeRef
			this.RootVariableDataPrototypeRef.Clear();
            if (reader.IsStartElement("ROOT-VARIABLE-DATA-PROTOTYPE-REF", reader.NamespaceURI)) {
                string path;
                string type;
                this.RootVariableDataPrototypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out type), path, type);
            }
            #endregion
            #region Read attribute contextDataPrototypeRefs
			this.ContextDataPrototypeRefs.Clear();
            if (reader.IsStartElement("CONTEXT-DATA-PROTOTYPE-REFS", reader.NamespaceURI)) {
				// An empty wrapper has no children, so the loop is skipped and the list stays
				// cleared. Otherwise Read and MoveToContent step from the wrapper's start tag to
				// its first content node.
				if (!reader.IsEmptyElement) {
					reader.Read();
					reader.MoveToContent();
					// Runs until the wrapper's end tag is the current node, so each
					// ReadObjectReferenceContent call has to leave the reader past the child it
					// read. Entries are added in document order: three children give a list of
					// three in the same order.
					while ((reader.NodeType != XmlNodeType.EndElement)) {
						string path;
						string type;
						this.ContextDataPrototypeRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out type), path, type);
					}
				}
                // Called for both the empty and the filled wrapper, so the reader is moved on the
                // same way in either case before the target element is checked.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            #endregion
            #region Read attribute targetDataPrototypeRef
			this.TargetDataPrototypeRef.Clear();
            if (reader.IsStartElement("TARGET-DATA-PROTOTYPE-REF", reader.NamespaceURI)) {
                string path;
                string type;
                this.TargetDataPrototypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out type), path, type);
            }
            #endregion
        }

        /// <summary>
        /// Writes to XML.
        /// </summary>
        /// <param name="writer">XML writer</param>
        public override void WriteToXml(XmlWriter writer) {
            // Writes the four references after the base content, in the same order ReadFromXml
            // checks them. Each value comes through the static accessor, so an attached object
            // supplies its value via the state manager.
            base.WriteToXml(writer);
            #region Writing attribute portPrototypeRef
            if (OpenAccessEnhancedGetportPrototypeRef(this) != null) {
                ObjectReferenceState referenceState = OpenAccessEnhancedGetportPrototypeRef(this).ReferenceState;
                ARPathExportInformation info = referenceState.ExportInformation;
                // A reference is written only when its export information carries a non-empty
                // path. A null reference, or one whose path is null or empty, produces no element.
                if (!string.IsNullOrEmpty(info.Path)) {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetportPrototypeRef(this), "PORT-PROTOTYPE-REF");
                }
            }
            #endregion
            #region Writing attribute rootVariableDataPrototypeRef
            if (OpenAccessEnhancedGetrootVariableDataPrototypeRef(this) != null) {
                ObjectReferenceState referenceState = OpenAccessEnhancedGetrootVariableDataPrototypeRef(this).ReferenceState;
                ARPathExportInformation info = referenceState.ExportInformation;
                if (!string.IsNullOrEmpty(info.Path)) {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetrootVariableDataPrototypeRef(this), "ROOT-VARIABLE-DATA-PROTOTYPE-REF");
                }
            }
            #endregion
            #region Writing attribute contextDataPrototypeRefs
            // The wrapper is opened whenever the list has entries, and each entry is then filtered
            // on its own path. A list of two where one has no path yields a wrapper with a single
            // CONTEXT-DATA-PROTOTYPE-REF child. The accessor is called once for the count and
            // again for the loop.
            if (OpenAccessEnhancedGetcontextDataPrototypeRefs(this).Count > 0) {
                writer.WriteStartElement("CONTEXT-DATA-PROTOTYPE-REFS");
                foreach (ObjectReference value in OpenAccessEnhancedGetcontextDataPrototypeRefs(this)) {
                    ObjectReferenceState referenceState = value.ReferenceState;
                    ARPathExportInformation info = referenceState.ExportInformation;
                    if (!string.IsNullOrEmpty(info.Path)) {
                        XmlReaderHelper.WriteObjectReference(writer, value, "CONTEXT-DATA-PROTOTYPE-REF");
                    }
                }
                writer.WriteEndElement();
            }
            #endregion
            #region Writing attribute targetDataPrototypeRef
            // Same rule as the other single references, with the path read in one chained
            // expression.
            if (OpenAccessEnhancedGettargetDataPrototypeRef(this) != null) {
                if (!string.IsNullOrEmpty(OpenAccessEnhancedGettargetDataPrototypeRef(this).ReferenceState.ExportInformation.Path)) {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGettargetDataPrototypeRef(this), "TARGET-DATA-PROTOTYPE-REF");
                }
			}
            #endregion
        }
        #endregion

        #region OpenAccess related code

        /// <summary>
        /// Slot 0 after the inherited fields. When a state manager is attached and reports the
        /// field as not loaded, the result comes from GetObjectField, which is also given the
        /// current field value. Otherwise the in-memory field is returned, and a detached object
        /// always uses the field.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static IList<ObjectReference> OpenAccessEnhancedGetcontextDataPrototypeRefs(ArVariableInImplementationDataInstanceRef owner) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null) {
                // This offset must match the field's index in the static constructor's registry
                // array and its case label in ReplaceField and ProvideField. For example, with 5
                // inherited fields this list is field 5 and portPrototypeRef is field 6.
                int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fieldNumber)) {
    				return (IList<ObjectReference>)sm.GetObjectField(owner, fieldNumber, owner.contextDataPrototypeRefs);
                }
            }
            return owner.contextDataPrototypeRefs;
        }

        /// <summary>
        /// An attached object hands the old and new values to SetObjectField instead of assigning
        /// them; only a detached object assigns the field directly here.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcontextDataPrototypeRefs(ArVariableInImplementationDataInstanceRef owner, IList<ObjectReference> value) {
        	Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null) {
                sm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.contextDataPrototypeRefs, value);
            } else {
            	owner.contextDataPrototypeRefs = value;
            }
        }

        /// <summary>
        /// Same pattern as the list getter, for slot 1; the cast expects the state manager to
        /// return an ObjectReference for this field.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetportPrototypeRef(ArVariableInImplementationDataInstanceRef owner) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null) {
                int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fieldNumber)) {
    				return (ObjectReference)sm.GetObjectField(owner, fieldNumber, owner.portPrototypeRef);
                }
            }
            return owner.portPrototypeRef;
        }

        /// <summary>
        /// Uses slot 1, matching its getter; the root and target accessors below follow the same
        /// get/set pattern with slots 2 and 3.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetportPrototypeRef(ArVariableInImplementationDataInstanceRef owner, ObjectReference value) {
        	Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null) {
                sm.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.portPrototypeRef, value);
            } else {
            	owner.portPrototypeRef = value;
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetrootVariableDataPrototypeRef(ArVariableInImplementationDataInstanceRef owner) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null) {
                int fieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fieldNumber)) {
    				return (ObjectReference)sm.GetObjectField(owner, fieldNumber, owner.rootVariableDataPrototypeRef);
                }
            }
            return owner.rootVariableDataPrototypeRef;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrootVariableDataPrototypeRef(ArVariableInImplementationDataInstanceRef owner, ObjectReference value) {
        	Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null) {
                sm.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.rootVariableDataPrototypeRef, value);
            } else {
            	owner.rootVariableDataPrototypeRef = value;
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGettargetDataPrototypeRef(ArVariableInImplementationDataInstanceRef owner) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null) {
                int fieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fieldNumber)) {
    				return (ObjectReference)sm.GetObjectField(owner, fieldNumber, owner.targetDataPrototypeRef);
                }
            }
            return owner.targetDataPrototypeRef;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettargetDataPrototypeRef(ArVariableInImplementationDataInstanceRef owner, ObjectReference value) {
        	Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null) {
                sm.SetObjectField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.targetDataPrototypeRef, value);
            } else {
            	owner.targetDataPrototypeRef = value;
            }
        }

        /// <summary>
        /// Stores the value ReplacingObjectField returns into the matching field. The absolute
        /// field number is turned back into this class's offset, and any offset other than 0 to 3
        /// is passed to ARObject. With 5 inherited fields, field 7 gives offset 2 and sets
        /// rootVariableDataPrototypeRef.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: this.contextDataPrototypeRefs = (IList<ObjectReference>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
                case 1: this.portPrototypeRef = (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
                case 2: this.rootVariableDataPrototypeRef = (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
                case 3: this.targetDataPrototypeRef = (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
                default: base.OpenAccessEnhancedReplaceField(fieldNumber); break;
            }
        }

        /// <summary>
        /// The reverse of ReplaceField: passes the raw field value to ProvidedObjectField without
        /// going through the accessors, using the same offsets.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.contextDataPrototypeRefs); break;
                case 1: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.portPrototypeRef); break;
                case 2: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.rootVariableDataPrototypeRef); break;
                case 3: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.targetDataPrototypeRef); break;
                default: base.OpenAccessEnhancedProvideField(fieldNumber); break;
            }
        }

        /// <summary>
        /// Factory handed to RegisterType below; it uses the protected parameterless constructor,
        /// so the instance has no owner.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new ArVariableInImplementationDataInstanceRef();
        }

        /// <summary>
        /// The inherited count is set first because every offset in this class adds it. Each
        /// RegistryFieldInfo's array index is the field's offset, so the registration order
        /// (context list, port, root, target), not the declaration order, is the one the accessors
        /// and switches follow.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        static ArVariableInImplementationDataInstanceRef(){
            OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
            // The length 4 matches the 4 in OpenAccessEnhancedGetManagedFieldCount and
            // OpenAccessEnhancedSlotCount. A new persistent field needs all three changed, plus
            // new case labels and accessors.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] persistentFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[ 4 ];
            persistentFields[ 0 ] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ArVariableInImplementationDataInstanceRef).GetField("contextDataPrototypeRefs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ContextDataPrototypeRefs");
            persistentFields[ 1 ] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ArVariableInImplementationDataInstanceRef).GetField("portPrototypeRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "PortPrototypeRef");
            persistentFields[ 2 ] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ArVariableInImplementationDataInstanceRef).GetField("rootVariableDataPrototypeRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "RootVariableDataPrototypeRef");
            persistentFields[ 3 ] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ArVariableInImplementationDataInstanceRef).GetField("targetDataPrototypeRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "TargetDataPrototypeRef");
            // Registers this type with ARObject as its persistent base and
            // OpenAccessEnhancedCreateInstance as its factory.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ArVariableInImplementationDataInstanceRef), null, persistentFields, typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject), OpenAccessEnhancedCreateInstance);
        }

        /// <summary>
        /// Total managed fields up to and including this class, so numbering for anything deriving
        /// from it would start here; with 5 inherited fields this returns 9.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
		    return 4 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Builds a bare instance through the parameterless constructor, then attaches the given
        /// state manager and replaces its flags before returning it.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
            ArVariableInImplementationDataInstanceRef result = new ArVariableInImplementationDataInstanceRef();
		    result.OpenAccessEnhancedReplaceStateManager(stateManager);
		    result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            ArVariableInImplementationDataInstanceRef result = new ArVariableInImplementationDataInstanceRef();
		    result.OpenAccessEnhancedReplaceStateManager(stateManager);
		    result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        /// <summary>
        /// The cast fails if the base clone is not of this type; no field of this class is adjusted
        /// after cloning.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        protected override Object OpenAccessEnhancedMemberwiseClone()
        {
            ArVariableInImplementationDataInstanceRef result = (ArVariableInImplementationDataInstanceRef)base.OpenAccessEnhancedMemberwiseClone();
            return result;
        }

		/// <summary>
		/// Set once in the static constructor from ARObject.OpenAccessEnhancedGetManagedFieldCount
		/// and added to every local offset in this class.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// Number of persistent fields this class adds, the same 4 as the registry array.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount = 4;

        #endregion
    }
}
