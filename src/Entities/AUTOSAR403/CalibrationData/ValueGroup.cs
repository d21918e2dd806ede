/*
 * ValueGroup is a persistent calibration-data element that holds an optional multilanguage
 * long-name label and a SwValues child, both stored as fields managed by Telerik OpenAccess.
 * Callers reach the two children through lazily built property descriptors. Those descriptors
 * route every read and write through static get/set helpers, which use the object's state manager
 * when one is attached and the plain field otherwise. ReadFromXml and WriteToXml map an optional
 * LABEL element followed by the SwValues content. The static constructor registers both fields
 * with the persistence registry, numbering them after the fields ARObject already manages.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CalibrationData;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CalibrationData
{
    [ContextID(101, 700, 145)]
    [Persistent]
    public class ValueGroup : ARObject, IValueGroup, IARObject, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, PersistenceCapable
    {
        /// <summary>
        /// Backing fields for the two children; only the static helpers and the Replace/Provide
        /// methods touch them directly, so state-manager tracking is kept when other code goes
        /// through the descriptors.
        /// </summary>
        private MultilanguageLongName label;
        private ICreateablePropertyDescriptor<IMultilanguageLongName> labelDescriptor;
        private SwValues swValues;
        private ICreateablePropertyDescriptor<ISwValues> swValuesDescriptor;
        /// <summary>
        /// Number of managed fields owned by ARObject; this class's field numbers are offsets from
        /// it, so label is this value plus 0 and swValues is this value plus 1.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Set to 2 in the static constructor, matching the two fields this class adds.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IMultilanguageLongName> Label
        {
            get
            {
                // The descriptor is built once per instance and cached. Its getter and setter
                // delegate to the static helpers, and its factory creates a new
                // MultilanguageLongName owned by this ValueGroup.
                if (this.labelDescriptor == (ICreateablePropertyDescriptor<IMultilanguageLongName>) null)
                    this.labelDescriptor = (ICreateablePropertyDescriptor<IMultilanguageLongName>) new CreateablePropertyDescriptor<IMultilanguageLongName, MultilanguageLongName>("Label", (BaseElement) this, (Func<BaseElement, MultilanguageLongName>) (owner => ValueGroup.OpenAccessEnhancedGetlabel((ValueGroup) owner)), (Action<BaseElement, MultilanguageLongName>) ((owner, value) => ValueGroup.OpenAccessEnhancedSetlabel((ValueGroup) owner, value)), (Func<BaseElement, MultilanguageLongName>) (owner => new MultilanguageLongName((BaseElement) (ValueGroup) owner)), (CreateablePropertyDescriptor<IMultilanguageLongName, MultilanguageLongName>.Checks) new CreateablePropertyDescriptor<IMultilanguageLongName, MultilanguageLongName>.Checks(), true, false);
                return this.labelDescriptor;
            }
        }

        [UncheckedGetter]
        public ICreateablePropertyDescriptor<ISwValues> SwValues
        {
            get
            {
                // Same lazy caching as Label; the factory creates a SwValues owned by this
                // ValueGroup.
                if (this.swValuesDescriptor == (ICreateablePropertyDescriptor<ISwValues>) null)
                    this.swValuesDescriptor = (ICreateablePropertyDescriptor<ISwValues>) new CreateablePropertyDescriptor<ISwValues, SwValues>("SwValues", (BaseElement) this, (Func<BaseElement, SwValues>) (owner => ValueGroup.OpenAccessEnhancedGetswValues((ValueGroup) owner)), (Action<BaseElement, SwValues>) ((owner, value) => ValueGroup.OpenAccessEnhancedSetswValues((ValueGroup) owner, value)), (Func<BaseElement, SwValues>) (owner => new SwValues((BaseElement) (ValueGroup) owner)), (CreateablePropertyDescriptor<ISwValues, SwValues>.Checks) new CreateablePropertyDescriptor<ISwValues, SwValues>.Checks(), true, false);
                return this.swValuesDescriptor;
            }
        }

        /// <summary>
        /// Parameterless constructor used by the persistence layer
        /// (OpenAccessEnhancedCreateInstance and OpenAccessEnhancedNewInstance); it sets no owner.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected ValueGroup()
        {
        }

        public ValueGroup(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Copy constructor used by CreateElementForCopy; it only forwards to the ARObject copy
        /// constructor.
        /// </summary>
        protected ValueGroup(ValueGroup source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base((ARObject) source, newOwner, copyProtocol)
        {
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return (BaseElement) new ValueGroup(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The flag is taken before the base call because that call reads from the reader. This
            // way it still describes this element's own start tag.
            bool isEmptyElement = reader.IsEmptyElement;
            base.ReadFromXml(reader, header);
            if (isEmptyElement)
            {
                // An empty element carries no label or values, so the element removes itself
                // rather than stay as an empty group.
                this.Delete();
            }
            else
            {
                // LABEL is optional. When it is present, an existing label is reused, or a new one
                // is created through the descriptor, and it reads its content. SkipOutToNext then
                // moves past the LABEL element.
                if (reader.IsStartElement("LABEL", reader.NamespaceURI))
                {
                    ARObject arObject = (ARObject)this.Label.Value;
                    if (arObject == null)
                        arObject = (ARObject)this.Label.SetNew();
                    arObject.ReadFromXml(reader);
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else if (this.Label.Value != null)
                    this.Label.Clear();
                // SwValues is always created if it is missing and then reads from the current
                // position. As a result, any non-empty ValueGroup that is read will later write
                // SwValues output.
                if (this.SwValues.Value == null)
                    this.SwValues.SetNew();
                ((IARObject)this.SwValues.Value).ReadFromXml(reader);
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            // The LABEL wrapper is written here and the label writes only its content inside it.
            // SwValues gets no wrapper from this method.
            base.WriteToXml(writer);
            if (ValueGroup.OpenAccessEnhancedGetlabel(this) != null)
            {
                writer.WriteStartElement("LABEL");
                ((ARObject)ValueGroup.OpenAccessEnhancedGetlabel(this)).WriteToXml(writer);
                writer.WriteEndElement();
            }
            if (ValueGroup.OpenAccessEnhancedGetswValues(this) == null)
                return;
            ValueGroup.OpenAccessEnhancedGetswValues(this).WriteToXml(writer);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MultilanguageLongName OpenAccessEnhancedGetlabel(ValueGroup owner)
        {
            // With no state manager attached (a transient object), the plain field is the only
            // source.
            StateManager accessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (accessEnhancedStateManager != null)
            {
                // Example: if ARObject manages 5 fields, label is field 5. If that field is not
                // loaded yet, GetObjectField supplies it, given the current field value.
                int fieldNumber = 0 + ValueGroup.OpenAccessEnhancedInheritedFieldCount;
                if (!accessEnhancedStateManager.IsLoaded((PersistenceCapable) owner, fieldNumber))
                    return (MultilanguageLongName) accessEnhancedStateManager.GetObjectField((PersistenceCapable) owner, fieldNumber, (object) owner.label);
            }
            return owner.label;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlabel(ValueGroup owner, MultilanguageLongName value)
        {
            StateManager accessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (accessEnhancedStateManager != null)
            {
                // When attached, the state manager receives both the old and the new value and
                // does the assignment; it is not done here.
                accessEnhancedStateManager.SetObjectField((PersistenceCapable) owner, 0 + ValueGroup.OpenAccessEnhancedInheritedFieldCount, (object) owner.label, (object) value);
            }
            else
            {
                owner.label = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static SwValues OpenAccessEnhancedGetswValues(ValueGroup owner)
        {
            StateManager accessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (accessEnhancedStateManager != null)
            {
                // Same pattern as the label getter, with offset 1. With 5 inherited fields,
                // swValues is field 6.
                int fieldNumber = 1 + ValueGroup.OpenAccessEnhancedInheritedFieldCount;
                if (!accessEnhancedStateManager.IsLoaded((PersistenceCapable) owner, fieldNumber))
                    return (SwValues) accessEnhancedStateManager.GetObjectField((PersistenceCapable) owner, fieldNumber, (object) owner.swValues);
            }
            return owner.swValues;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswValues(ValueGroup owner, SwValues value)
        {
            StateManager accessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
            if (accessEnhancedStateManager != null)
            {
                // Uses the same field number as the getter (inherited count plus 1); the two must
                // stay in step.
                accessEnhancedStateManager.SetObjectField((PersistenceCapable) owner, 1 + ValueGroup.OpenAccessEnhancedInheritedFieldCount, (object) owner.swValues, (object) value);
            }
            else
            {
                owner.swValues = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Converts the absolute field number to this class's offset. Example: with 5 inherited
            // fields, 6 becomes case 1 (swValues), and 3 goes to the base class.
            switch (fieldNumber - ValueGroup.OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // The state manager supplies the new value, which is stored straight into the
                    // field, bypassing the setter helper.
                    this.label = (MultilanguageLongName) this.OpenAccessEnhancedStateManager.ReplacingObjectField((PersistenceCapable) this, fieldNumber);
                    break;
                case 1:
                    this.swValues = (SwValues) this.OpenAccessEnhancedStateManager.ReplacingObjectField((PersistenceCapable) this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Mirror of OpenAccessEnhancedReplaceField: it hands the current field value to the
            // state manager, using the same offsets.
            switch (fieldNumber - ValueGroup.OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField((PersistenceCapable) this, fieldNumber, (object) this.label);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField((PersistenceCapable) this, fieldNumber, (object) this.swValues);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Factory passed to the registry so the persistence layer can create empty instances
            // through the protected constructor.
            return (PersistenceCapable) new ValueGroup();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static ValueGroup()
        {
            // Both counts must be set before registration and before any helper computes a field
            // number.
            ValueGroup.OpenAccessEnhancedSlotCount = 2;
            // Asks ARObject for its own total, so this class's numbering starts right after the
            // base fields.
            ValueGroup.OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            // Fields are looked up by their private names through reflection, so renaming label or
            // swValues breaks the lookup. The array order (label, then swValues) matches offsets 0
            // and 1.
            PersistentClassesRegistry.RegistryFieldInfo[] registryFieldInfos = new PersistentClassesRegistry.RegistryFieldInfo[2]
            {
                new PersistentClassesRegistry.RegistryFieldInfo((FieldInfo) typeof (ValueGroup).GetField("label", BindingFlags.Instance | BindingFlags.NonPublic), false, false, false, "Label"),
                new PersistentClassesRegistry.RegistryFieldInfo((FieldInfo) typeof (ValueGroup).GetField("swValues", BindingFlags.Instance | BindingFlags.NonPublic), false, false, false, "SwValues")
            };
            Type inheritsFrom = typeof (ARObject);
            Type compiledVersionOf = (Type) null;
            // Registers the type with its fields, its base type and its factory; compiledVersionOf
            // is passed as null.
            PersistentClassesRegistry.RegisterType(typeof (ValueGroup), compiledVersionOf, registryFieldInfos, inheritsFrom, new PersistentClassesRegistry.CreateInstance(ValueGroup.OpenAccessEnhancedCreateInstance));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Total managed fields up to and including this class. A subclass would use this as
            // its inherited count, as this class does with ARObject's value.
            return 2 + ValueGroup.OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            // Creates an empty instance, attaches the given state manager, then refreshes its
            // flags. The steps come in this order because the flags are replaced after a state
            // manager is in place.
            ValueGroup valueGroup = new ValueGroup();
            valueGroup.OpenAccessEnhancedReplaceStateManager(stateManager);
            valueGroup.OpenAccessEnhancedReplaceFlags();
            return (PersistenceCapable) valueGroup;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            // Same steps as the overload above, used when no object id is supplied.
            ValueGroup valueGroup = new ValueGroup();
            valueGroup.OpenAccessEnhancedReplaceStateManager(stateManager);
            valueGroup.OpenAccessEnhancedReplaceFlags();
            return (PersistenceCapable) valueGroup;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Adds nothing of its own and defers entirely to ARObject's clone.
            return base.OpenAccessEnhancedMemberwiseClone();
        }
    }
}
