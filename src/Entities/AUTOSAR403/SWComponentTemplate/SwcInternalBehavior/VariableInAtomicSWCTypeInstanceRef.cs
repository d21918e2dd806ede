/*
 * Models a reference to a variable inside an atomic software-component type: a port reference, a
 * root variable data prototype reference, an ordered list of context data prototype references,
 * and a target data prototype reference. Each is stored as a persisted ObjectReference field. The
 * state manager reads and writes these fields through static accessors. Public code reaches them
 * through descriptor properties that are built on first use and then cached. ReadFromXml and
 * WriteToXml handle the four references in one fixed element order, so the XML round-trips.
 */
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    #pragma warning disable 1591
    #region ORM related Infos
    /// <summary>
    /// Persistent entity whose four own fields are registered with OpenAccess after the fields
    /// inherited from ARObject. Field indices are always the local slot (0 to 3) plus the inherited
    /// count.
    /// </summary>
    [ContextID(101, 700, 236)]
    [PersistentAttribute]
    public class VariableInAtomicSWCTypeInstanceRef : torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject, IVariableInAtomicSWCTypeInstanceRef, PersistenceCapable
    {
        #region Constructor
        /// <summary>
        /// Parameterless constructor used by OpenAccessEnhancedCreateInstance and both
        /// OpenAccessEnhancedNewInstance overloads. The field initializer still runs here, so
        /// contextDataPrototypeRef starts as an empty list and the three single references start as
        /// null.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected VariableInAtomicSWCTypeInstanceRef()
        {
        }

        /// <summary>
        /// Creates an element attached to the given owner; ownership handling is left to the
        /// ARObject base constructor.
        /// </summary>
        public VariableInAtomicSWCTypeInstanceRef(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Copy constructor reached through CreateElementForCopy; it passes the source, new owner
        /// and copy protocol to the base constructor.
        /// </summary>
        protected VariableInAtomicSWCTypeInstanceRef(VariableInAtomicSWCTypeInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region IVariableInAtomicSWCTypeInstanceRef Members
        /// <summary>
        /// Descriptor for the port reference; every read and write goes through the static
        /// accessors, so a managed instance stays in step with its state manager.
        /// </summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<VariableInAtomicSWCTypeInstanceRefSubtypes.IPortPrototypeRef> PortPrototypeRef
        {
            get
            {
                // Lazy creation: the first call builds the descriptor and stores it, and every
                // later call returns the same object. ReadFromXml calls this property several
                // times, so the caching stops it from building a new descriptor each time.
                if (this.portPrototypeRefDescriptor == null)
                {
                    ORPropertyDescriptor<VariableInAtomicSWCTypeInstanceRefSubtypes.IPortPrototypeRef>.Checks ck = new ORPropertyDescriptor<VariableInAtomicSWCTypeInstanceRefSubtypes.IPortPrototypeRef>.Checks();
                    // The lambdas cast the owner back to this class and route get and set through
                    // OpenAccessEnhancedGetportPrototypeRef and
                    // OpenAccessEnhancedSetportPrototypeRef rather than touching the field
                    // directly.
                    ORPropertyDescriptor<VariableInAtomicSWCTypeInstanceRefSubtypes.IPortPrototypeRef> desc = new ORPropertyDescriptor<VariableInAtomicSWCTypeInstanceRefSubtypes.IPortPrototypeRef>("PortPrototypeRef", this, owner => OpenAccessEnhancedGetportPrototypeRef(((VariableInAtomicSWCTypeInstanceRef)(object)owner)), (owner, value) => OpenAccessEnhancedSetportPrototypeRef(((VariableInAtomicSWCTypeInstanceRef)(object)owner), value), ck, true, false);
                    this.portPrototypeRefDescriptor = desc;
                }

                return this.portPrototypeRefDescriptor;
            }
        }
        /// <summary>
        /// Descriptor for the root variable data prototype reference, built and cached once in the
        /// same way as PortPrototypeRef.
        /// </summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<IVariableDataPrototype> RootVariableDataPrototypeRef
        {
            get
            {
                if (this.rootVariableDataPrototypeRefDescriptor == null)
                {
                    ORPropertyDescriptor<IVariableDataPrototype>.Checks ck = new ORPropertyDescriptor<IVariableDataPrototype>.Checks();
                    ORPropertyDescriptor<IVariableDataPrototype> desc = new ORPropertyDescriptor<IVariableDataPrototype>("RootVariableDataPrototypeRef", this, owner => OpenAccessEnhancedGetrootVariableDataPrototypeRef(((VariableInAtomicSWCTypeInstanceRef)(object)owner)), (owner, value) => OpenAccessEnhancedSetrootVariableDataPrototypeRef(((VariableInAtomicSWCTypeInstanceRef)(object)owner), value), ck, true, false);
                    this.rootVariableDataPrototypeRefDescriptor = desc;
                }

                return this.rootVariableDataPrototypeRefDescriptor;
            }
        }
        /// <summary>
        /// Descriptor for the ordered list of context references. Unlike the single-value
        /// descriptors, it gets only a getter lambda. Clear and Add therefore act on the list
        /// returned by OpenAccessEnhancedGetcontextDataPrototypeRef, not on a replaced field.
        /// </summary>
        [UncheckedGetter]
        public IORListDescriptor<IApplicationCompositeElementDataPrototype> ContextDataPrototypeRef
        {
            get
            {
                if (this.contextDataPrototypeRefDesriptor == null)
                {
                    ORListDescriptor<IApplicationCompositeElementDataPrototype>.Checks ck = new ORListDescriptor<IApplicationCompositeElementDataPrototype>.Checks();
                    // The list descriptor is given the getter, checks, a true flag, null and the
                    // bounds 0 and 255; no setter is supplied.
                    ORListDescriptor<IApplicationCompositeElementDataPrototype> desc = new ORListDescriptor<IApplicationCompositeElementDataPrototype>("ContextDataPrototypeRef", this, owner => OpenAccessEnhancedGetcontextDataPrototypeRef(((VariableInAtomicSWCTypeInstanceRef)(object)owner)), ck, true, null, 0, 255);
                    this.contextDataPrototypeRefDesriptor = desc;
                }

                return this.contextDataPrototypeRefDesriptor;
            }
        }
        /// <summary>
        /// Descriptor for the target reference. Its construction matches the other single-value
        /// descriptors except that the last flag is true instead of false.
        /// </summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<VariableInAtomicSWCTypeInstanceRefSubtypes.ITargetDataPrototypeRef> TargetDataPrototypeRef
        {
            get
            {
                if (this.targetDataPrototypeRefDescriptor == null)
                {
                    ORPropertyDescriptor<VariableInAtomicSWCTypeInstanceRefSubtypes.ITargetDataPrototypeRef>.Checks ck = new ORPropertyDescriptor<VariableInAtomicSWCTypeInstanceRefSubtypes.ITargetDataPrototypeRef>.Checks();
                    ORPropertyDescriptor<VariableInAtomicSWCTypeInstanceRefSubtypes.ITargetDataPrototypeRef> desc = new ORPropertyDescriptor<VariableInAtomicSWCTypeInstanceRefSubtypes.ITargetDataPrototypeRef>("TargetDataPrototypeRef", this, owner => OpenAccessEnhancedGettargetDataPrototypeRef(((VariableInAtomicSWCTypeInstanceRef)(object)owner)), (owner, value) => OpenAccessEnhancedSettargetDataPrototypeRef(((VariableInAtomicSWCTypeInstanceRef)(object)owner), value), ck, true, true);
                    this.targetDataPrototypeRefDescriptor = desc;
                }

                return this.targetDataPrototypeRefDescriptor;
            }
        }
        #endregion

        #region implementation of abstract methods
        /// <summary>
        /// Copy entry point for the base copy mechanism; it returns a new instance built by the
        /// protected copy constructor for the given owner and protocol.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new VariableInAtomicSWCTypeInstanceRef(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads this element's children after the base content, in the fixed order port, root,
        /// context (repeated), target; this matches the order WriteToXml emits. Each property is
        /// cleared before its element is checked, so a missing element leaves that reference empty
        /// rather than holding a value from an earlier read.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);

            this.PortPrototypeRef.Clear();
            // The optional element is read only if the reader is on a start element with that name
            // in the reader's current namespace; otherwise the reader stays where it is for the
            // next check.
            if (reader.IsStartElement("PORT-PROTOTYPE-REF", reader.NamespaceURI))
            {
                string targetPackage;
                string targetPath;
                // ReadObjectReferenceContent returns the reference and also hands back the target
                // package and path through out parameters; both are stored with the reference.
                this.PortPrototypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out targetPackage, out targetPath), targetPackage, targetPath);
            }
            this.RootVariableDataPrototypeRef.Clear();
            if (reader.IsStartElement("ROOT-VARIABLE-DATA-PROTOTYPE-REF", reader.NamespaceURI))
            {
                string targetPackage;
                string targetPath;
                this.RootVariableDataPrototypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out targetPackage, out targetPath), targetPackage, targetPath);
            }
            this.ContextDataPrototypeRef.Clear();
            // Repeats for each consecutive context element, which keeps document order in the
            // list. The loop ends only because ReadObjectReferenceContent moves the reader past
            // each element. The test compares LocalName only, without the namespace check used by
            // IsStartElement.
            while (reader.LocalName == "CONTEXT-DATA-PROTOTYPE-REF")
            {
                string targetPackage;
                string targetPath;
                this.ContextDataPrototypeRef.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out targetPackage, out targetPath), targetPackage, targetPath);
            }

            // The target reference is read last. Any context elements must already have been
            // consumed, or the reader will not be on TARGET-DATA-PROTOTYPE-REF.
            this.TargetDataPrototypeRef.Clear();
            if (reader.IsStartElement("TARGET-DATA-PROTOTYPE-REF", reader.NamespaceURI))
            {
                string targetPackage;
                string targetPath;
                this.TargetDataPrototypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out targetPackage, out targetPath), targetPackage, targetPath);
            }
        }

        /// <summary>
        /// Writes the base content and then the four references in the order ReadFromXml expects.
        /// Each reference is skipped when it is null or when its export path is null or empty, so
        /// an unresolved reference produces no element at all.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);

            // The getter is called again on each use instead of being held in a local; each call
            // goes through the state manager check.
            if (OpenAccessEnhancedGetportPrototypeRef(this) != null)
            {
                ObjectReferenceState state = OpenAccessEnhancedGetportPrototypeRef(this).ReferenceState;
                ARPathExportInformation exportInformation = state.ExportInformation;
                if (!String.IsNullOrEmpty(exportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetportPrototypeRef(this), "PORT-PROTOTYPE-REF");
                }
            }

            if (OpenAccessEnhancedGetrootVariableDataPrototypeRef(this) != null)
            {
                ObjectReferenceState state = OpenAccessEnhancedGetrootVariableDataPrototypeRef(this).ReferenceState;
                ARPathExportInformation exportInformation = state.ExportInformation;
                if (!String.IsNullOrEmpty(exportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetrootVariableDataPrototypeRef(this), "ROOT-VARIABLE-DATA-PROTOTYPE-REF");
                }
            }

            // Each list entry is filtered on its own. For example, with three context references
            // whose export paths are "A", "" and "B", two CONTEXT-DATA-PROTOTYPE-REF elements are
            // written, in list order.
            if (OpenAccessEnhancedGetcontextDataPrototypeRef(this).Count > 0)
            {
                foreach (ObjectReference element in OpenAccessEnhancedGetcontextDataPrototypeRef(this))
                {
                    ObjectReferenceState state = element.ReferenceState;
                    ARPathExportInformation exportInformation = state.ExportInformation;
                    if (!String.IsNullOrEmpty(exportInformation.Path))
                    {
                        XmlReaderHelper.WriteObjectReference(writer, element, "CONTEXT-DATA-PROTOTYPE-REF");
                    }
                }
            }

            // The same null and empty-path test as above, written as one chained expression.
            if (OpenAccessEnhancedGettargetDataPrototypeRef(this) != null)
            {
                if (!String.IsNullOrEmpty(OpenAccessEnhancedGettargetDataPrototypeRef(this).ReferenceState.ExportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGettargetDataPrototypeRef(this), "TARGET-DATA-PROTOTYPE-REF");
                }
            }
        }

        #endregion
        #region private members

        #pragma warning disable 0649
        /// <summary>
        /// Cached descriptors, null until their property is first read; they are not among the four
        /// fields registered for persistence.
        /// </summary>
        private IORPropertyDescriptor<VariableInAtomicSWCTypeInstanceRefSubtypes.IPortPrototypeRef> portPrototypeRefDescriptor;
        private IORPropertyDescriptor<IVariableDataPrototype> rootVariableDataPrototypeRefDescriptor;
        private IORListDescriptor<IApplicationCompositeElementDataPrototype> contextDataPrototypeRefDesriptor;
        private IORPropertyDescriptor<VariableInAtomicSWCTypeInstanceRefSubtypes.ITargetDataPrototypeRef> targetDataPrototypeRefDescriptor;
        #endregion
        #endregion

        #pragma warning restore 1591
        #region ORM accessible fields

        /// <summary>
        /// Persisted fields, registered in the static constructor. Their slot numbers are context
        /// 0, port 1, root 2 and target 3, which differs from the XML order. The accessors, the
        /// switch cases and the fields array must keep the same numbering.
        /// </summary>
        private IList<ObjectReference> contextDataPrototypeRef = new List<ObjectReference>();
        private ObjectReference portPrototypeRef;
        private ObjectReference rootVariableDataPrototypeRef;
        private ObjectReference targetDataPrototypeRef;
        #region OpenAccess generated code: DO NOT MODIFY!
        /// <summary>
        /// Returns the context list. If a state manager is attached and the field is not yet
        /// loaded, the value comes from the state manager, with the current field value passed in.
        /// Otherwise the in-memory field is returned. For example, if ARObject reports 5 managed
        /// fields, this field's absolute index is 5.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<ObjectReference> OpenAccessEnhancedGetcontextDataPrototypeRef(VariableInAtomicSWCTypeInstanceRef owner)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fieldIndex))
                {
                    return ((IList<ObjectReference>)(sm.GetObjectField(owner, fieldIndex, owner.contextDataPrototypeRef)));
                }
            }

            return owner.contextDataPrototypeRef;
        }

        /// <summary>
        /// Replaces the whole context list. On a managed instance the old and new values go to the
        /// state manager and the method returns without assigning the field itself; without a state
        /// manager the field is assigned directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcontextDataPrototypeRef(VariableInAtomicSWCTypeInstanceRef owner, IList<ObjectReference> value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.contextDataPrototypeRef, value);
                return;
            }

            owner.contextDataPrototypeRef = value;
            return;
        }

        /// <summary>
        /// Port reference read, slot 1; it loads through the state manager only when one is
        /// attached and the field is not loaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetportPrototypeRef(VariableInAtomicSWCTypeInstanceRef owner)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fieldIndex))
                {
                    return ((ObjectReference)(sm.GetObjectField(owner, fieldIndex, owner.portPrototypeRef)));
                }
            }

            return owner.portPrototypeRef;
        }

        /// <summary>
        /// Port reference write, slot 1; it follows the same managed-or-direct split as the context
        /// setter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetportPrototypeRef(VariableInAtomicSWCTypeInstanceRef owner, ObjectReference value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.portPrototypeRef, value);
                return;
            }

            owner.portPrototypeRef = value;
            return;
        }

        /// <summary>
        /// Root variable data prototype read, slot 2; with 5 inherited fields the absolute index is
        /// 7.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetrootVariableDataPrototypeRef(VariableInAtomicSWCTypeInstanceRef owner)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int fieldIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fieldIndex))
                {
                    return ((ObjectReference)(sm.GetObjectField(owner, fieldIndex, owner.rootVariableDataPrototypeRef)));
                }
            }

            return owner.rootVariableDataPrototypeRef;
        }

        /// <summary>
        /// Root variable data prototype write, slot 2, handed to the state manager when one is
        /// attached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrootVariableDataPrototypeRef(VariableInAtomicSWCTypeInstanceRef owner, ObjectReference value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.rootVariableDataPrototypeRef, value);
                return;
            }

            owner.rootVariableDataPrototypeRef = value;
            return;
        }

        /// <summary>
        /// Target reference read, slot 3, the last local slot; with 5 inherited fields the absolute
        /// index is 8.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGettargetDataPrototypeRef(VariableInAtomicSWCTypeInstanceRef owner)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int fieldIndex = 3 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fieldIndex))
                {
                    return ((ObjectReference)(sm.GetObjectField(owner, fieldIndex, owner.targetDataPrototypeRef)));
                }
            }

            return owner.targetDataPrototypeRef;
        }

        /// <summary>
        /// Target reference write, slot 3, handed to the state manager when one is attached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettargetDataPrototypeRef(VariableInAtomicSWCTypeInstanceRef owner, ObjectReference value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.targetDataPrototypeRef, value);
                return;
            }

            owner.targetDataPrototypeRef = value;
            return;
        }

        /// <summary>
        /// Called with an absolute field number. Subtracting the inherited count maps it to a local
        /// slot; slots 0 to 3 take the replacement value from the state manager, and any other
        /// number, including a negative one for inherited fields, goes to the base class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    contextDataPrototypeRef = (IList<ObjectReference>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 1:
                    portPrototypeRef = (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 2:
                    rootVariableDataPrototypeRef = (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 3:
                    targetDataPrototypeRef = (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// The counterpart of OpenAccessEnhancedReplaceField: it hands the current value of the
        /// matching local field to the state manager and leaves other numbers to the base class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, contextDataPrototypeRef);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, portPrototypeRef);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, rootVariableDataPrototypeRef);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, targetDataPrototypeRef);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// Factory passed to RegisterType so that instances can be created through the protected
        /// constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new VariableInAtomicSWCTypeInstanceRef();
        }

        #region Static constructor: needed for type information registration
        /// <summary>
        /// Number of fields this class adds on top of the base; it must equal the size of the
        /// registration array and the number of switch cases.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Runs once before first use of the type. It sets the field counts, describes the four
        /// private fields found by reflection, and registers the type with ARObject as its
        /// persistent base.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static VariableInAtomicSWCTypeInstanceRef()
        {
            OpenAccessEnhancedSlotCount = 4;
            // The inherited count must be known before any accessor computes an absolute index, so
            // it is read from the base here.
            OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
            PersistentClassesRegistry.RegistryFieldInfo[] fields = new PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
            // GetField looks the field up by its string name, so renaming a field without updating
            // this string makes GetField return null for that entry.
            fields[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(VariableInAtomicSWCTypeInstanceRef).GetField("contextDataPrototypeRef", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "ContextDataPrototypeRef");
            fields[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(VariableInAtomicSWCTypeInstanceRef).GetField("portPrototypeRef", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "PortPrototypeRef");
            fields[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(VariableInAtomicSWCTypeInstanceRef).GetField("rootVariableDataPrototypeRef", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "RootVariableDataPrototypeRef");
            fields[3] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(VariableInAtomicSWCTypeInstanceRef).GetField("targetDataPrototypeRef", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "TargetDataPrototypeRef");
            PersistentClassesRegistry.RegisterType(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableInAtomicSWCTypeInstanceRef), null, fields, typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject), OpenAccessEnhancedCreateInstance);
        }
        #endregion

        #region OpenAccess specific methods
        /// <summary>
        /// Total managed fields up to and including this class: 4 plus the inherited count, for
        /// example 9 when ARObject reports 5.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 4 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Creates an instance through the ORM constructor, then attaches the given state manager
        /// and resets flags; the id argument is not used.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            VariableInAtomicSWCTypeInstanceRef pc = new VariableInAtomicSWCTypeInstanceRef();
            pc.OpenAccessEnhancedReplaceStateManager(stateManager);
            pc.OpenAccessEnhancedReplaceFlags();
            return pc;
        }

        /// <summary>
        /// Same steps as the overload with an id.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            VariableInAtomicSWCTypeInstanceRef pc = new VariableInAtomicSWCTypeInstanceRef();
            pc.OpenAccessEnhancedReplaceStateManager(stateManager);
            pc.OpenAccessEnhancedReplaceFlags();
            return pc;
        }

        /// <summary>
        /// Adds no work of its own beyond casting the base clone to this type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            VariableInAtomicSWCTypeInstanceRef clone = (VariableInAtomicSWCTypeInstanceRef)base.OpenAccessEnhancedMemberwiseClone();
            return clone;
        }
        #endregion

        #endregion
    }
}
#endregion
#pragma warning restore 1591
