/*
 * Defines a persistent annotation that holds one object reference to a parameter data prototype
 * and loads, saves and copies it. Callers reach the reference through a property descriptor that
 * is built on first use. Its getter and setter call the static accessors, which go through the
 * OpenAccess state manager when one is attached and use the plain field otherwise. XML reading
 * first clears the reference and then sets it only from a PARAMETER-REF element. XML writing emits
 * that element only when the reference has a non-empty export path. The static constructor
 * registers the class, its single field and its factory with the persistence registry.
 */
using System;
using System.ComponentModel;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
using Telerik.OpenAccess.RT;
using System.Reflection;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.ApplicationAttributes
{
    [Persistent]
    [ContextID(101, 700, 179)]
    public class ParameterPortAnnotation : GeneralAnnotation, IParameterPortAnnotation
    {
        /// <summary>
        /// Backing field for property ParameterRef
        /// </summary>
        private ObjectReference parameterRef;

        /// <summary>
        /// Constant field descriptor for property ParameterRef
        /// </summary>
        private IORPropertyDescriptor<IParameterDataPrototype> parameterRefDescriptor;

        /// <summary>
        /// Caching copy constructor delegate for automatic constructor
        /// </summary>
        private static Func<BaseElement, ObjectReference> cnc;

        /// <summary>
        /// Caching set delegate for automatic constructor
        /// </summary>
        private static Action<BaseElement, ObjectReference> cnd;

        /// <summary>
        /// OaEnhanced field count &quot;offset&quot; because mapping of derived class
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// OaEnhanced simple field count
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount = 1;

        [EditorBrowsable(EditorBrowsableState.Never)]
        static ParameterPortAnnotation()
        {
            // Persistent field numbers continue after the base class's managed fields. If the base
            // reports 5 managed fields, parameterRef is field 5 and this class reports 6.
            OpenAccessEnhancedInheritedFieldCount = GeneralAnnotation.OpenAccessEnhancedGetManagedFieldCount();
            // The field is looked up by its private name through reflection, so renaming
            // parameterRef makes GetField return null and breaks this registration.
            PersistentClassesRegistry.RegistryFieldInfo[] fieldInfoArray1 = new PersistentClassesRegistry.RegistryFieldInfo[] { new PersistentClassesRegistry.RegistryFieldInfo(typeof(ParameterPortAnnotation).GetField("parameterRef", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "ParameterRef") };
            // Registers GeneralAnnotation as the persistent base type and
            // OpenAccessEnhancedCreateInstance as the factory for new instances.
            PersistentClassesRegistry.RegisterType(typeof(ParameterPortAnnotation), null, fieldInfoArray1, typeof(GeneralAnnotation), new PersistentClassesRegistry.CreateInstance(ParameterPortAnnotation.OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// Parameterless constructor used by the persistence factory and by both
        /// OpenAccessEnhancedNewInstance overloads.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected ParameterPortAnnotation()
        {
        }

        public ParameterPortAnnotation(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Copy constructor reached through CreateElementForCopy; it adds no copying of its own, so
        /// anything the copy receives comes from the base constructor.
        /// </summary>
        protected ParameterPortAnnotation(ParameterPortAnnotation source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        [UncheckedGetter]
        public IORPropertyDescriptor<IParameterDataPrototype> ParameterRef
        {
            get
            {
                // The descriptor is built once per instance and cached, so every later access
                // returns the same descriptor object.
                if (this.parameterRefDescriptor == null)
                {
                    ORPropertyDescriptor<IParameterDataPrototype>.Checks checks3 = new ORPropertyDescriptor<IParameterDataPrototype>.Checks();
                    // The lambdas cast the owner back to this type and call the static accessors,
                    // so reads and writes through the descriptor still go through state-manager
                    // loading and change tracking.
                    ORPropertyDescriptor<IParameterDataPrototype> descriptor2 = new ORPropertyDescriptor<IParameterDataPrototype>("ParameterRef", this, owner => OpenAccessEnhancedGetparameterRef((ParameterPortAnnotation)owner), (owner, value) => OpenAccessEnhancedSetparameterRef((ParameterPortAnnotation)owner, value), checks3, true, true);
                    this.parameterRefDescriptor = descriptor2;
                }
                return this.parameterRefDescriptor;
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Creates the copy through the protected copy constructor.
            return new ParameterPortAnnotation(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base class reads its own content first, so the reader is left positioned where
            // this class's element can follow.
            base.ReadFromXml(reader, header);
            ((IPropertyDescriptor<IParameterDataPrototype>)this.ParameterRef).Clear();
            // Clearing first means that when PARAMETER-REF is missing, the reference ends up empty
            // instead of keeping a value from before the read.
            string elementNamespace = null;
            string elementName = null;
            // Only the current element is checked, and only in the reader's current namespace; any
            // other element leaves the reference cleared.
            if (reader.IsStartElement("PARAMETER-REF", reader.NamespaceURI))
            {
                // The namespace and name found on the element are passed to Set together with the
                // reference content.
                this.ParameterRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out elementNamespace, out elementName), elementNamespace, elementName);
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // A null reference, or one whose export path is null or empty, writes nothing, so such
            // a reference does not survive a write and read round trip.
            if (OpenAccessEnhancedGetparameterRef(this) != null && !string.IsNullOrEmpty(OpenAccessEnhancedGetparameterRef(this).ReferenceState.ExportInformation.Path))
            {
                XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetparameterRef(this), "PARAMETER-REF");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetparameterRef(ParameterPortAnnotation owner)
        {
            StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (openAccessEnhancedStateManager != null)
            {
                // This class's only field sits at offset 0 after the inherited fields.
                int fieldNumber = 0 + ParameterPortAnnotation.OpenAccessEnhancedInheritedFieldCount;
                // When a state manager is attached and the field is not loaded yet, the state
                // manager supplies the value, with the current field value passed to it.
                if (!openAccessEnhancedStateManager.IsLoaded(owner, fieldNumber))
                {
                    return (ObjectReference)openAccessEnhancedStateManager.GetObjectField(owner, fieldNumber, owner.parameterRef);
                }
            }
            // Detached objects, and objects whose field is already loaded, return the field
            // directly.
            return owner.parameterRef;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetparameterRef(ParameterPortAnnotation owner, ObjectReference value)
        {
            StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (openAccessEnhancedStateManager != null)
            {
                // While a state manager is attached, the write goes through it so the change can
                // be tracked, and the field is not assigned here.
                openAccessEnhancedStateManager.SetObjectField(owner, ParameterPortAnnotation.OpenAccessEnhancedInheritedFieldCount + 0, owner.parameterRef, value);
            }
            else
            {
                owner.parameterRef = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Removing the inherited offset maps this class's field to case 0; any other number
            // belongs to a base class.
            switch ((fieldNumber - ParameterPortAnnotation.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    // Takes the value the state manager supplies and stores it in the field.
                    this.parameterRef = (ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
            }
            // Field numbers outside this class's range are handled by the base class.
            base.OpenAccessEnhancedReplaceField(fieldNumber);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch ((fieldNumber - ParameterPortAnnotation.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    // Hands the current field value to the state manager.
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.parameterRef);
                    return;
            }
            base.OpenAccessEnhancedProvideField(fieldNumber);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Factory delegate given to the registry in the static constructor.
            return new ParameterPortAnnotation();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Counts this class's one field plus every inherited managed field, so a derived class
            // can use this number as its own offset.
            return (1 + ParameterPortAnnotation.OpenAccessEnhancedInheritedFieldCount);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            ParameterPortAnnotation annotation1 = new ParameterPortAnnotation();
            // The state manager is attached before the flags are reset.
            annotation1.OpenAccessEnhancedReplaceStateManager(stateManager);
            annotation1.OpenAccessEnhancedReplaceFlags();
            return annotation1;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            ParameterPortAnnotation annotation1 = new ParameterPortAnnotation();
            annotation1.OpenAccessEnhancedReplaceStateManager(stateManager);
            annotation1.OpenAccessEnhancedReplaceFlags();
            return annotation1;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Adds nothing to the base clone; it only casts the result to this type.
            ParameterPortAnnotation annotation1 = (ParameterPortAnnotation)base.OpenAccessEnhancedMemberwiseClone();
            return annotation1;
        }
    }
}
