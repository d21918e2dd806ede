/*
 * Persisted filter element whose content beyond what ARObject reads is kept as one opaque XML
 * string. ReadFromXml lets the base read first and stores what the reader still holds; WriteToXml
 * writes the base part and then that string back. The string is the only field this class adds to
 * the ORM. Outside the ORM callbacks it is read and written through the static
 * OpenAccessEnhancedGetcontent and OpenAccessEnhancedSetcontent pair, which bypass or use the
 * state manager depending on whether the object is managed. Copying runs through
 * CreateElementForCopy and the copy constructor, which carries the string over.
 */
using System;
using System.ComponentModel;
using System.Xml;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Filter
{
    /// <summary>
    /// The filter of a nonqueued receiver com spec (FILTER: DATA-FILTER-TYPE, MASK, X, MIN, MAX,
    /// OFFSET, PERIOD). The model does not break its content down: it keeps it as read and writes
    /// it back unchanged.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class DataFilter : ARObject, IDataFilter
    {
        /// <summary>
        /// Count of ARObject's managed fields; content is numbered right after them, so fieldNumber
        /// minus this value is 0 for it.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount = 1;

        /// <summary>
        /// Raw XML of the element's remaining content; null until read or set.
        /// </summary>
        private string content;

        static DataFilter()
        {
            // Must be read before registering so that content is numbered after ARObject's fields.
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(DataFilter).GetField("content", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Content"),
            };
            // The factory creates an instance with the parameterless constructor, which leaves all
            // fields for the ORM to fill.
            PersistentClassesRegistry.RegisterType(typeof(DataFilter), null, fields, typeof(ARObject), () => new DataFilter());
        }

        /// <summary>Only for the ORM: the persisted fields are filled in afterwards.</summary>
        [Obsolete("Only ORM purposes")]
        protected DataFilter()
        {
        }

        /// <summary>A new, empty filter contained in <paramref name="owner"/>.</summary>
        public DataFilter(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>Deep copy of <paramref name="source"/> contained in <paramref name="newOwner"/>.</summary>
        protected DataFilter(DataFilter source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
            // Both accessors are used, so a managed source's content is fetched through its state
            // manager and the copy stores it through its own.
            OpenAccessEnhancedSetcontent(this, OpenAccessEnhancedGetcontent(source));
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Overriding this keeps the copy a DataFilter and sends it through the copy
            // constructor above.
            return new DataFilter(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Runs after the base has read its part, so the stored string starts where the base
            // reading stopped.
            OpenAccessEnhancedSetcontent(this, XmlFragment.ReadRemaining(reader));
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // Written after the base part, the same order in which it was read, so the element's
            // children keep their order.
            XmlFragment.Write(writer, OpenAccessEnhancedGetcontent(this));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcontent(DataFilter owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Returns the plain field when the object is not managed or the slot is loaded;
            // otherwise the state manager supplies the value.
            if (owner.OpenAccessEnhancedFlags <= 0 || stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 0))
            {
                return owner.content;
            }

            return stateManager.GetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.content);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcontent(DataFilter owner, string value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Flags of exactly zero or no state manager write the field directly; otherwise the
            // state manager gets the old and the new value.
            if (owner.OpenAccessEnhancedFlags == 0 || stateManager == null)
            {
                owner.content = value;
                return;
            }

            stateManager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.content, value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // One slot for content on top of ARObject's, e.g. 6 when ARObject manages 5.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Zero selects the content slot; the state manager supplies its new value. Other
            // numbers belong to the base class.
            if (fieldNumber - OpenAccessEnhancedInheritedFieldCount == 0)
            {
                this.content = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
            }
            else
            {
                base.OpenAccessEnhancedReplaceField(fieldNumber);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            if (fieldNumber - OpenAccessEnhancedInheritedFieldCount == 0)
            {
                // Hands the current content to the state manager for this slot.
                this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.content);
            }
            else
            {
                base.OpenAccessEnhancedProvideField(fieldNumber);
            }
        }
    }
}
