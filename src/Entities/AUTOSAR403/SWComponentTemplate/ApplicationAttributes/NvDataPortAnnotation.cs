/*
 * Holds one optional reference from an annotation to a variable data prototype, kept in the
 * persistent field variableRef and stored through Telerik OpenAccess. The reference is reached
 * through the VariableRef descriptor, whose get and set delegates call the static
 * OpenAccessEnhancedGet/Set methods. This lets an attached state manager load or record the value,
 * while a detached object uses the field directly. XML reading and writing append an optional
 * VARIABLE-REF element to the base GeneralAnnotation content. The static constructor sets this
 * class's field offset from the base count and registers the field before any field numbers are
 * used.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.ApplicationAttributes
{
    using System;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
 
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using System.ComponentModel;
    using System.Xml;

    [Telerik.OpenAccess.Persistent]
    [ContextID(101, 700, 178)]
    public class NvDataPortAnnotation : GeneralAnnotation, INvDataPortAnnotation
    {

        #region DatamodelAnnotation
 
 
 

        #endregion

 
 

        #region OpenAccessEnhanced
#pragma warning disable 169, 414
        /// <summary>
        /// Count of managed fields declared by GeneralAnnotation and its bases. variableRef takes
        /// the next number, so with a base count of 7 it is field 7.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount;
#pragma warning restore 169, 414



        /// <summary>
        /// Parameterless constructor kept for the persistence layer.
        /// OpenAccessEnhancedCreateInstance and OpenAccessEnhancedNewInstance create instances with
        /// it before a state manager is attached.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected NvDataPortAnnotation() {}
        
        public NvDataPortAnnotation(BaseElement owner) : 
                base(owner) 
        {
 
 
        }

        /// <summary>
        /// Copy constructor used by CreateElementForCopy. It forwards the source, new owner and
        /// copy protocol to the base with no step of its own.
        /// </summary>
        protected NvDataPortAnnotation(NvDataPortAnnotation source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol) 
        {
 
 
        }

 
 

        #region VariableRef

 
        /// <summary>
        /// Backing storage for the reference. Use OpenAccessEnhancedGetvariableRef and
        /// OpenAccessEnhancedSetvariableRef rather than the field itself, so an attached state
        /// manager can load or record the value.
        /// </summary>
        private ObjectReference variableRef;
        /// <summary>
        /// Cache for the descriptor, filled on the first read of VariableRef.
        /// </summary>
        private IORPropertyDescriptor<IVariableDataPrototype> variableRefDescriptor;


        [UncheckedGetter]
        public IORPropertyDescriptor<IVariableDataPrototype> VariableRef
        {
            get
            {
                // The descriptor is created once and cached. Its lambdas cast the owner back to
                // NvDataPortAnnotation and go through the static accessors rather than the raw
                // field.
                if (variableRefDescriptor == null)
                {
                    ORPropertyDescriptor<IVariableDataPrototype>.Checks checks = new ORPropertyDescriptor<IVariableDataPrototype>.Checks();
                    ORPropertyDescriptor<IVariableDataPrototype> descriptor = new ORPropertyDescriptor<IVariableDataPrototype>("VariableRef", this, owner => OpenAccessEnhancedGetvariableRef((NvDataPortAnnotation)owner), (owner, value) => OpenAccessEnhancedSetvariableRef((NvDataPortAnnotation)owner, value), checks, true, true);
                    variableRefDescriptor = descriptor;
                }
                return variableRefDescriptor;
            }
        }

 
        #endregion


        #region IBaseElement implementation

        /// <summary>
        /// Supplies the new instance for a copy by passing this element, the target owner and the
        /// copy protocol to the copy constructor.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new NvDataPortAnnotation(this, newOwner, copyProtocol);
        }

 
        #endregion


        #region IXmlSerializable implementation

 
        /// <summary>
        /// The base content is read first, so the reader is positioned after it when the optional
        /// VARIABLE-REF element is checked.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Clearing first means an absent VARIABLE-REF leaves the reference empty instead of
            // keeping an earlier value.
            this.VariableRef.Clear();
            if (reader.IsStartElement("VARIABLE-REF", reader.NamespaceURI))
            {
                string title;
                string id;
                // The helper returns the reference content and yields a title and an id, and all
                // three are set on the descriptor at once.
                this.VariableRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out title, out id), title, id);
            }
        }

        /// <summary>
        /// After the base content, VARIABLE-REF is written only when a reference exists and its
        /// export path is non-empty. Otherwise the element is left out, matching the optional read.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            if ((OpenAccessEnhancedGetvariableRef(this) != null))
            {
                if (!string.IsNullOrEmpty(OpenAccessEnhancedGetvariableRef(this).ReferenceState.ExportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetvariableRef(this), "VARIABLE-REF");
                }
            }
        }

 
        #endregion


 
        #endregion
 

        #region OpenAccessEnhanced
#pragma warning disable 169
        /// <summary>
        /// With a state manager attached and the field reported as not loaded, the value is fetched
        /// from the state manager, which is also given the current field value. In every other case
        /// the stored field is returned.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetvariableRef(NvDataPortAnnotation owner)
        {
            var sm = owner.OpenAccessEnhancedStateManager;
            if(sm != null)
            {
                var fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
                if(!sm.IsLoaded(owner, fieldNo))
                {
                  return (ObjectReference)sm.GetObjectField(owner, fieldNo, owner.variableRef);
                }
            }
            return owner.variableRef;
        }

        /// <summary>
        /// If a state manager is attached, it receives the old and new values and the field is not
        /// assigned here. Otherwise the field is set directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvariableRef(NvDataPortAnnotation owner, ObjectReference value)
        {
            var sm = owner.OpenAccessEnhancedStateManager;
            if(sm!=null)
            {
                sm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.variableRef, value);
            }
            else owner.variableRef = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // The inherited count is subtracted so that 0 means variableRef. Any other result,
            // including negative values for base fields, is handled by GeneralAnnotation.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.variableRef = (ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// For variableRef's number, its current value is handed to the state manager. Other
        /// numbers go to the base.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variableRef);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// Factory passed to the persistent class registry in the static constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new NvDataPortAnnotation();
        }
        
        /// <summary>
        /// Static setup records one slot, reads GeneralAnnotation's managed field count as this
        /// class's offset, and registers the one persistent field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] 
        static NvDataPortAnnotation()
        {
            OpenAccessEnhancedSlotCount = 1;
            OpenAccessEnhancedInheritedFieldCount = GeneralAnnotation.OpenAccessEnhancedGetManagedFieldCount();
            // Reflection looks the field up by the name "variableRef". Renaming the field without
            // changing this string makes GetField return null. "VariableRef" is the registered
            // name.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] info = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] { new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(NvDataPortAnnotation).GetField("variableRef", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "VariableRef")};
            Type baseType = typeof(GeneralAnnotation);
            Type persistentBaseType = null;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(NvDataPortAnnotation), persistentBaseType, info, baseType, OpenAccessEnhancedCreateInstance);
        }

        /// <summary>
        /// Returns the field total up to this class, so a subclass can number its own fields after
        /// it; with a base count of 7 the result is 8.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 1 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Both overloads create an empty instance, attach the given state manager, then reset its
        /// flags, in that order.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            NvDataPortAnnotation result = new NvDataPortAnnotation();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        } 

        [EditorBrowsable(EditorBrowsableState.Never)] 
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            NvDataPortAnnotation result = new NvDataPortAnnotation();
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
            NvDataPortAnnotation result = (NvDataPortAnnotation)base.OpenAccessEnhancedMemberwiseClone();
            return result;
        }
#pragma warning restore 169
        
        #endregion
    }
}
