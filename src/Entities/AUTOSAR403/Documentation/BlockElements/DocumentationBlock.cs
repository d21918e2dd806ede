/*
 * Keeps the inner elements of a documentation block as one unparsed XML string, so they can be
 * written out unchanged. ReadFromXml lets the base read its part of the element and then stores
 * the rest as a fragment, or null for an empty element. WriteToXml writes the base part and then
 * that fragment, in the same order. The string sits in one ORM-managed field that is reached only
 * through static get and set helpers. Those helpers either touch the field directly or go through
 * the ORM's state manager, and the ContentXml descriptor wraps them.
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

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.BlockElements
{
    /// <summary>
    /// A block of documentation (INTRODUCTION, ANNOTATION-TEXT...): its paragraphs, lists,
    /// figures... are kept as their XML text and written back as they were read.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class DocumentationBlock : ARObject, IDocumentationBlock
    {
        /// <summary>
        /// Number of fields the base classes already manage; this class's single field is numbered
        /// right after them. It is set in the static constructor, after the slot count's
        /// initializer has already run.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount = 1;

        /// <summary>
        /// The XML of the block's elements; read and write it only through
        /// OpenAccessEnhancedGetcontent and OpenAccessEnhancedSetcontent, so that access reaches
        /// the state manager whenever one is attached.
        /// </summary>
        private string content;

        /// <summary>
        /// Cached descriptor, created on first use of ContentXml; it is marked transient and is not
        /// in the registered field list.
        /// </summary>
        [TransientField]
        private IPrimitiveDescriptor<string> contentXmlDescriptor;

        static DocumentationBlock()
        {
            // Taken from ARObject first so the index of content is known: if ARObject manages 4
            // fields, content is field 4 and this class reports 5 managed fields.
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(DocumentationBlock).GetField("content", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ContentXml"),
            };
            PersistentClassesRegistry.RegisterType(typeof(DocumentationBlock), null, fields, typeof(ARObject), () => new DocumentationBlock());
        }

        [Obsolete("Only ORM purposes")]
        protected DocumentationBlock()
        {
        }

        public DocumentationBlock(BaseElement owner)
            : base(owner)
        {
        }

        protected DocumentationBlock(DocumentationBlock source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The elements of the block as XML text; null if the block is empty.</summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> ContentXml
        {
            get
            {
                // Built once and then cached. The lambdas cast the owner back and call the static
                // helpers, so reads and writes through the descriptor take the same path as the
                // XML code.
                return this.contentXmlDescriptor ?? (this.contentXmlDescriptor = new PrimitiveDescriptor<string>(
                    "ContentXml", this, owner => OpenAccessEnhancedGetcontent((DocumentationBlock)owner), (owner, value) => OpenAccessEnhancedSetcontent((DocumentationBlock)owner, value), new PrimitiveDescriptor<string>.Checks(), true, false));
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DocumentationBlock(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // The base reads its part first, and whatever remains in the element is taken as raw
            // XML; an element flagged empty stores null instead of reading further.
            OpenAccessEnhancedSetcontent(this, header.IsEmpty ? null : XmlFragment.ReadRemaining(reader));
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // Written after the base content, mirroring the read order, so the fragment comes back
            // in the same place after a read and write.
            XmlFragment.Write(writer, OpenAccessEnhancedGetcontent(this));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcontent(DocumentationBlock owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Reads the field directly when the flags are zero or below, when there is no state
            // manager, or when the field is already loaded; otherwise the state manager supplies
            // the value and is given the current one.
            if (owner.OpenAccessEnhancedFlags <= 0 || stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 0))
            {
                return owner.content;
            }

            return stateManager.GetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.content);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcontent(DocumentationBlock owner, string value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Objects with zero flags or no state manager are written directly; otherwise the
            // state manager gets the field index, the old value and the new one, and the field is
            // not assigned here.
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
            // Own slots plus inherited ones; a subclass uses this total as its own inherited
            // count.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Field numbers run across the whole hierarchy. Subtracting the inherited count gives
            // this class's slot, 0 being content, and any other number belongs to a base class.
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
                // Hands the raw field to the state manager without going through the loading
                // getter.
                this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.content);
            }
            else
            {
                base.OpenAccessEnhancedProvideField(fieldNumber);
            }
        }
    }
}
