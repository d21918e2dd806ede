/*
 * Holds an ordered list of scale items and an optional default constant, and moves them between
 * memory, XML and the Telerik OpenAccess store. The two public properties hand out lazily built
 * descriptors whose getter, setter and create delegates call the static accessors in the
 * OpenAccess region. Through those accessors, every read and write goes through the object's state
 * manager when one is attached, and through the plain fields otherwise. ReadFromXml and WriteToXml
 * handle COMPU-SCALES before COMPU-DEFAULT-VALUE, after the base element's own content. The static
 * constructor registers both fields with the persistence registry and numbers them after the
 * fields inherited from ARObject.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using System.Collections;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod
{
    [ContextIDAttribute(101, 700, 360), Persistent]
    public class Compu : ARObject, ICompu
    {
        /// <summary>
        /// Built on the first access to CompuScales and reused on every later access.
        /// </summary>
        private ICreateableListDescriptor<ICompuScale> compuScalesDescriptor;
        /// <summary>
        /// Null means no default value. It is read and written through the static accessors so that
        /// an attached state manager sees each access.
        /// </summary>
        private CompuConst compuDefaultValue;
        private ICreateablePropertyDescriptor<ICompuConst> compuDefaultValueDescriptor;
        /// <summary>
        /// Managed field count of ARObject, set once in the static constructor. This class numbers
        /// its fields from here: compuDefaultValue is this value plus 0 and compuScales is this
        /// value plus 1.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount;
        /// <summary>
        /// Starts as an empty list, so an instance with no state manager never exposes a null list.
        /// </summary>
        private IList<CompuScale> compuScales = new List<CompuScale>();

        #region Constructors

        /// <summary>
        /// Used by OpenAccessEnhancedCreateInstance and by both OpenAccessEnhancedNewInstance
        /// overloads.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected Compu()
        {
        }

        public Compu(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Called by CreateElementForCopy; the copying itself is delegated to the base constructor.
        /// </summary>
        protected Compu(Compu source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #endregion

        #region Properties

        public ICreateableListDescriptor<ICompuScale> CompuScales
        {
            get
            {
                if (compuScalesDescriptor == null)
                {
                    #region Checks

                    CreateableListDescriptor<ICompuScale, CompuScale>.Checks checks =
                        new CreateableListDescriptor<ICompuScale, CompuScale>.Checks();

                    #endregion

                    // The getter goes through OpenAccessEnhancedGetcompuScales, so the list is
                    // loaded through the state manager when one is attached. The factory gives
                    // each new CompuScale the owner passed in, which AddNew in ReadFromXml relies
                    // on.
                    CreateableListDescriptor<ICompuScale, CompuScale> descriptor =
                        new CreateableListDescriptor<ICompuScale, CompuScale>("CompuScales", this, owner => OpenAccessEnhancedGetcompuScales((Compu)owner), owner => new CompuScale(owner),
                                checks);
                    compuScalesDescriptor = descriptor;
                }
                return compuScalesDescriptor;
            }
        }

        [UncheckedGetter]
        public ICreateablePropertyDescriptor<ICompuConst> CompuDefaultValue
        {
            get
            {
                if (compuDefaultValueDescriptor == null)
                {
                    #region Checks

                    CreateablePropertyDescriptor<ICompuConst, CompuConst>.Checks checks =
                        new CreateablePropertyDescriptor<ICompuConst, CompuConst>.Checks();

                    #endregion

                    // Reads and writes go through the static accessors. The create delegate builds
                    // a CompuConst owned by this object, which SetNew in ReadFromXml uses.
                    CreateablePropertyDescriptor<ICompuConst, CompuConst> descriptor =
                        new CreateablePropertyDescriptor<ICompuConst, CompuConst>("CompuDefaultValue", this,
                            getter: owner => OpenAccessEnhancedGetcompuDefaultValue((Compu)owner), 
                                setter: (owner, value) => OpenAccessEnhancedSetcompuDefaultValue((Compu)owner, value),
                            create: owner => new CompuConst(owner),
                            checks: checks);
                    compuDefaultValueDescriptor = descriptor;
                }
                return compuDefaultValueDescriptor;
            }
        }

        #endregion

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new Compu(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Clearing first means scales from an earlier read or edit never survive. If
            // COMPU-SCALES is absent, the list ends up empty.
            CompuScales.Clear();
            if (reader.IsStartElement("COMPU-SCALES", reader.NamespaceURI))
            {
                // A self-closing tag without attributes has no children, so the reader only steps
                // past it.
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // Read enters the container and MoveToContent skips whitespace. Each pass then
                    // reads one child into a new scale. For example, two COMPU-SCALE children give
                    // two AddNew calls and a count of 2.
                    reader.Read();
                    reader.MoveToContent();
                    while (reader.NodeType != XmlNodeType.EndElement)
                    {
                        ARObject item = (ARObject)CompuScales.AddNew();
                        item.ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    // Steps past the closing COMPU-SCALES tag, so the next check sees the
                    // following sibling.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // The reader is forward-only, so this check must come after the scales, in the same
            // order WriteToXml uses.
            if (reader.IsStartElement("COMPU-DEFAULT-VALUE", reader.NamespaceURI))
            {
                // An existing default object is reused and filled in place instead of being
                // replaced.
                ARObject item = (ARObject)CompuDefaultValue.Value;
                if (item == null)
                {
                    item = (ARObject)CompuDefaultValue.SetNew();
                }
                item.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                // When the XML has no default value, a stale one is cleared, so the object mirrors
                // the XML just read.
                if (this.CompuDefaultValue.Value != null)
                {
                    this.CompuDefaultValue.Clear();
                }
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);

            // An empty list writes nothing, and that reads back as an empty list because
            // ReadFromXml clears the list first.
            if (CompuScales.Count > 0)
            {
                writer.WriteStartElement("COMPU-SCALES");
                foreach(CompuScale item in CompuScales)
                {
                    // Each item writes only its content, so the wrapping COMPU-SCALE tag is added
                    // here.
                    writer.WriteStartElement("COMPU-SCALE");
                    item.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (OpenAccessEnhancedGetcompuDefaultValue(this) != null)
            {
                writer.WriteStartElement("COMPU-DEFAULT-VALUE");
                OpenAccessEnhancedGetcompuDefaultValue(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }


        #region OpenAccess

        /// <summary>
        /// When a state manager is attached and the field is not loaded yet, the value is fetched
        /// through GetObjectField, with the current field value passed along. In every other case
        /// the field is returned directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static CompuConst OpenAccessEnhancedGetcompuDefaultValue(Compu owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNumber = OpenAccessEnhancedInheritedFieldCount + 0;
                if (!stateManager.IsLoaded(owner, fieldNumber))
                {
                    return (CompuConst)stateManager.GetObjectField(owner, fieldNumber, owner.compuDefaultValue);
                }
            }
            return owner.compuDefaultValue;
        }

        /// <summary>
        /// With a state manager, the old and new values are handed to SetObjectField, and the field
        /// is not assigned here. Without one, the field is assigned directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcompuDefaultValue(Compu owner, CompuConst value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.compuDefaultValue, value);
            }
            else
            {
                owner.compuDefaultValue = value;
            }
        }

        /// <summary>
        /// Same pattern as the default-value getter, using slot offset 1.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<CompuScale> OpenAccessEnhancedGetcompuScales(Compu owner)
        { 
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNumber = OpenAccessEnhancedInheritedFieldCount + 1;
                if (!stateManager.IsLoaded(owner, fieldNumber))
                {
                    return (IList<CompuScale>)stateManager.GetObjectField(owner, fieldNumber, owner.compuScales);
                }
            }
            return owner.compuScales; 
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcompuScales(Compu owner, IList<CompuScale> value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner.compuScales, value);
            }
            else
            {
                owner.compuScales = value;
            }
        }

        /// <summary>
        /// Subtracting the inherited count maps this class's fields to 0 and 1, and any other
        /// number goes to the base. For example, with 5 inherited fields, number 6 maps to 1 and
        /// refreshes compuScales, while number 3 maps to -2 and goes to ARObject.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    compuDefaultValue = (CompuConst)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 1:
                    compuScales = (IList<CompuScale>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    return;
            }
        }

        /// <summary>
        /// Counterpart of OpenAccessEnhancedReplaceField: it hands the current value of the
        /// requested field to the state manager, using the same offset mapping.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.compuDefaultValue);
                    return;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.compuScales);
                    return;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    return;
            }
        }

        /// <summary>
        /// Factory passed to PersistentClassesRegistry.RegisterType in the static constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new Compu();
        }

        /// <summary>
        /// The inherited count must be read from ARObject before registration. The order of
        /// fieldInfos must match the offsets used by the accessors and the two switch methods:
        /// index 0 is compuDefaultValue and index 1 is compuScales.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static Compu()
        { 
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            OpenAccessEnhancedSlotCount = 2;
            PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new PersistentClassesRegistry.RegistryFieldInfo[2];
            fieldInfos[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Compu).GetField("compuDefaultValue", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "CompuDefaultValue");
            fieldInfos[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Compu).GetField("compuScales", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "CompuScales");
            PersistentClassesRegistry.RegisterType(typeof(Compu), null, fieldInfos, typeof(ARObject), OpenAccessEnhancedCreateInstance);
        }

        /// <summary>
        /// Total managed fields up to this class; for example, 5 inherited fields give 7.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 2 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Both overloads create an instance through the parameterless constructor and attach the
        /// state manager before the flags are replaced.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            Compu instance = new Compu();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            Compu instance = new Compu();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        /// <summary>
        /// The class adds no extra cloning logic of its own; it only casts the base clone.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Object OpenAccessEnhancedMemberwiseClone()
        {
            Compu clone = (Compu)base.OpenAccessEnhancedMemberwiseClone();
            return clone;
        }
        #endregion
    }
}
