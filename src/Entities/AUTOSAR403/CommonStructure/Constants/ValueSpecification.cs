/*
 * Abstract persisted base for value specifications that holds one string, the optional
 * SHORT-LABEL, and maps it to and from XML. The label sits in a plain field, but reads and writes
 * outside the ORM callbacks go through the static OpenAccessEnhancedGetshortLabel and
 * OpenAccessEnhancedSetshortLabel pair. That pair either touches the field directly or routes
 * through the object's state manager when one is attached. The static constructor numbers the
 * field right after those ARObject manages, and ReplaceField and ProvideField use that same number
 * when the state manager loads or hands over the value. The ShortLabel descriptor, ReadFromXml and
 * WriteToXml all use the accessor pair, so they act the same whether or not the object is managed.
 */
using System;
using System.ComponentModel;
using System.Xml;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants
{
    /// <summary>
    /// The base of all value specifications (numerical, text, array, record, application,
    /// reference values and constant references). It holds the optional SHORT-LABEL.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public abstract class ValueSpecification : ARObject, IValueSpecification
    {
        /// <summary>
        /// Count of fields ARObject manages; shortLabel takes the next number, so a field number
        /// minus this value is 0 exactly for shortLabel.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount = 1;

        /// <summary>
        /// Backing store of the SHORT-LABEL; ReadFromXml resets it to null when no label is
        /// present.
        /// </summary>
        private string shortLabel;

        /// <summary>
        /// Cache for the ShortLabel descriptor, built on first use and marked so that it is not a
        /// persisted field.
        /// </summary>
        [TransientField]
        private IPrimitiveDescriptor<string> shortLabelDescriptor;

        static ValueSpecification()
        {
            // Read before registering so numbering continues after the base class: if ARObject
            // manages 5 fields, shortLabel becomes field 5 and this class reports 6.
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(ValueSpecification).GetField("shortLabel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ShortLabel"),
            };
            // Registered with ARObject as base type and with no factory, since the class is
            // abstract.
            PersistentClassesRegistry.RegisterType(typeof(ValueSpecification), null, fields, typeof(ARObject));
        }

        /// <summary>Only for the ORM: the persisted fields are filled in afterwards.</summary>
        [Obsolete("Only ORM purposes")]
        protected ValueSpecification()
        {
        }

        /// <summary>A new value specification contained in <paramref name="owner"/>.</summary>
        protected ValueSpecification(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>Deep copy of <paramref name="source"/> contained in <paramref name="newOwner"/>.</summary>
        protected ValueSpecification(ValueSpecification source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The SHORT-LABEL that names the value inside its composite value.</summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> ShortLabel
        {
            get
            {
                // Built once and cached; the lambdas cast the owner back and call the static
                // accessors, so a managed object's label still passes through its state manager.
                return this.shortLabelDescriptor ?? (this.shortLabelDescriptor = new PrimitiveDescriptor<string>(
                    "ShortLabel", this, owner => OpenAccessEnhancedGetshortLabel((ValueSpecification)owner), (owner, value) => OpenAccessEnhancedSetshortLabel((ValueSpecification)owner, value), new PrimitiveDescriptor<string>.Checks(), true, true));
            }
        }

        /// <summary>The value as readable text, e.g. "{1,2,3}" for an array.</summary>
        public abstract string ReadableString();

        /// <summary>The value as it is shown for a constant; a constant reference shows the referenced constant's name instead.</summary>
        public virtual string ReadableConstantString()
        {
            // By default a value shows the same text in both forms; subclasses may override this.
            return this.ReadableString();
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Cleared first, so reading an element that has no SHORT-LABEL leaves no label from an
            // earlier state.
            OpenAccessEnhancedSetshortLabel(this, null);
            if (reader.IsStartElement("SHORT-LABEL", reader.NamespaceURI))
            {
                // An empty element without attributes holds no text; it is skipped and the label
                // stays null.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    OpenAccessEnhancedSetshortLabel(this, reader.ReadElementContentAsString());
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            string label = OpenAccessEnhancedGetshortLabel(this);
            // A null or empty label writes nothing, so an empty label reads back as null.
            if (!string.IsNullOrEmpty(label))
            {
                writer.WriteElementString("SHORT-LABEL", label);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetshortLabel(ValueSpecification owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // The plain field is returned when the object is not managed (flags zero or below, or
            // no state manager) or the slot is already loaded; otherwise the state manager is
            // asked, given the field's current value.
            if (owner.OpenAccessEnhancedFlags <= 0 || stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 0))
            {
                return owner.shortLabel;
            }

            return stateManager.GetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.shortLabel);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetshortLabel(ValueSpecification owner, string value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Only flags of exactly zero or a missing state manager write the field directly;
            // otherwise the state manager receives both the old and the new value.
            if (owner.OpenAccessEnhancedFlags == 0 || stateManager == null)
            {
                owner.shortLabel = value;
                return;
            }

            stateManager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.shortLabel, value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // One own slot on top of the inherited ones, e.g. 6 when ARObject manages 5.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Zero selects this class's slot, whose new value comes from the state manager; any
            // other number is handled by the base class.
            if (fieldNumber - OpenAccessEnhancedInheritedFieldCount == 0)
            {
                this.shortLabel = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            }
            else
            {
                base.OpenAccessEnhancedReplaceField(fieldNumber);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Hands the current label to the state manager for this slot; other numbers go to the
            // base class.
            if (fieldNumber - OpenAccessEnhancedInheritedFieldCount == 0)
            {
                this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.shortLabel);
            }
            else
            {
                base.OpenAccessEnhancedProvideField(fieldNumber);
            }
        }
    }
}
