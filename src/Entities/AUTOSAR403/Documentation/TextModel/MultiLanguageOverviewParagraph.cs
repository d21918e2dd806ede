/*
 * Keeps an overview paragraph as an ordered list of per-language entries, and reads and writes
 * each entry as an L-2 element wrapped around the entry's own content. The list is the one field
 * this class adds for the ORM. The static constructor registers it in the slot right after
 * ARObject's managed fields, and reads go through OpenAccessEnhancedGetl2 so the state manager can
 * supply the list when the field is not marked loaded. The L2 descriptor pairs that getter with a
 * factory for new entries and is built once per instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel
{
    /// <summary>
    /// A overview paragraph in several languages (DESC...): one L-2 per language.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class MultiLanguageOverviewParagraph : ARObject, IMultiLanguageOverviewParagraph
    {
        /// <summary>
        /// Set once in the static constructor from ARObject's count. The absolute field number of
        /// l2 is this value plus its offset 0.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount = 1;

        /// <summary>
        /// The descriptor and WriteToXml reach this list through OpenAccessEnhancedGetl2 rather
        /// than directly, because that getter consults the state manager while the field is not
        /// loaded.
        /// </summary>
        private IList<LOverviewParagraph> l2 = new List<LOverviewParagraph>();

        [TransientField]
        private ICreateableListDescriptor<ILOverviewParagraph> l2Descriptor;

        static MultiLanguageOverviewParagraph()
        {
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(MultiLanguageOverviewParagraph).GetField("l2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "L2"),
            };
            PersistentClassesRegistry.RegisterType(typeof(MultiLanguageOverviewParagraph), null, fields, typeof(ARObject), () => new MultiLanguageOverviewParagraph());
        }

        [Obsolete("Only ORM purposes")]
        protected MultiLanguageOverviewParagraph()
        {
        }

        public MultiLanguageOverviewParagraph(BaseElement owner)
            : base(owner)
        {
        }

        protected MultiLanguageOverviewParagraph(MultiLanguageOverviewParagraph source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The text per language (L-2).</summary>
        [UncheckedGetter]
        public ICreateableListDescriptor<ILOverviewParagraph> L2
        {
            get
            {
                // Built on first use and then cached. Its list comes from OpenAccessEnhancedGetl2,
                // and each added entry is a new LOverviewParagraph owned by this paragraph.
                return this.l2Descriptor ?? (this.l2Descriptor = new CreateableListDescriptor<ILOverviewParagraph, LOverviewParagraph>(
                    "L2", this, owner => OpenAccessEnhancedGetl2((MultiLanguageOverviewParagraph)owner), owner => new LOverviewParagraph(owner), new CreateableListDescriptor<ILOverviewParagraph, LOverviewParagraph>.Checks(), true));
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new MultiLanguageOverviewParagraph(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Clearing first makes a read replace earlier entries instead of appending to them.
            this.L2.Clear();
            // Reads consecutive L-2 elements and stops at the first node that is not one, which is
            // left for the caller.
            while (reader.IsStartElement("L-2", reader.NamespaceURI))
            {
                ((ARObject)this.L2.AddNew()).ReadFromXml(reader);
                // SkipOutToNext positions the reader after the entry's content for the next loop
                // test.
                XmlReaderHelper.SkipOutToNext(reader);
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            foreach (LOverviewParagraph item in OpenAccessEnhancedGetl2(this))
            {
                writer.WriteStartElement("L-2");
                item.WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<LOverviewParagraph> OpenAccessEnhancedGetl2(MultiLanguageOverviewParagraph owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // With no state manager, or with the field already loaded, the in-memory list is
            // current. Otherwise the state manager is asked for the field and is given the list
            // held now.
            if (stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 0))
            {
                return owner.l2;
            }

            return (IList<LOverviewParagraph>)stateManager.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.l2);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // This is the count a subclass builds on. If ARObject reported 5, l2 would be field 5
            // and this would return 6.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Field numbers run over all managed fields of the hierarchy. Subtracting the
            // inherited count gives 0 only for l2, and every other number goes to the base class.
            if (fieldNumber - OpenAccessEnhancedInheritedFieldCount == 0)
            {
                this.l2 = (IList<LOverviewParagraph>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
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
                this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.l2);
            }
            else
            {
                base.OpenAccessEnhancedProvideField(fieldNumber);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            var clone = (MultiLanguageOverviewParagraph)base.OpenAccessEnhancedMemberwiseClone();
            // A memberwise clone would share the source's list object. Giving the clone its own
            // empty list keeps changes to one list from showing in the other.
            clone.l2 = new List<LOverviewParagraph>();
            return clone;
        }
    }
}
