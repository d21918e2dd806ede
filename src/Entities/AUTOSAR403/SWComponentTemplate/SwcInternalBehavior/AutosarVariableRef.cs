/*
 * Stores, persists and serializes a reference that can point at a variable in three alternative
 * ways: an instance reference through an implementation data type, an instance reference inside an
 * atomic software component type, or a plain local object reference. Callers reach each slot
 * through a lazily built property descriptor, which wraps static get and set accessors. Those
 * accessors route through the OpenAccess state manager when the object is attached and use the raw
 * field otherwise. ReadFromXml and WriteToXml handle the three child elements in one fixed order.
 * GetVariable and CountVariableReferences look through the slots in that same order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableInAtomicSWCTypeInstanceRefSubtypes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;
using System.ComponentModel;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    [ContextIDAttribute(101, 700, 235)]
    [Persistent]
    public class AutosarVariableRef : ARObject, IAutosarVariableRef
    {
        /// <summary>
        /// Backing field for the implementation-data-type instance reference. Code reads and writes
        /// it only through the static OpenAccessEnhanced accessors, so an attached state manager
        /// sees every change.
        /// </summary>
        private ArVariableInImplementationDataInstanceRef autosarVariableInImplDatatype;
        /// <summary>
        /// Cached descriptor, created on the first access to AutosarVariableInImplDatatype and
        /// reused afterwards.
        /// </summary>
        private ICreateablePropertyDescriptor<IArVariableInImplementationDataInstanceRef> autosarVariableInImplDatatypeDescriptor;
        private VariableInAtomicSWCTypeInstanceRef autosarVariableIref;
        private ICreateablePropertyDescriptor<IVariableInAtomicSWCTypeInstanceRef> autosarVariableIrefDescriptor;
        /// <summary>
        /// Holds the local reference as an ObjectReference, which carries a scheme and a path. The
        /// LocalVariableRef descriptor exposes it as an IVariableDataPrototype.
        /// </summary>
        private ObjectReference localVariableRef;
        private IORPropertyDescriptor<IVariableDataPrototype> localVariableRefDescriptor;
        /// <summary>
        /// Number of persistent fields managed by ARObject, set in the static constructor. This
        /// class numbers its own three fields right after it.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Set to 3 in the static constructor, one for each persistent field declared here.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Returns all variables that are set in the <br />
        /// AUTOSAR-VARIABLE-IN-IMPL-DATATYPE, <br />
        /// AUTOSAR-VARIABLE-IREF and <br />
        /// LOCAL-VARIABLE-REF tags
        /// </summary>
        /// <returns></returns>
        private IEnumerable<IIdentifiable> GetAllVariables()
        {
            // Yields the slots in priority order: implementation data type, then component
            // instance reference, then local reference. An instance-reference slot yields only
            // when its object exists, and its target can still be null. The local slot always
            // yields, possibly null, so callers filter out nulls.
            if (AutosarVariableInImplDatatype.Value != null)
                yield return AutosarVariableInImplDatatype.Value.TargetDataPrototypeRef.Value as IIdentifiable;
            if (AutosarVariableIref.Value != null)
                yield return AutosarVariableIref.Value.TargetDataPrototypeRef.Value as IIdentifiable;
            yield return LocalVariableRef.Value;
        }

        /// <summary>
        /// Returns the currently set variable
        /// </summary>
        /// <returns></returns>
        public IIdentifiable GetVariable()
        {
            // Because the sequence is lazy, evaluation stops at the first non-null target. For
            // example, if the implementation-data-type reference exists but has no target and the
            // local reference is set, the local variable is returned. Returns null when all three
            // slots are empty.
            return GetAllVariables().FirstOrDefault(variable => variable != null);
        }

        /// <summary>
        /// Returns the number of variables that are set in the <br />
        /// AUTOSAR-VARIABLE-IN-IMPL-DATATYPE, <br />
        /// AUTOSAR-VARIABLE-IREF and <br />
        /// LOCAL-VARIABLE-REF tags
        /// </summary>
        /// <returns></returns>
        public int CountVariableReferences()
        {
            // Result ranges from 0 to 3; a value above 1 means more than one alternative is filled
            // at once. Unlike GetVariable, this evaluates all three slots.
            return GetAllVariables().Count(variable => variable != null);
        }

        #region Constructors

        /// <summary>
        /// <b>ONLY ORM purposes!</b> Constructor declared <c>protected</c> to keep internal.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected AutosarVariableRef()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the AutosarVariableRef class.
        /// </summary>
        /// <param name="owner"></param>
        public AutosarVariableRef( BaseElement owner )
            : base( owner )
        {
        }

        /// <summary>
        /// Initializes a new instance of the AutosarVariableRef class as a copy of the specified AutosarVariableRef instance.
        /// </summary>
        /// <param name = "source">The AutosarVariableRef instance to clone.</param>
        /// <param name = "newOwner">The owner of the new root element.</param>
        /// <param name = "copyProtocol">The copy protocol used for the copy process.</param>
        protected AutosarVariableRef(AutosarVariableRef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base((ARObject) source, newOwner, copyProtocol)
        {
        }

        #endregion

        #region Descriptors

        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IArVariableInImplementationDataInstanceRef> AutosarVariableInImplDatatype
        {
            get
            {
                // Built on first use and cached. The getter and setter lambdas delegate to the
                // static ORM accessors. The third lambda is the factory that SetNew uses, and it
                // creates the child with this object as its owner. The casts through object
                // convert the descriptor's owner parameter back to this class.
                return this.autosarVariableInImplDatatypeDescriptor ?? (this.autosarVariableInImplDatatypeDescriptor = new CreateablePropertyDescriptor<IArVariableInImplementationDataInstanceRef, ArVariableInImplementationDataInstanceRef>(
                   "AutosarVariableInImplDatatype", 
                   this, 
                   owner => OpenAccessEnhancedGetautosarVariableInImplDatatype((AutosarVariableRef)(object)owner),
            (owner, value) => OpenAccessEnhancedSetautosarVariableInImplDatatype((AutosarVariableRef)(object)owner, value),
                   owner => new ArVariableInImplementationDataInstanceRef((BaseElement)(AutosarVariableRef)(object)owner),
                   new CreateablePropertyDescriptor<IArVariableInImplementationDataInstanceRef, ArVariableInImplementationDataInstanceRef>.Checks(),
                   true,
                   false));
            }
        }

        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IVariableInAtomicSWCTypeInstanceRef> AutosarVariableIref
        {
            get
            {
                // Same lazy pattern as AutosarVariableInImplDatatype, bound to the component
                // instance-reference field and its own factory.
                return this.autosarVariableIrefDescriptor ?? (this.autosarVariableIrefDescriptor = new CreateablePropertyDescriptor<IVariableInAtomicSWCTypeInstanceRef, VariableInAtomicSWCTypeInstanceRef>(
                   "AutosarVariableIref", 
                   this, 
                   owner => OpenAccessEnhancedGetautosarVariableIref((AutosarVariableRef)(object)owner),
                  (owner, value) => OpenAccessEnhancedSetautosarVariableIref((AutosarVariableRef)(object)owner, value),
                   owner => new VariableInAtomicSWCTypeInstanceRef((BaseElement)(AutosarVariableRef)(object)owner),
                   new CreateablePropertyDescriptor<IVariableInAtomicSWCTypeInstanceRef, VariableInAtomicSWCTypeInstanceRef>.Checks(),
                   true,
                   false));
            }
        }

        [UncheckedGetter]
        public IORPropertyDescriptor<IVariableDataPrototype> LocalVariableRef
        {
            get
            {
                // The reference descriptor takes no factory, because this slot stores a reference
                // to an existing prototype rather than an owned child.
                return this.localVariableRefDescriptor ?? (this.localVariableRefDescriptor = new ORPropertyDescriptor<IVariableDataPrototype>(
                    "LocalVariableRef", 
                    this, 
                    owner => OpenAccessEnhancedGetlocalVariableRef((AutosarVariableRef)(object)owner),
                  (owner, value) => OpenAccessEnhancedSetlocalVariableRef((AutosarVariableRef)(object)owner, value),
                    new ORPropertyDescriptor<IVariableDataPrototype>.Checks(),
                    true,
                    false));
            }
        }

        #endregion

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Delegates to the protected copy constructor, which only forwards to the ARObject
            // copy constructor.
            return new AutosarVariableRef(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base reads its own elements first, which leaves the reader at the children
            // handled below. Those children must therefore appear after the base content.
            base.ReadFromXml(reader, header);

            // An existing child is reused so its content is refreshed in place. If the tag is
            // absent, an existing value is cleared so that a stale value does not survive a
            // re-read.
            if (reader.IsStartElement("AUTOSAR-VARIABLE-IN-IMPL-DATATYPE", reader.NamespaceURI))
            {
                var childElement = AutosarVariableInImplDatatype.Value ?? AutosarVariableInImplDatatype.SetNew();
                childElement.ReadFromXml(reader);
                // Called after the child has consumed its content and before the next sibling tag
                // is tested.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (AutosarVariableInImplDatatype.Value != null)
            {
                AutosarVariableInImplDatatype.Clear();
            }

            // Tested only after the previous tag, so input listing the tags in another order would
            // not be matched.
            if (reader.IsStartElement("AUTOSAR-VARIABLE-IREF", reader.NamespaceURI))
            {
                var childElement = AutosarVariableIref.Value ?? AutosarVariableIref.SetNew();
                childElement.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (AutosarVariableIref.Value != null)
            {
                AutosarVariableIref.Clear();
            }

            // Unlike the two owned children, the local reference is cleared every time and then
            // set again only if its tag is present.
            LocalVariableRef.Clear();
            if (reader.IsStartElement("LOCAL-VARIABLE-REF", reader.NamespaceURI))
            {
                string scheme, path;
                // The reader helper returns the reference content and fills scheme and path, and
                // all three are passed to Set together.
                LocalVariableRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out scheme, out path), scheme, path);
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);

            // Children are written in the same order that ReadFromXml tests them, so a written
            // document reads back into the same slots.
            if (AutosarVariableInImplDatatype.Value != null)
            {
                writer.WriteStartElement("AUTOSAR-VARIABLE-IN-IMPL-DATATYPE");
                AutosarVariableInImplDatatype.Value.WriteToXml(writer);
                writer.WriteEndElement();
            }
            if (AutosarVariableIref.Value != null)
            {
                writer.WriteStartElement("AUTOSAR-VARIABLE-IREF");
                AutosarVariableIref.Value.WriteToXml(writer);
                writer.WriteEndElement();
            }
            // The local reference is written only when it exists and has a non-empty export path.
            // A reference without a path is dropped on export.
            if (OpenAccessEnhancedGetlocalVariableRef(this) != null && !string.IsNullOrEmpty(OpenAccessEnhancedGetlocalVariableRef(this).ReferenceState.ExportInformation.Path))
            {
                XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetlocalVariableRef(this), "LOCAL-VARIABLE-REF");
            }
        }

        #region ORM

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ArVariableInImplementationDataInstanceRef OpenAccessEnhancedGetautosarVariableInImplDatatype(AutosarVariableRef owner)
        {
      StateManager sm = owner.OpenAccessEnhancedStateManager;
      if (sm != null)
      {
        // The field index is the inherited count plus this field's offset. For example, if
        // ARObject managed 5 fields, this one would be 5, the instance reference 6 and the local
        // reference 7.
        int idx = AutosarVariableRef.OpenAccessEnhancedInheritedFieldCount + 0;
        // If the state manager has not loaded the field yet, it supplies the value. Otherwise, and
        // whenever the object is detached, the raw field is returned.
        if (!sm.IsLoaded(owner, idx))
          return (ArVariableInImplementationDataInstanceRef)sm.GetObjectField(owner, idx, owner.autosarVariableInImplDatatype);
      }
      return owner.autosarVariableInImplDatatype;
    }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetautosarVariableInImplDatatype(AutosarVariableRef owner, ArVariableInImplementationDataInstanceRef value)
        {
      StateManager sm = owner.OpenAccessEnhancedStateManager;
      if (sm != null)
      {
        // When attached, the state manager receives both the current and the new value and
        // performs the assignment itself. The field is assigned directly only when there is no
        // state manager.
        sm.SetObjectField(owner, AutosarVariableRef.OpenAccessEnhancedInheritedFieldCount + 0, owner.autosarVariableInImplDatatype, value);
      }
      else
        owner.autosarVariableInImplDatatype = value;
    }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static VariableInAtomicSWCTypeInstanceRef OpenAccessEnhancedGetautosarVariableIref(AutosarVariableRef owner)
        {
      StateManager sm = owner.OpenAccessEnhancedStateManager;
      if (sm != null)
      {
        // Offset 1 must match the registry array entry and the switch cases below.
        int idx = AutosarVariableRef.OpenAccessEnhancedInheritedFieldCount + 1;
        if (!sm.IsLoaded(owner, idx))
          return (VariableInAtomicSWCTypeInstanceRef)sm.GetObjectField(owner, idx, owner.autosarVariableIref);
      }
      return owner.autosarVariableIref;
    }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetautosarVariableIref(AutosarVariableRef owner, VariableInAtomicSWCTypeInstanceRef value)
        {
      StateManager sm = owner.OpenAccessEnhancedStateManager;
      if (sm != null)
      {
        sm.SetObjectField(owner, AutosarVariableRef.OpenAccessEnhancedInheritedFieldCount + 1, owner.autosarVariableIref, value);
      }
      else
        owner.autosarVariableIref = value;
    }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetlocalVariableRef(AutosarVariableRef owner)
        {
      StateManager sm = owner.OpenAccessEnhancedStateManager;
      if (sm != null)
      {
        // Offset 2, the local reference, is kept consistent with the same registry order.
        int idx = AutosarVariableRef.OpenAccessEnhancedInheritedFieldCount + 2;
        if (!sm.IsLoaded(owner, idx))
          return (ObjectReference)sm.GetObjectField(owner, idx, owner.localVariableRef);
      }
      return owner.localVariableRef;
    }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlocalVariableRef(AutosarVariableRef owner, ObjectReference value)
        {
      StateManager sm = owner.OpenAccessEnhancedStateManager;
      if (sm != null)
      {
        sm.SetObjectField(owner, AutosarVariableRef.OpenAccessEnhancedInheritedFieldCount + 2, owner.localVariableRef, value);
      }
      else
        owner.localVariableRef = value;
    }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // Converts the absolute field number to this class's offset. Numbers below the inherited
      // count give a negative offset and fall to the base class. For example, with 5 inherited
      // fields, field 6 is offset 1 and replaces autosarVariableIref.
      switch (fieldNumber - AutosarVariableRef.OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          autosarVariableInImplDatatype = (ArVariableInImplementationDataInstanceRef)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          break;
        case 1:
          autosarVariableIref = (VariableInAtomicSWCTypeInstanceRef)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          break;
        case 2:
          localVariableRef = (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          break;
        default:
          base.OpenAccessEnhancedReplaceField(fieldNumber);
          break;
      }
    }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      // Mirrors the replace switch and hands the current field value to the state manager for the
      // matching offset.
      switch (fieldNumber - AutosarVariableRef.OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, autosarVariableInImplDatatype);
          break;
        case 1:
          OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, autosarVariableIref);
          break;
        case 2:
          OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, localVariableRef);
          break;
        default:
          base.OpenAccessEnhancedProvideField(fieldNumber);
          break;
      }
    }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Factory registered with the persistence registry. It uses the parameterless ORM-only
            // constructor.
            return new AutosarVariableRef();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static AutosarVariableRef()
        {
      // Runs once per type. The inherited count comes from ARObject before registration, because
      // every field index depends on it.
      OpenAccessEnhancedSlotCount = 3;
      OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
      // Array positions 0 to 2 define the field offsets used by the accessors and switches. The
      // reflection names must equal the private field names, or GetField finds nothing.
      PersistentClassesRegistry.RegistryFieldInfo[] infoArray = new PersistentClassesRegistry.RegistryFieldInfo[3];
      infoArray[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof (AutosarVariableRef).GetField("autosarVariableInImplDatatype", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "AutosarVariableInImplDatatype");
      infoArray[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof (AutosarVariableRef).GetField("autosarVariableIref", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "AutosarVariableIref");
      infoArray[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof (AutosarVariableRef).GetField("localVariableRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "LocalVariableRef");
      System.Type persistentSuperClass = typeof (ARObject);
      // A null id class is passed to the registry together with ARObject as the persistent
      // superclass.
      System.Type idClass = null;
      PersistentClassesRegistry.RegisterType(typeof (AutosarVariableRef), idClass, infoArray, persistentSuperClass, new PersistentClassesRegistry.CreateInstance(AutosarVariableRef.OpenAccessEnhancedCreateInstance));
    }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // A subclass would call this to learn where its own field numbering starts. For
            // example, 5 inherited fields plus 3 gives 8.
            return 3 + AutosarVariableRef.OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // The id argument is not used; this overload does the same as the one without an id.
            AutosarVariableRef instance = new AutosarVariableRef();
      instance.OpenAccessEnhancedReplaceStateManager(stateManager);
      instance.OpenAccessEnhancedReplaceFlags();
      return instance;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            // Each new instance gets the state manager before its flags are replaced.
            AutosarVariableRef instance = new AutosarVariableRef();
      instance.OpenAccessEnhancedReplaceStateManager(stateManager);
      instance.OpenAccessEnhancedReplaceFlags();
      return instance;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override System.Object OpenAccessEnhancedMemberwiseClone()
        {
            // Adds nothing beyond the base clone and only casts the result to this type.
            AutosarVariableRef obj = (AutosarVariableRef) base.OpenAccessEnhancedMemberwiseClone();
      return obj;
        }

        #endregion
    }
}
