/*
 * Models a documentation chapter whose name parts are handled by MultilanguageReferrable and whose
 * remaining content is kept as one raw XML string. On reading, the base consumes the SHORT-NAME
 * and LONG-NAME part first, and everything after that is stored as a fragment, or null for an
 * empty element. Writing emits the base part and then the fragment, so the order survives a round
 * trip. The string is one ORM-managed field, reached through static get and set helpers that
 * either use the field or go through the state manager, and ContentXml wraps those helpers.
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

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Chapters
{
    /// <summary>
    /// A chapter of documentation (SW-FEATURE-DEF, SW-TEST-DESC...): after its SHORT-NAME and
    /// LONG-NAME, its content (topics, sub-chapters, paragraphs...) is kept as XML text and
    /// written back as it was read.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class Chapter : MultilanguageReferrable, IChapter
    {
        /// <summary>
        /// Count of fields managed by MultilanguageReferrable and its bases; content takes the next
        /// number after them.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount = 1;

        /// <summary>
        /// The raw XML after the chapter's names. All code here reaches it through the static
        /// helpers, except the ORM's replace and provide hooks.
        /// </summary>
        private string content;

        /// <summary>
        /// Cached descriptor for ContentXml, made on first access and kept out of the registered
        /// persistent fields.
        /// </summary>
        [TransientField]
        private IPrimitiveDescriptor<string> contentXmlDescriptor;

        static Chapter()
        {
            // Must be read before this class's count is asked for: if the base reports 7, content
            // is field 7 and OpenAccessEnhancedGetManagedFieldCount returns 8.
            OpenAccessEnhancedInheritedFieldCount = MultilanguageReferrable.OpenAccessEnhancedGetManagedFieldCount();
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(Chapter).GetField("content", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ContentXml"),
            };
            PersistentClassesRegistry.RegisterType(typeof(Chapter), null, fields, typeof(MultilanguageReferrable), () => new Chapter());
        }

        [Obsolete("Only ORM purposes")]
        protected Chapter()
        {
        }

        /// <summary>A new chapter with a default name in <paramref name="owner"/>.</summary>
        public Chapter(BaseElement owner)
            : base(ElementNameHelper.CreateNewDefaultName(owner, "Chapter"), owner)
        {
        }

        /// <summary>
        /// Copy constructor used by CreateElementForCopy; the content is not copied here, only the
        /// base part is handed the source and protocol.
        /// </summary>
        protected Chapter(Chapter source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The content of the chapter after its LONG-NAME as XML text; null if it has none.</summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> ContentXml
        {
            get
            {
                // Created lazily and reused; its getter and setter call the static helpers, so
                // edits through the descriptor and XML reading share one path.
                return this.contentXmlDescriptor ?? (this.contentXmlDescriptor = new PrimitiveDescriptor<string>(
                    "ContentXml", this, owner => OpenAccessEnhancedGetcontent((Chapter)owner), (owner, value) => OpenAccessEnhancedSetcontent((Chapter)owner, value), new PrimitiveDescriptor<string>.Checks(), true, false));
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new Chapter(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // The base must run first so that only the content after the names is left in the
            // reader; an empty element sets content to null.
            OpenAccessEnhancedSetcontent(this, header.IsEmpty ? null : XmlFragment.ReadRemaining(reader));
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // Writes the base part first so the fragment follows the names, as it was read.
            XmlFragment.Write(writer, OpenAccessEnhancedGetcontent(this));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcontent(Chapter owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Direct field read unless the object has positive flags, a state manager and the
            // field not yet loaded; in that case the state manager supplies the value.
            if (owner.OpenAccessEnhancedFlags <= 0 || stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 0))
            {
                return owner.content;
            }

            return stateManager.GetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.content);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcontent(Chapter owner, string value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // With zero flags or no state manager the field is assigned; otherwise only the state
            // manager is called, with the old and the new value.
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
            // Subclasses of Chapter would start their field numbers at this total.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Slot 0 after the inherited fields is content; all other numbers are passed up to the
            // base.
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
                // Gives the state manager the stored value as it is, without the lazy-load check
                // of the getter.
                this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.content);
            }
            else
            {
                base.OpenAccessEnhancedProvideField(fieldNumber);
            }
        }
    }
}
