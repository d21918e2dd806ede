/*
 * Holds two references to mode declaration group prototypes for a persistent object, called the
 * first and second mode group, and moves them between the object, the OpenAccess persistence
 * runtime and AUTOSAR XML. Each reference is stored in an ObjectReference field, and every access
 * goes through a static enhanced getter/setter pair that defers to the state manager when the
 * object is attached to one. Lazily built property descriptors wrap those getter/setter pairs, and
 * ReadFromXml uses them to fill in the references. The static constructor registers both fields
 * with the runtime, and the field numbers used throughout are offsets past the fields that
 * ARObject already manages.
 */
using System;
using System.Linq;
using System.IO;
using System.Xml;

using Telerik.OpenAccess;

using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;

using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;


namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ModeDeclaration
{
    /// <summary>
    /// Implementation of ModeDeclarationGroupPrototypeMapping.
    /// </summary>
    [Persistent]
    [ContextIDAttribute(101, 700, 210)]
    public class ModeDeclarationGroupPrototypeMapping : ARObject, IModeDeclarationGroupPrototypeMapping
    {
        #region Fields
        /// <summary>
        /// Persistent value of the first reference; it is registered by name in the static
        /// constructor and read or written only through the enhanced accessors, so that lazy
        /// loading and change tracking keep working.
        /// </summary>
        ObjectReference firstModeGroupRef;
        /// <summary>
        /// Cached descriptor, created on the first read of FirstModeGroupRef; it is not one of the
        /// fields registered for persistence.
        /// </summary>
        IORPropertyDescriptor<IModeDeclarationGroupPrototype> firstModeGroupRefDescriptor;
        /// <summary>
        /// Persistent value of the second reference; it sits at local field index 1, next to
        /// firstModeGroupRef at index 0.
        /// </summary>
        ObjectReference secondModeGroupRef;
        /// <summary>
        /// Cached descriptor for SecondModeGroupRef, built lazily in the same way as the first one.
        /// </summary>
        IORPropertyDescriptor<IModeDeclarationGroupPrototype> secondModeGroupRefDescriptor;
        #endregion Fields

        #region Properties


        /// <summary>
        /// [AUTOSAR403Entities]
        /// Property descriptor for FirstModeGroupRef.
        /// </summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<IModeDeclarationGroupPrototype> FirstModeGroupRef
        {
            // The debugger steps over this getter, so stepping into a property access goes
            // straight to the caller's next statement.
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                // The descriptor is built once per instance and reused, so every caller shares the
                // same descriptor object for this property.
                if (firstModeGroupRefDescriptor == null)
                {
                    // No checks are configured, so the descriptor is built with an empty Checks
                    // set.
                    ORPropertyDescriptor<IModeDeclarationGroupPrototype>.Checks checks = new ORPropertyDescriptor<IModeDeclarationGroupPrototype>.Checks();
                    // The getter and setter lambdas cast the owner back to this class and call the
                    // static enhanced accessors, so reads and writes through the descriptor go
                    // through the state manager in the same way as direct access.
                    ORPropertyDescriptor<IModeDeclarationGroupPrototype> d = new ORPropertyDescriptor<IModeDeclarationGroupPrototype>(
                        "FirstModeGroupRef",
                        this,
                        (owner => OpenAccessEnhancedGetfirstModeGroupRef((ModeDeclarationGroupPrototypeMapping)owner)),
                        (( owner,value ) => OpenAccessEnhancedSetfirstModeGroupRef((ModeDeclarationGroupPrototypeMapping)owner, value)),
                        checks,
                        true,
                        true);
                    // Stored in the field, so later reads skip construction.
                    firstModeGroupRefDescriptor = d;
                }

                // Returns the same instance on every call after the first.
                return firstModeGroupRefDescriptor;
            }
        }

        /// <summary>
        /// [AUTOSAR403Entities]
        /// Property descriptor for SecondModeGroupRef.
        /// </summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<IModeDeclarationGroupPrototype> SecondModeGroupRef
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                // Same lazy, build-once pattern as FirstModeGroupRef, but bound to the second
                // field's accessors.
                if (secondModeGroupRefDescriptor == null)
                {
                    ORPropertyDescriptor<IModeDeclarationGroupPrototype>.Checks checks = new ORPropertyDescriptor<IModeDeclarationGroupPrototype>.Checks();
                    // The lambdas route to the secondModeGroupRef accessors, which use local field
                    // index 1.
                    ORPropertyDescriptor<IModeDeclarationGroupPrototype> d = new ORPropertyDescriptor<IModeDeclarationGroupPrototype>(
                        "SecondModeGroupRef",
                        this,
                        (owner => OpenAccessEnhancedGetsecondModeGroupRef((ModeDeclarationGroupPrototypeMapping)owner)),
                        (( owner,value ) => OpenAccessEnhancedSetsecondModeGroupRef((ModeDeclarationGroupPrototypeMapping)owner, value)),
                        checks,
                        true,
                        true);
                    // Cached for reuse by later calls.
                    secondModeGroupRefDescriptor = d;
                }

                // Returns the cached descriptor.
                return secondModeGroupRefDescriptor;
            }
        }


        #endregion Properties

        #region Constructors

        /// <summary>
        /// [AUTOSAR403Entities]
        /// This constructor is for ORM purposes only.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected ModeDeclarationGroupPrototypeMapping()
        {
        }

        /// <summary>
        /// [AUTOSAR403Entities]
        /// Standard constructor for non-referenceable objects.
        /// </summary>
        /// <param name="owner">Owner element.</param>
        public ModeDeclarationGroupPrototypeMapping(BaseElement owner
            )
            : base(owner)
        {
        }

        /// <summary>
        /// [AUTOSAR403Entities]
        /// Constructor for copy support.
        /// </summary>
        /// <param name="source">Source element to create a copy from.</param>
        /// <param name="newOwner">Owner element of the new copy.</param>
        /// <param name="copyProtocol">Copy protocol.</param>
        protected ModeDeclarationGroupPrototypeMapping(ModeDeclarationGroupPrototypeMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base((ARObject)source, newOwner, copyProtocol)
        {
        }
        #endregion Constructors

        #region IBaseElement Members
        /// <summary>
        /// [AUTOSAR403Entities]
        /// Factory method for copying elements.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Copying is delegated to the protected copy constructor, which passes the source, new
            // owner and copy protocol on to the ARObject base constructor.
            return new ModeDeclarationGroupPrototypeMapping(this, newOwner, copyProtocol);
        }
        #endregion IBaseElement Members


        #region IXMLSerializable Members
        /// <summary>
        /// [AUTOSAR403Entities]
        /// Reads this entity from an XML element.
        /// </summary>
        /// <param name="reader">Pointing to current element.</param>
        /// <param name="header">A header already read from the element (or null if no header was read).</param>
        /// <seealso cref="IXMLSerializable"/>
        override public void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // Inherited content is read first, so the reader is positioned at this class's own
            // child elements when the checks below run.
            base.ReadFromXml(reader, header);
            // Clearing first means that when the element is absent, the reference ends up empty
            // instead of keeping a value from before the read.
            this.FirstModeGroupRef.Clear();
            // IsStartElement tests only the element the reader is currently on, in the current
            // element's namespace, so the first reference is picked up only when it comes next in
            // the input.
            if (reader.IsStartElement("FIRST-MODE-GROUP-REF", reader.NamespaceURI))
            {
                // packageName and nameContext are out values from the helper, and they are stored
                // in the descriptor together with the reference content.
                string packageName;
                string nameContext;
                // The helper reads the reference content, and Set stores it along with its package
                // name and name context.
                this.FirstModeGroupRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out packageName, out nameContext), packageName, nameContext);
            }
            // Cleared for the same reason as the first reference: an absent element leaves it
            // empty.
            this.SecondModeGroupRef.Clear();
            // Checked after the first reference, so in the input this element is expected after
            // FIRST-MODE-GROUP-REF when both are present.
            if (reader.IsStartElement("SECOND-MODE-GROUP-REF", reader.NamespaceURI))
            {
                string packageName;
                string nameContext;
                // Reads the second reference the same way as the first.
                this.SecondModeGroupRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out packageName, out nameContext), packageName, nameContext);
            }
        }

        /// <summary>
        /// [AUTOSAR403Entities]
        /// Writes this entity to an XML element.
        /// </summary>
        /// <param name="writer">Pointing to current element.</param>
        /// <seealso cref="IXMLSerializable"/>
        override public void WriteToXml(XmlWriter writer)
        {
            // The base content is written before this class's elements, in the same order that
            // ReadFromXml expects.
            base.WriteToXml(writer);

            // The element is written only when the reference exists and its export path is
            // non-empty; a null reference or an empty path leaves the element out.
            if (OpenAccessEnhancedGetfirstModeGroupRef(this) != null && !string.IsNullOrEmpty(OpenAccessEnhancedGetfirstModeGroupRef(this).ReferenceState.ExportInformation.Path))
            {
                // Writes the reference under the FIRST-MODE-GROUP-REF element name that
                // ReadFromXml looks for.
                XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetfirstModeGroupRef(this), "FIRST-MODE-GROUP-REF");
            }
            // The second reference follows the same rule: null or no export path means nothing is
            // written.
            if (OpenAccessEnhancedGetsecondModeGroupRef(this) != null && !string.IsNullOrEmpty(OpenAccessEnhancedGetsecondModeGroupRef(this).ReferenceState.ExportInformation.Path))
            {
                // Written after the first element, which matches the order in which ReadFromXml
                // checks the two elements.
                XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetsecondModeGroupRef(this), "SECOND-MODE-GROUP-REF");
            }
        }

        #endregion IXMLSerializable Members

        #region Members of FirstModeGroupRef

		#region OpenAccess Enhanced Methods for FirstModeGroupRef
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetfirstModeGroupRef(ModeDeclarationGroupPrototypeMapping owner)
        {
            // A null state manager means the object is not attached to the persistence runtime, so
            // the plain field is used.
            StateManager states = owner.OpenAccessEnhancedStateManager;
            if ((states != null))
            {
                // Local index 0 is shifted by the inherited field count to give the absolute
                // number; for example, if ARObject manages 5 fields, this field is number 5.
                int fieldNumber = 0;
                if (!states.IsLoaded(owner, fieldNumber + OpenAccessEnhancedInheritedFieldCount))
                {
                    // When the field is not loaded yet, the state manager provides the value, and
                    // the current field value is passed to it.
                    return (ObjectReference)states.GetObjectField(owner, fieldNumber + OpenAccessEnhancedInheritedFieldCount, owner.firstModeGroupRef);
                }
            }
            // This path covers a detached object or a field that is already loaded.
            return owner.firstModeGroupRef;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetfirstModeGroupRef(ModeDeclarationGroupPrototypeMapping owner, ObjectReference value)
        {
            // The setter also branches on whether a state manager is attached.
            StateManager states = owner.OpenAccessEnhancedStateManager;
            if ((states != null))
            {
                // The old and new values are both handed to the state manager, which then handles
                // the write for this field number.
                states.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.firstModeGroupRef, value);
            }
            else
            {
                // A detached object just stores the value directly.
                owner.firstModeGroupRef = value;
            }
        }
		#endregion OpenAccess Enhanced Methods

        #endregion Members of FirstModeGroupRef

        #region Members of SecondModeGroupRef

		#region OpenAccess Enhanced Methods for SecondModeGroupRef
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetsecondModeGroupRef(ModeDeclarationGroupPrototypeMapping owner)
        {
            StateManager states = owner.OpenAccessEnhancedStateManager;
            if ((states != null))
            {
                // Index 1 is the second slot, so with 5 inherited fields its absolute number is 6.
                int fieldNumber = 1;
                if (!states.IsLoaded(owner, fieldNumber + OpenAccessEnhancedInheritedFieldCount))
                {
                    // Loads through the state manager when the field is not yet loaded, in the
                    // same way as the first reference.
                    return (ObjectReference)states.GetObjectField(owner, fieldNumber + OpenAccessEnhancedInheritedFieldCount, owner.secondModeGroupRef);
                }
            }
            return owner.secondModeGroupRef;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsecondModeGroupRef(ModeDeclarationGroupPrototypeMapping owner, ObjectReference value)
        {
            // Same attached/detached branch as the first setter.
            StateManager states = owner.OpenAccessEnhancedStateManager;
            if ((states != null))
            {
                // The hard-coded 1 must match the local index used by the getter and by the switch
                // cases below.
                states.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.secondModeGroupRef, value);
            }
            else
            {
                // Direct assignment when no state manager is attached.
                owner.secondModeGroupRef = value;
            }
        }
		#endregion OpenAccess Enhanced Methods

        #endregion Members of SecondModeGroupRef


		#region Enhanced OpenAccess Methods
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count turns the absolute field number into this class's
            // local index; for example, with 5 inherited fields, 6 maps to case 1 and 3 falls
            // through to the base class.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // The state manager supplies the new value, and it is written straight into
                    // the field.
                    this.firstModeGroupRef = (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 1:
                    this.secondModeGroupRef = (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    // Field numbers below this class's range, and any outside it, are handled by
                    // ARObject.
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Uses the same local-index mapping as OpenAccessEnhancedReplaceField, so the two
            // methods must stay in step.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // Gives the state manager the current value of the first reference.
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.firstModeGroupRef);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.secondModeGroupRef);
                    break;
                default:
                    // Inherited fields are provided by the base class.
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Registered below as the runtime's factory, and uses the protected parameterless
            // constructor.
            return new ModeDeclarationGroupPrototypeMapping();
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static private readonly int OpenAccessEnhancedInheritedFieldCount;
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static private readonly int OpenAccessEnhancedSlotCount;
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static ModeDeclarationGroupPrototypeMapping()
        {
            // Two slots, one for each ObjectReference field declared in this class.
            OpenAccessEnhancedSlotCount = 2;
            // The count comes from ARObject's managed fields, which places this class's field
            // numbers directly after the base class's.
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            // The array positions must match local indices 0 and 1 used in the accessors and
            // switches.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
            // The lookup is by private field name through reflection, so renaming
            // firstModeGroupRef requires changing this string too; otherwise GetField returns
            // null.
            fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ModeDeclarationGroupPrototypeMapping).GetField("firstModeGroupRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "FirstModeGroupRef");
            fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ModeDeclarationGroupPrototypeMapping).GetField("secondModeGroupRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "SecondModeGroupRef");
            // Registers the type with ARObject as its persistent base, the two field infos, and
            // the factory method.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ModeDeclarationGroupPrototypeMapping), null, fields, typeof(ARObject), new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(ModeDeclarationGroupPrototypeMapping.OpenAccessEnhancedCreateInstance));
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Subclasses use this sum as their inherited count; for example, 5 inherited fields
            // plus 2 slots gives 7.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // Creates a blank instance, then attaches the given state manager before replacing its
            // flags.
            ModeDeclarationGroupPrototypeMapping cDummy = new ModeDeclarationGroupPrototypeMapping();
            cDummy.OpenAccessEnhancedReplaceStateManager(stateManager);
            cDummy.OpenAccessEnhancedReplaceFlags();
            return cDummy;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // This overload follows the same steps as the one above: a blank instance, then the
            // state manager, then the flags.
            ModeDeclarationGroupPrototypeMapping cDummy = new ModeDeclarationGroupPrototypeMapping();
            cDummy.OpenAccessEnhancedReplaceStateManager(stateManager);
            cDummy.OpenAccessEnhancedReplaceFlags();
            return cDummy;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // The clone comes from the base class and is only cast back to this type.
            ModeDeclarationGroupPrototypeMapping cDummy = (ModeDeclarationGroupPrototypeMapping)base.OpenAccessEnhancedMemberwiseClone();
            return cDummy;
        }
		#endregion Enhanced OpenAccess Methods


    }
}
