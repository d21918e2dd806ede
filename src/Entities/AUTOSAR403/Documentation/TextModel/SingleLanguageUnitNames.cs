/*
 * Keeps a unit's display name as an ordered list of mixed-content entries, that is, text pieces
 * and inline elements such as SUP or SUB, and leaves reading and writing to MixedTextXml. Reading
 * clears the list and, unless the header marks the element empty, adds each text node as text and
 * each inline element as its XML text under a name built from its tag. Writing puts the entries
 * back in list order. The list is the one ORM-managed field after ARObject's, reached through
 * OpenAccessEnhancedGetmixedContent.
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
    /// The display name of a unit (DISPLAY-NAME, UNIT-DISPLAY-NAME): its text with SUP and SUB.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class SingleLanguageUnitNames : ARObject, ISingleLanguageUnitNames
    {
        /// <summary>
        /// Filled from ARObject's managed field count in the static constructor. mixedContent has
        /// this field number.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount = 1;

        /// <summary>
        /// Holds text entries and inline-element entries interleaved in document order. The order
        /// matters because it is written back unchanged.
        /// </summary>
        private IList<MixedContentElement> mixedContent = new List<MixedContentElement>();

        [TransientField]
        private IMixedStringContentDescriptor mixedContentDescriptor;

        static SingleLanguageUnitNames()
        {
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(SingleLanguageUnitNames).GetField("mixedContent", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "MixedContent"),
            };
            PersistentClassesRegistry.RegisterType(typeof(SingleLanguageUnitNames), null, fields, typeof(ARObject), () => new SingleLanguageUnitNames());
        }

        [Obsolete("Only ORM purposes")]
        protected SingleLanguageUnitNames()
        {
        }

        public SingleLanguageUnitNames(BaseElement owner)
            : base(owner)
        {
        }

        protected SingleLanguageUnitNames(SingleLanguageUnitNames source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The text and its inline elements, in order.</summary>
        [UncheckedGetter]
        public IMixedStringContentDescriptor MixedContent
        {
            get
            {
                // Cached after the first access. The descriptor reads its list through
                // OpenAccessEnhancedGetmixedContent, so it sees the loaded field.
                return this.mixedContentDescriptor ?? (this.mixedContentDescriptor = new MixedStringContentDescriptor(
                    "MixedContent", this, owner => OpenAccessEnhancedGetmixedContent((SingleLanguageUnitNames)owner), true));
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SingleLanguageUnitNames(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Each inline element's entry name keeps the first letter of each hyphen-separated
            // word of its tag and lowercases the rest, so a SUP element becomes "Sup". Comments
            // and processing instructions are skipped, and the reader ends on the element's end
            // tag.
            MixedTextXml.Read(reader, header, this.MixedContent);
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // Text entries are written as text and inline entries held as strings as XML
            // fragments. A name read as text, SUP element, text therefore comes back in the same
            // order.
            MixedTextXml.Write(writer, OpenAccessEnhancedGetmixedContent(this));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<MixedContentElement> OpenAccessEnhancedGetmixedContent(SingleLanguageUnitNames owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // A missing state manager or a loaded slot means the field itself is current.
            // Otherwise the state manager provides the list.
            if (stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 0))
            {
                return owner.mixedContent;
            }

            return (IList<MixedContentElement>)stateManager.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.mixedContent);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Adds one slot to the inherited count: 5 inherited fields give mixedContent number 5
            // and a result of 6.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count leaves 0 only for mixedContent. Other numbers belong
            // to the base class.
            if (fieldNumber - OpenAccessEnhancedInheritedFieldCount == 0)
            {
                this.mixedContent = (IList<MixedContentElement>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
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
                this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.mixedContent);
            }
            else
            {
                base.OpenAccessEnhancedProvideField(fieldNumber);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            var clone = (SingleLanguageUnitNames)base.OpenAccessEnhancedMemberwiseClone();
            // The clone gets a new list holding the same entry objects. Adding or removing entries
            // in one list does not affect the other, but the entries themselves are shared.
            clone.mixedContent = new List<MixedContentElement>(this.mixedContent);
            return clone;
        }
    }
}
