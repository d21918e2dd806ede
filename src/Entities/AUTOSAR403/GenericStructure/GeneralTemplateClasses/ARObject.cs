/*
 * Carries the CHECKSUM and TIMESTAMP strings of an element's ARXML start tag, and offers shared
 * helpers to find the owning project and to reset cached transient state. Both attributes are
 * persisted as two ORM slots placed after the fields of BaseElement, and they are accessed only
 * through the static accessors. Those accessors bypass the state manager when none is attached.
 * Reading sets the attributes after BaseElement has read the header, using a copy of the header's
 * attribute dictionary. Writing emits them after BaseElement has written its part. Derived classes
 * add their own attributes by overriding the two virtual hooks. A memberwise clone has its
 * transient cache fields cleared.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AutosarTopLevelStructure;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// Root of the AUTOSAR 4.0.3 element classes: carries the CHECKSUM and TIMESTAMP attributes
    /// that every ARXML element may have, and reads and writes the attributes of its start tag
    /// before the classes' content.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public abstract class ARObject : BaseElement, IARObject
    {
        /// <summary>
        /// Offset of this class's slots: checksum is field inherited+0 and timestamp is
        /// inherited+1. For example, if BaseElement manages 3 fields, they are fields 3 and 4 and
        /// the managed count is 5.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount = 2;

        private string checksum;
        private string timestamp;

        static ARObject()
        {
            // The base's managed count is read first, because both field numbers of this class are
            // derived from it.
            OpenAccessEnhancedInheritedFieldCount = BaseElement.OpenAccessEnhancedGetManagedFieldCount();
            const System.Reflection.BindingFlags Fields = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(ARObject).GetField("checksum", Fields), false, true, false, "Checksum"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(ARObject).GetField("timestamp", Fields), false, true, false, "Timestamp"),
            };
            // Unlike the concrete classes, no factory is passed, since an abstract class cannot be
            // instantiated.
            PersistentClassesRegistry.RegisterType(typeof(ARObject), null, fields, typeof(BaseElement));
        }

        /// <summary>Only for the ORM: the persisted fields are filled in afterwards.</summary>
        [Obsolete("Only ORM purposes")]
        protected ARObject()
        {
        }

        /// <summary>A new element contained in <paramref name="owner"/> (null for a standalone element).</summary>
        protected ARObject(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>Deep copy of <paramref name="source"/> contained in <paramref name="newOwner"/>.</summary>
        protected ARObject(ARObject source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>True if the element may be changed (see <see cref="BaseElement.CheckIsWriteable"/>).</summary>
        public bool IsWriteable => this.CheckIsWriteable();

        /// <summary>The project that holds the element's tree; null for an element outside a project.</summary>
        public IProject GetProject()
        {
            // Climbs the Owner chain to the root of the tree. For a chain such as package →
            // AUTOSAR root → project it returns the project; if the root is not an IProject the
            // cast yields null.
            BaseElement element = this;
            while (element.Owner != null)
            {
                element = element.Owner;
            }

            return element as IProject;
        }

        /// <summary>
        /// Resets the transient state (the cached descriptors) of an instance that the ORM created
        /// or cloned, so that its descriptors are built over its own fields.
        /// </summary>
        public void OpenAccessEnhancedEntitySetup()
        {
            // Descriptors are built with the element itself as owner, so after a memberwise copy
            // the cached ones would still point at the source. Setting them to null makes the lazy
            // getters build new descriptors for this instance.
            foreach (System.Reflection.FieldInfo field in TransientFields(this.GetType()))
            {
                field.SetValue(this, null);
            }
        }

        /// <summary>Reads the attributes of the start tag that the reader stands on; the reader stays on the element.</summary>
        public virtual void ReadXmlAttributes(XmlReader reader)
        {
            // GetAttribute returns null for a missing attribute, so an absent CHECKSUM or
            // TIMESTAMP clears any value held before.
            OpenAccessEnhancedSetchecksum(this, reader.GetAttribute("CHECKSUM"));
            OpenAccessEnhancedSettimestamp(this, reader.GetAttribute("TIMESTAMP"));
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // The header's attributes are copied into a new dictionary, so an override that
            // changes the dictionary leaves the header untouched. The virtual overload lets
            // derived classes pick out their own attributes.
            this.ReadXmlAttributes(new Dictionary<string, string>(header.Attributes));
        }

        public override void WriteToXml(XmlWriter writer)
        {
            // XmlWriter accepts attributes only while the start tag is still open. A derived class
            // must therefore call this before it writes any element content.
            base.WriteToXml(writer);
            this.WriteAttributesToXml(writer);
        }

        /// <summary>Reads the attributes of the start tag, as the header read them.</summary>
        protected virtual void ReadXmlAttributes(Dictionary<string, string> attributes)
        {
            // A missing key yields null and clears the field, the same as in the XmlReader
            // overload.
            OpenAccessEnhancedSetchecksum(this, attributes.TryGetValue("CHECKSUM", out string value) ? value : null);
            OpenAccessEnhancedSettimestamp(this, attributes.TryGetValue("TIMESTAMP", out value) ? value : null);
        }

        /// <summary>Writes the attributes into the start tag that the caller wrote; derived classes add theirs after.</summary>
        protected virtual void WriteAttributesToXml(XmlWriter writer)
        {
            // A null attribute is left out of the start tag rather than written as an empty
            // string.
            if (OpenAccessEnhancedGetchecksum(this) != null)
            {
                writer.WriteAttributeString("CHECKSUM", OpenAccessEnhancedGetchecksum(this));
            }

            if (OpenAccessEnhancedGettimestamp(this) != null)
            {
                writer.WriteAttributeString("TIMESTAMP", OpenAccessEnhancedGettimestamp(this));
            }
        }

        private static IEnumerable<System.Reflection.FieldInfo> TransientFields(Type type)
        {
            // Walks from the runtime type up to BaseElement, excluding BaseElement itself.
            // DeclaredOnly makes each class add only its own fields, so no field is returned
            // twice.
            for (Type t = type; t != null && t != typeof(BaseElement); t = t.BaseType)
            {
                foreach (System.Reflection.FieldInfo field in t.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
                {
                    // Only fields marked as transient and of reference type are returned, because
                    // the caller sets each returned field to null.
                    if (field.IsDefined(typeof(TransientFieldAttribute), false) && !field.FieldType.IsValueType)
                    {
                        yield return field;
                    }
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetchecksum(ARObject owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Reads directly unless the flags are positive, a state manager is attached and the
            // checksum slot is not yet loaded.
            if (owner.OpenAccessEnhancedFlags <= 0 || stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 0))
            {
                return owner.checksum;
            }

            return stateManager.GetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.checksum);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetchecksum(ARObject owner, string value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Writes directly when the flags are zero or no state manager exists; otherwise the
            // state manager gets the old and the new checksum.
            if (owner.OpenAccessEnhancedFlags == 0 || stateManager == null)
            {
                owner.checksum = value;
                return;
            }

            stateManager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.checksum, value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGettimestamp(ARObject owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Same rule as the checksum getter, but for slot 1.
            if (owner.OpenAccessEnhancedFlags <= 0 || stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 1))
            {
                return owner.timestamp;
            }

            return stateManager.GetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner.timestamp);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettimestamp(ARObject owner, string value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (owner.OpenAccessEnhancedFlags == 0 || stateManager == null)
            {
                owner.timestamp = value;
                return;
            }

            stateManager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner.timestamp, value);
        }

        /// <summary>The number of fields that the ORM manages for this class and its bases.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Classes deriving directly from ARObject use this total as their inherited count, so
            // their slots start after timestamp.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Slots 0 and 1 are replaced from the state manager; any other number belongs to
            // BaseElement or a class above it and is passed to the base.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.checksum = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 1:
                    this.timestamp = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Mirrors the replace switch, handing the current checksum or timestamp to the state
            // manager.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.checksum);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.timestamp);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            var clone = (ARObject)base.OpenAccessEnhancedMemberwiseClone();
            // Clears the cached descriptors, so the clone's descriptors are built over the clone
            // and not over the source.
            clone.OpenAccessEnhancedEntitySetup();
            return clone;
        }
    }
}
