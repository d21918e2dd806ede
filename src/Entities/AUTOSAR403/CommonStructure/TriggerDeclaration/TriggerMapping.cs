using System;
using System.Linq;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using System.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.TriggerDeclaration
{
    /// <summary>
    /// A specification of Trigger Mappings.
    /// 
    /// Tags: atp.Status=draft
    /// </summary>
    [ContextID(101, 700, 212)]
    [Persistent()]
    public class TriggerMapping : ARObject, ITriggerMapping
    {
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Performs the programmatic initialization of ORM specific expressions.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static TriggerMapping()
        {
            // Two persistent fields are declared in this class; this must agree with the 2
            // returned by OpenAccessEnhancedGetManagedFieldCount.
            OpenAccessEnhancedSlotCount = 2;
            // This depends on ARObject's static state already being set up, since its managed
            // count is read here; the sum is the first slot number this class owns.
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount()
                                                  + 0;
            // The order of the field entries fixes the slot numbers used below (firstTriggerRef
            // first, secondTriggerRef second). Reordering them or inserting a field in between
            // would shift every offset.
            PersistentClassesRegistry.RegisterType(typeof(TriggerMapping), null, new PersistentClassesRegistry.RegistryFieldInfo[] {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(TriggerMapping).GetField("firstTriggerRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "FirstTriggerRef"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(TriggerMapping).GetField("secondTriggerRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "SecondTriggerRef")
                }, typeof(ARObject), new PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// Used by OpenAccess, when creating an instance of this type.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected TriggerMapping()
            : base()
        {
        }

        /// <summary>
        /// This constructor is used by the AUTOSAR Extension Methods, when creating a new instance of AUTOSAR403_TriggerMapping
        /// </summary>
        /// <param name="owner"></param>
        public TriggerMapping(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// The copy Consctructor.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="newOwner"></param>
        /// <param name="copyProtocol"></param>
        protected TriggerMapping(TriggerMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        { }

        private ObjectReference firstTriggerRef;
        private IORPropertyDescriptor<ITrigger> firstTriggerRefDescriptor = null;
        [UncheckedGetter()]
        public IORPropertyDescriptor<ITrigger> FirstTriggerRef
        {
            get
            {
                // The descriptor is made on first access and cached, so every caller shares one
                // instance per element.
                if (this.firstTriggerRefDescriptor == null)
                {
                    ORPropertyDescriptor<ITrigger>.Checks checks = new ORPropertyDescriptor<ITrigger>.Checks();
                    ORPropertyDescriptor<ITrigger> descriptor = new ORPropertyDescriptor<ITrigger>("FirstTriggerRef",
                                                             this,
                                                             delegate(BaseElement owner)
                                                                { return OpenAccessEnhancedGetfirstTriggerRef((TriggerMapping)owner); } ,
                                                             delegate(BaseElement owner, ObjectReference value)
                                                                { OpenAccessEnhancedSetfirstTriggerRef((TriggerMapping)owner, value); } , checks, true, true);
                    this.firstTriggerRefDescriptor = descriptor;
                }
                return this.firstTriggerRefDescriptor;
            }
        }

        private ObjectReference secondTriggerRef;
        private IORPropertyDescriptor<ITrigger> secondTriggerRefDescriptor = null;
        [UncheckedGetter()]
        public IORPropertyDescriptor<ITrigger> SecondTriggerRef
        {
            get
            {
                if (this.secondTriggerRefDescriptor == null)
                {
                    ORPropertyDescriptor<ITrigger>.Checks checks = new ORPropertyDescriptor<ITrigger>.Checks();
                    ORPropertyDescriptor<ITrigger> descriptor = new ORPropertyDescriptor<ITrigger>("SecondTriggerRef",
                                                             this,
                                                             delegate(BaseElement owner)
                                                                { return OpenAccessEnhancedGetsecondTriggerRef((TriggerMapping)owner); } ,
                                                             delegate(BaseElement owner, ObjectReference value)
                                                                { OpenAccessEnhancedSetsecondTriggerRef((TriggerMapping)owner, value); } , checks, true, true);
                    this.secondTriggerRefDescriptor = descriptor;
                }
                return this.secondTriggerRefDescriptor;
            }
        }

        /// <summary>
        /// This method delivers a new instance of <see cref="TriggerMapping"/> for copy purposes.
        /// It gets called by the <see cref="BaseElement.CopyTo"/> method to create a new attribute
        /// for the copy.
        /// </summary>
        /// <param name="newOwner">Owner of the new attribute</param>
        /// <param name="copyProtocol">CopyProtocol that is used for copy operation.</param>
        /// <returns>The new instance of <see cref="TriggerMapping"/></returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // The copy constructor only passes on to ARObject; the two trigger references are not
            // assigned in it.
            return new TriggerMapping(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// This method can be used to read all neccessary values from XML content.
        /// </summary>
        /// <param name="reader">Reader to read XML from.</param>
        /// <param name="header"><see cref="IdentifiableHeader">Header</see> for identifiable to read.</param>
        public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // The reference is cleared first so that an element missing from the XML leaves it
            // empty instead of keeping an earlier value.
            FirstTriggerRef.Clear();
            // FIRST-TRIGGER-REF is only recognised when it is the current start element, so it has
            // to come before SECOND-TRIGGER-REF in the input; the write order below keeps to that.
            if (reader.IsStartElement("FIRST-TRIGGER-REF", reader.NamespaceURI))
            {
                string attId;
                string attDest;
                // ReadObjectReferenceContent returns the reference text and passes back its
                // attributes through attId and attDest, which are stored with it.
                FirstTriggerRef.Set(reader.ReadObjectReferenceContent(out attId, out attDest), attId, attDest);
            }

            SecondTriggerRef.Clear();
            if (reader.IsStartElement("SECOND-TRIGGER-REF", reader.NamespaceURI))
            {
                string attId;
                string attDest;
                SecondTriggerRef.Set(reader.ReadObjectReferenceContent(out attId, out attDest), attId, attDest);
            }
        }

        /// <summary>
        /// This method can be used to write values to an XML.Output stream.
        /// </summary>
        /// <param name="writer">Writer to write XML content to.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // A reference is written only when it exists and has a non-empty export path; an unset
            // or unresolved reference is left out of the XML.
            if (TriggerMapping.OpenAccessEnhancedGetfirstTriggerRef(this) != null && !string.IsNullOrEmpty(TriggerMapping.OpenAccessEnhancedGetfirstTriggerRef(this).ReferenceState.ExportInformation.Path))
            {
                writer.WriteObjectReference(TriggerMapping.OpenAccessEnhancedGetfirstTriggerRef(this), "FIRST-TRIGGER-REF");
            }
            if (TriggerMapping.OpenAccessEnhancedGetsecondTriggerRef(this) != null && !string.IsNullOrEmpty(TriggerMapping.OpenAccessEnhancedGetsecondTriggerRef(this).ReferenceState.ExportInformation.Path))
            {
                writer.WriteObjectReference(TriggerMapping.OpenAccessEnhancedGetsecondTriggerRef(this), "SECOND-TRIGGER-REF");
            }
        }

        /// <summary>
        /// Used by OpenAccess, when replacing a single field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetfirstTriggerRef(TriggerMapping owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Persistent field numbers continue after the inherited ones: firstTriggerRef is slot
            // base+0, secondTriggerRef base+1. If ARObject reports 10 managed fields, these are
            // numbers 10 and 11.
            int fieldNumber = ((int)OpenAccessEnhancedInheritedFieldCount) + 0;
            // When the field is not loaded yet, the state manager fetches it; otherwise, or when
            // the object is not attached to a state manager, the plain field is returned.
            if (((stateManager != null) 
                        && (stateManager.IsLoaded(owner, fieldNumber) == false)))
            {
                return ((ObjectReference)(stateManager.GetObjectField(owner, fieldNumber, owner.firstTriggerRef)));
            }
            return owner.firstTriggerRef;
        }

        /// <summary>
        /// Used by OpenAccess, when replacing a single field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetfirstTriggerRef(TriggerMapping owner, ObjectReference value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Attached objects must go through the state manager so the change is tracked and
            // stored; detached objects just keep the value in the field.
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, ((int)OpenAccessEnhancedInheritedFieldCount) + 0, owner.firstTriggerRef, value);
            }
            else
            {
                owner.firstTriggerRef = value;
            }
        }

        /// <summary>
        /// Used by OpenAccess, when replacing a single field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetsecondTriggerRef(TriggerMapping owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Slot base+1 must match the second RegistryFieldInfo entry and case 1 in ReplaceField
            // and ProvideField; changing one without the others reads or writes the wrong column.
            int fieldNumber = ((int)OpenAccessEnhancedInheritedFieldCount) + 1;
            if (((stateManager != null) 
                        && (stateManager.IsLoaded(owner, fieldNumber) == false)))
            {
                return ((ObjectReference)(stateManager.GetObjectField(owner, fieldNumber, owner.secondTriggerRef)));
            }
            return owner.secondTriggerRef;
        }

        /// <summary>
        /// Used by OpenAccess, when replacing a single field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsecondTriggerRef(TriggerMapping owner, ObjectReference value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, ((int)OpenAccessEnhancedInheritedFieldCount) + 1, owner.secondTriggerRef, value);
            }
            else
            {
                owner.secondTriggerRef = value;
            }
        }

        /// <summary>
        /// Used by OpenAccess to replace one field by the actual data value after delayed loading.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count turns the absolute field number into a local slot;
            // any number outside 0 and 1 belongs to a base class and is passed on.
            switch ((fieldNumber - ((int)OpenAccessEnhancedInheritedFieldCount)))
            {
                case 0:
                    this.firstTriggerRef = ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 1:
                    this.secondTriggerRef = ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// Used by OpenAccess to notify this instance to provide the values of changed fields to the StateManager in the correct sequential order.
        /// This is needed in cases where some fields are alwasy re-calculated on the fly. At the same time the order of providing fields must not be altered, but remain the same as the store.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Same slot mapping as in OpenAccessEnhancedReplaceField; both switches must stay in
            // step with the registry order.
            switch ((fieldNumber - ((int)OpenAccessEnhancedInheritedFieldCount)))
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.firstTriggerRef);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.secondTriggerRef);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// Used by OpenAccess to create a new instance of this type. OpenAccess will then set the stateManager and the objectId fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Uses the protected ORM constructor, so no owner is set; OpenAccess fills in the
            // state manager and object id afterwards.
            return new TriggerMapping();
        }

        /// <summary>
        /// This method returns the number of managed persistent fields. It may be different from the number of fields in the object
        /// because OpenAccess puts all persistent fields into a consecutive field-"array" without any gaps.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // A subclass takes this total as its own inherited count, so it must include both
            // slots declared here.
            return 2
                + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Used by OpenAccess to create a new instance of this type. OpenAccess will then set the stateManager field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            // The state manager is attached before the flags are replaced, so the new instance is
            // bound to its manager from the start.
            TriggerMapping newInstance = new TriggerMapping();
            newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            newInstance.OpenAccessEnhancedReplaceFlags();
            return newInstance;
        }

        /// <summary>
        /// Used by OpenAccess to create a new instance of this type. For type in hierarchies, OpenAccess has to create the instance as the root of the hierarchy.
        /// This method has a redundant signature to the <see cref="OpenAccessEnhancedCreateInstance()">OpenAccessEnhancedCreateInstance</see> in order to allow
        /// late IoC.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            TriggerMapping newInstance = new TriggerMapping();
            newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            newInstance.OpenAccessEnhancedReplaceFlags();
            return newInstance;
        }

        /// <summary>
        /// Used by OpenAccess as side-effect for cloning for attach.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            TriggerMapping cloned = ((TriggerMapping)(base.OpenAccessEnhancedMemberwiseClone()));
            return cloned;
        }
    }
}
