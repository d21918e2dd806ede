/*
 * Holds an AUTOSAR value list of plain doubles and numerical variation points, and makes it
 * persistent through Telerik OpenAccess and readable and writable as XML. The public descriptor
 * properties are created lazily, cached, and reach the underlying lists only through the static
 * OpenAccessEnhancedGet accessors, so a managed instance loads a field before it is used.
 * Persisted fields are numbered 0 to 2 after the fields inherited from ARObject, and that same
 * offset appears in the accessors, the Replace and Provide dispatchers and the order of the
 * registry array in the static constructor. ReadFromXml fills the lists from child elements, while
 * WriteToXml emits them from the ordered mixed-content list.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    /// <summary>
    /// A list of a floating type or an integer type used on implementation level, i.e. on ApplicationDataType or ImplementationDataType "level",
    /// and additionally used in conjunction with algorithms (e.g. for a curve axis).
    /// </summary>
    [ContextID(101, 700, 143)]
    [Persistent]
    public class ValueList : ARObject, IValueList
    {
        /// <summary>
        /// Number of managed fields ARObject already uses, set once in the static constructor;
        /// every local field number is this value plus 0, 1 or 2.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Default constructor for persistence purposes and for instanciation of the object by the parser,
        /// not intended to be used for manual object creation!
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected ValueList()
        {
        }

        /// <summary>
        /// Creates an empty ValueList object, owned by owner.
        /// </summary>
        public ValueList(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        protected ValueList(ValueList source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        IMixedContentDescriptor mixedContentDescriptor;

        /// <summary>
        /// The getter builds the descriptor on first access and then returns the cached instance,
        /// so every caller shares one descriptor per object.
        /// </summary>
        [UncheckedGetter]
        public IMixedContentDescriptor MixedContent
        {
            get
            {
                if (mixedContentDescriptor == null)
                {
                    // The delegate receives the owner and reads the list through
                    // OpenAccessEnhancedGetmixedContent, so an unloaded persistent field is
                    // fetched from the state manager rather than read directly from the raw field.
                    MixedContentDescriptor descriptor = new MixedContentDescriptor("MixedContent", this, owner => OpenAccessEnhancedGetmixedContent((ValueList)owner), true);

                    mixedContentDescriptor = descriptor;
                }
                return mixedContentDescriptor;
            }
        }

        /// <summary>
        /// Persisted as local field 0; it keeps the elements in document order and is what
        /// WriteToXml walks to produce output.
        /// </summary>
        IList<MixedContentElement> mixedContent = new List<MixedContentElement>();

        /// <summary>
        /// Cached descriptor for Vf; it stays null until the Vf getter first runs.
        /// </summary>
        ICreateableListDescriptor<INumericalValueVariationPoint> vfDescriptor;

        /// <summary>
        /// Persisted as local field 2, even though it is declared after mixedContent and before v.
        /// </summary>
        IList<NumericalValueVariationPoint> vf = new List<NumericalValueVariationPoint>();

        public ICreateableListDescriptor<INumericalValueVariationPoint> Vf
        {
            get
            {
                if (vfDescriptor == null)
                {
                    CreateableListDescriptor<INumericalValueVariationPoint, NumericalValueVariationPoint>.Checks checks = new CreateableListDescriptor<INumericalValueVariationPoint, NumericalValueVariationPoint>.Checks();

                    // Reads go through OpenAccessEnhancedGetvf, and new items are built by the
                    // NumericalValueVariationPoint constructor with this object as owner; the
                    // MixedContent descriptor of the owner is handed over as well.
                    CreateableListDescriptor<INumericalValueVariationPoint, NumericalValueVariationPoint> descriptor = new CreateableListDescriptor<INumericalValueVariationPoint, NumericalValueVariationPoint>("Vf", this, owner => OpenAccessEnhancedGetvf((ValueList)owner), owner => new NumericalValueVariationPoint((ValueList)owner), checks, true, owner => ((ValueList)owner).MixedContent, (byte)0, (byte)255);

                    vfDescriptor = descriptor;
                }
                return vfDescriptor;
            }
        }

        IPrimitiveListDescriptor<double> vDesriptor;

        /// <summary>
        /// Persisted as local field 1 and holds the plain double values.
        /// </summary>
        TrackedList<double> v = new TrackedList<double>();

        [UncheckedGetter]
        public IPrimitiveListDescriptor<double> V
        {
            get
            {
                if (vDesriptor == null)
                {
                    PrimitiveListDescriptor<double>.Checks checks = new PrimitiveListDescriptor<double>.Checks();

                    // Wired like the Vf descriptor but for primitive doubles, reading through
                    // OpenAccessEnhancedGetv and also given the owner's MixedContent descriptor.
                    PrimitiveListDescriptor<double> descriptor = new PrimitiveListDescriptor<double>("V", this, owner => OpenAccessEnhancedGetv((ValueList)owner), checks, true, owner => ((ValueList)owner).MixedContent, (byte)0, (byte)255);

                    vDesriptor = descriptor;
                }
                return vDesriptor;
            }
        }

        /// <summary>
        /// Copying relies on the protected copy constructor, which passes the source, the new owner
        /// and the copy protocol on to the ARObject copy constructor.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ValueList(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // Both lists are emptied first, so reading into an existing object replaces its values
            // instead of appending to them.
            Vf.Clear();
            V.Clear();
            // Reading stops as soon as the reader is no longer on an element start, for example at
            // the parent's end tag.
            while (reader.NodeType == XmlNodeType.Element)
            {
                switch (reader.LocalName)
                {
                    case "VF":
                        ((ARObject)Vf.AddNew()).ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                        break;
                    case "V":
                        // ReadElementContentAsDouble parses the text and advances the reader past
                        // the element, so no further skip is needed.
                        V.Add(reader.ReadElementContentAsDouble());
                        break;
                    default:
                        // An unrecognised element ends the read and leaves the reader on it, so
                        // the caller can go on parsing from that position.
                        return;
                }
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            // Content inherited from ARObject is written before any of this object's own elements.
            base.WriteToXml(writer);
            if (OpenAccessEnhancedGetmixedContent(this) != null)
            {
                foreach (MixedContentElement current in OpenAccessEnhancedGetmixedContent(this))
                {
                    // Entries tagged with the attribute "MixedContent" are written without a
                    // wrapping element; all other entries are wrapped in an element named by
                    // XmlElementName.
                    if (current.ArAttribute != "MixedContent")
                    {
                        writer.WriteStartElement(current.XmlElementName());
                    }
                    XmlReaderHelper.WriteMixedContent(current, writer);
                    if (current.ArAttribute != "MixedContent")
                    {
                        writer.WriteEndElement();
                    }
                }
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<MixedContentElement> OpenAccessEnhancedGetmixedContent(ValueList owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int openAccessEnhancedFieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, openAccessEnhancedFieldNo))
                {
                    return (IList<MixedContentElement>)stateManager.GetObjectField(owner, openAccessEnhancedFieldNo, owner.mixedContent);
                }
            }
            return owner.mixedContent;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmixedContent(ValueList owner, IList<MixedContentElement> value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.mixedContent, value);
            }
            else
            {
                owner.mixedContent = value;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static TrackedList<double> OpenAccessEnhancedGetv(ValueList owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int openAccessEnhancedFieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, openAccessEnhancedFieldNo))
                {
                    return (TrackedList<double>)stateManager.GetObjectField(owner, openAccessEnhancedFieldNo, owner.v);
                }
            }
            return owner.v;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetv(ValueList owner, TrackedList<double> value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.v, value);
            }
            else
            {
                owner.v = value;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<NumericalValueVariationPoint> OpenAccessEnhancedGetvf(ValueList owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int openAccessEnhancedFieldNo = 2 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, openAccessEnhancedFieldNo))
                {
                    return (IList<NumericalValueVariationPoint>)stateManager.GetObjectField(owner, openAccessEnhancedFieldNo, owner.vf);
                }
            }
            return owner.vf;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvf(ValueList owner, IList<NumericalValueVariationPoint> value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.vf, value);
            }
            else
            {
                owner.vf = value;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // The absolute field number is turned back into a local index. For example, if
            // ARObject manages 4 fields, number 5 gives 1 and replaces v, while any number below 4
            // gives a negative index and goes to the base class.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    mixedContent = (IList<MixedContentElement>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 1:
                    v = (TrackedList<double>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 2:
                    vf = (IList<NumericalValueVariationPoint>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    return;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Uses the same local numbering as ReplaceField to give the current raw field value to
            // the state manager; inherited fields are passed on to ARObject.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, mixedContent);
                    return;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, v);
                    return;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, vf);
                    return;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    return;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new ValueList();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static ValueList()
        {
            // The inherited count must come from ARObject before any field number is computed,
            // because all the accessors add it to their local index.
            OpenAccessEnhancedSlotCount = 3;
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            // The array order mixedContent, v, vf must match the local numbers 0, 1 and 2 used
            // throughout the class; reordering it without updating the accessors would map
            // persisted fields to the wrong members.
            PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new PersistentClassesRegistry.RegistryFieldInfo[]
			{
				new PersistentClassesRegistry.RegistryFieldInfo(typeof(ValueList).GetField("mixedContent", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "MixedContent"),
				new PersistentClassesRegistry.RegistryFieldInfo(typeof(ValueList).GetField("v", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "V"),
				new PersistentClassesRegistry.RegistryFieldInfo(typeof(ValueList).GetField("vf", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Vf")
			};
            Type baseType = typeof(ARObject);
            Type type = null;
            PersistentClassesRegistry.RegisterType(typeof(ValueList), type, fieldInfos, baseType, new PersistentClassesRegistry.CreateInstance(ValueList.OpenAccessEnhancedCreateInstance));
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 3 + OpenAccessEnhancedInheritedFieldCount;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            ValueList persistenceCapable = new ValueList();
            persistenceCapable.OpenAccessEnhancedReplaceStateManager(stateManager);
            persistenceCapable.OpenAccessEnhancedReplaceFlags();
            return persistenceCapable;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            ValueList persistenceCapable = new ValueList();
            persistenceCapable.OpenAccessEnhancedReplaceStateManager(stateManager);
            persistenceCapable.OpenAccessEnhancedReplaceFlags();
            return persistenceCapable;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            ValueList clone = (ValueList)base.OpenAccessEnhancedMemberwiseClone();
            return clone;
        }
    }
}
