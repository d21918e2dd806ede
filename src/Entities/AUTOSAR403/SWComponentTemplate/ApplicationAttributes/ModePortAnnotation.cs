/*
 * Holds one optional reference from an annotation to a mode declaration group prototype, kept in
 * the persistent field modeGroupRef and stored through Telerik OpenAccess. Callers reach the
 * reference through the ModeGroupRef descriptor, which is built lazily. Its get and set delegates
 * go through the static OpenAccessEnhancedGet/Set methods, so an attached state manager sees those
 * accesses; without one the field is used directly. XML reading and writing extend the base
 * GeneralAnnotation content with an optional MODE-GROUP-REF element. The static constructor fixes
 * this class's field offset from the base count and registers the field before any field numbers
 * are used.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.ApplicationAttributes
{
    using System;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
 
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ModeDeclaration;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using System.ComponentModel;
    using System.Xml;

    [Telerik.OpenAccess.Persistent]
    [ContextID(101, 700, 177)]
    public class ModePortAnnotation : GeneralAnnotation, IModePortAnnotation
    {

        #region DatamodelAnnotation
 
 
 

        #endregion

 
 

        #region OpenAccessEnhanced
#pragma warning disable 169, 414
        /// <summary>
        /// Number of managed fields declared by GeneralAnnotation and its bases. This class's own
        /// field is numbered right after them, so with a base count of 5, modeGroupRef is field 5.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount;
#pragma warning restore 169, 414



        /// <summary>
        /// Parameterless constructor kept for the persistence layer.
        /// OpenAccessEnhancedCreateInstance and OpenAccessEnhancedNewInstance use it before a state
        /// manager is attached.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected ModePortAnnotation() {}
        
        public ModePortAnnotation(BaseElement owner) : 
                base(owner) 
        {
 
 
        }

        /// <summary>
        /// Copy constructor used by CreateElementForCopy. It passes the source, new owner and copy
        /// protocol to the base and adds no step of its own.
        /// </summary>
        protected ModePortAnnotation(ModePortAnnotation source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol) 
        {
 
 
        }

 
 

        #region ModeGroupRef

 
        /// <summary>
        /// Backing storage for the reference. Read and write it through
        /// OpenAccessEnhancedGetmodeGroupRef and OpenAccessEnhancedSetmodeGroupRef so that, when a
        /// state manager is attached, it can fetch or record the value.
        /// </summary>
        private ObjectReference modeGroupRef;
        /// <summary>
        /// Cache for the descriptor, filled on the first read of ModeGroupRef.
        /// </summary>
        private IORPropertyDescriptor<IModeDeclarationGroupPrototype> modeGroupRefDescriptor;


        [UncheckedGetter]
        public IORPropertyDescriptor<IModeDeclarationGroupPrototype> ModeGroupRef
        {
            get
            {
                // The descriptor is built once and reused. Its lambdas cast the owner back to
                // ModePortAnnotation and call the static accessors rather than touching the raw
                // field.
                if (modeGroupRefDescriptor == null)
                {
                    ORPropertyDescriptor<IModeDeclarationGroupPrototype>.Checks checks = new ORPropertyDescriptor<IModeDeclarationGroupPrototype>.Checks();
                    ORPropertyDescriptor<IModeDeclarationGroupPrototype> descriptor = new ORPropertyDescriptor<IModeDeclarationGroupPrototype>("ModeGroupRef", this, owner => OpenAccessEnhancedGetmodeGroupRef((ModePortAnnotation)owner), (owner, value) => OpenAccessEnhancedSetmodeGroupRef((ModePortAnnotation)owner, value), checks, true, true);
                    modeGroupRefDescriptor = descriptor;
                }
                return modeGroupRefDescriptor;
            }
        }

 
        #endregion


        #region IBaseElement implementation

        /// <summary>
        /// Supplies the new instance for a copy operation by handing this element, the target owner
        /// and the copy protocol to the copy constructor.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ModePortAnnotation(this, newOwner, copyProtocol);
        }

 
        #endregion


        #region IXmlSerializable implementation

 
        /// <summary>
        /// The base annotation content is read first, so the reader sits after it when the optional
        /// MODE-GROUP-REF element is checked.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Clearing first means an absent MODE-GROUP-REF leaves the reference empty instead of
            // keeping an earlier value.
            this.ModeGroupRef.Clear();
            if (reader.IsStartElement("MODE-GROUP-REF", reader.NamespaceURI))
            {
                string title;
                string id;
                // The helper returns the reference content and also yields a title and an id, and
                // all three are set on the descriptor together.
                this.ModeGroupRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out title, out id), title, id);
            }
        }

        /// <summary>
        /// After the base content, MODE-GROUP-REF is written only when a reference exists and its
        /// export path is non-empty. Otherwise the element is omitted, which the optional read
        /// accepts.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            if ((OpenAccessEnhancedGetmodeGroupRef(this) != null))
            {
                if (!string.IsNullOrEmpty(OpenAccessEnhancedGetmodeGroupRef(this).ReferenceState.ExportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetmodeGroupRef(this), "MODE-GROUP-REF");
                }
            }
        }

 
        #endregion


 
        #endregion
 

        #region OpenAccessEnhanced
#pragma warning disable 169
        /// <summary>
        /// When a state manager is attached and reports the field as not loaded, the value comes
        /// from the state manager, which also receives the current field value. Otherwise the field
        /// is returned as stored.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetmodeGroupRef(ModePortAnnotation owner)
        {
            var sm = owner.OpenAccessEnhancedStateManager;
            if(sm != null)
            {
                var fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
                if(!sm.IsLoaded(owner, fieldNo))
                {
                  return (ObjectReference)sm.GetObjectField(owner, fieldNo, owner.modeGroupRef);
                }
            }
            return owner.modeGroupRef;
        }

        /// <summary>
        /// With a state manager attached, the old and new values are handed to it and the field is
        /// not assigned here. Without one, the field is assigned directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmodeGroupRef(ModePortAnnotation owner, ObjectReference value)
        {
            var sm = owner.OpenAccessEnhancedStateManager;
            if(sm!=null)
            {
                sm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.modeGroupRef, value);
            }
            else owner.modeGroupRef = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count maps the number onto this class. A result of 0 is
            // modeGroupRef; any other result, including negative ones for base fields, goes to
            // GeneralAnnotation.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.modeGroupRef = (ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// When modeGroupRef's number is asked for, its current value is handed to the state
        /// manager. Every other number is passed to the base.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.modeGroupRef);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// Factory handed to the persistent class registry in the static constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new ModePortAnnotation();
        }
        
        /// <summary>
        /// Static setup records one slot for this class, takes the inherited field count from
        /// GeneralAnnotation, and registers the single persistent field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] 
        static ModePortAnnotation()
        {
            OpenAccessEnhancedSlotCount = 1;
            OpenAccessEnhancedInheritedFieldCount = GeneralAnnotation.OpenAccessEnhancedGetManagedFieldCount();
            // The field is looked up by reflection under the name "modeGroupRef". If the field is
            // renamed without changing this string, GetField returns null. "ModeGroupRef" is the
            // name the field is registered under.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] info = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] { new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ModePortAnnotation).GetField("modeGroupRef", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "ModeGroupRef")};
            Type baseType = typeof(GeneralAnnotation);
            Type persistentBaseType = null;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ModePortAnnotation), persistentBaseType, info, baseType, OpenAccessEnhancedCreateInstance);
        }

        /// <summary>
        /// Returns the total number of managed fields up to this class, so a subclass can offset
        /// its own fields the same way; with a base count of 5 it returns 6.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 1 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Both overloads build an empty instance, attach the given state manager and then reset
        /// its flags, in that order.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            ModePortAnnotation result = new ModePortAnnotation();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        } 

        [EditorBrowsable(EditorBrowsableState.Never)] 
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            ModePortAnnotation result = new ModePortAnnotation();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        } 
        
        /// <summary>
        /// Adds nothing to the clone beyond casting the base result to this type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            ModePortAnnotation result = (ModePortAnnotation)base.OpenAccessEnhancedMemberwiseClone();
            return result;
        }
#pragma warning restore 169
        
        #endregion
    }
}
