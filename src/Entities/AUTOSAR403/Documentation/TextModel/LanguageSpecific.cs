/*
 * Holds the language and the ordered text with inline elements shared by single-language texts
 * such as long names and overview paragraphs. The language travels as the L attribute: it is read
 * from either an attribute dictionary or the reader, with '-' turned into '_' to parse into LEnum,
 * and written back with the reverse swap. The content is read and written by MixedTextXml after
 * the base part. Both values sit in two ORM-managed slots numbered after ARObject's, reached
 * through static get and set helpers that the L and MixedContent descriptors wrap.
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
    /// A text in one language: the L attribute and the mixed content of the element (its text
    /// and inline elements, see <see cref="MixedTextXml"/>).
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public abstract class LanguageSpecific : ARObject, ILanguageSpecific
    {
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Two slots after the inherited ones: 0 is the language, 1 is the mixed content list.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount = 2;

        private LEnum l;
        /// <summary>
        /// Starts as an empty list, so new objects can be filled without a null check; the clone
        /// override gives each clone its own copy.
        /// </summary>
        private IList<MixedContentElement> mixedContent = new List<MixedContentElement>();

        [TransientField]
        private IPrimitiveDescriptor<LEnum> lDescriptor;

        [TransientField]
        private IMixedStringContentDescriptor mixedContentDescriptor;

        static LanguageSpecific()
        {
            // Read first so the slot numbers are known: if ARObject manages 4 fields, l is field
            // 4, mixedContent field 5, and this class reports 6.
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            const System.Reflection.BindingFlags Fields = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(LanguageSpecific).GetField("l", Fields), false, true, false, "L"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(LanguageSpecific).GetField("mixedContent", Fields), false, false, false, "MixedContent"),
            };
            // No factory is passed, since an abstract class cannot be instantiated; LLongName and
            // LOverviewParagraph register their own factories.
            PersistentClassesRegistry.RegisterType(typeof(LanguageSpecific), null, fields, typeof(ARObject));
        }

        [Obsolete("Only ORM purposes")]
        protected LanguageSpecific()
        {
        }

        protected LanguageSpecific(BaseElement owner)
            : base(owner)
        {
        }

        protected LanguageSpecific(LanguageSpecific source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The language (the L attribute).</summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<LEnum> L
        {
            get
            {
                // Made once and cached; the lambdas go through the static helpers, so the
                // descriptor and the XML code read and write the language the same way.
                return this.lDescriptor ?? (this.lDescriptor = new PrimitiveDescriptor<LEnum>(
                    "L", this, owner => OpenAccessEnhancedGetl((LanguageSpecific)owner), (owner, value) => OpenAccessEnhancedSetl((LanguageSpecific)owner, value), new PrimitiveDescriptor<LEnum>.Checks(), true, true));
            }
        }

        /// <summary>The text of the element, in order.</summary>
        [UncheckedGetter]
        public IMixedStringContentDescriptor MixedContent
        {
            get
            {
                // Only a getter is given, so the descriptor works on the list returned by the
                // helper rather than replacing it.
                return this.mixedContentDescriptor ?? (this.mixedContentDescriptor = new MixedStringContentDescriptor(
                    "MixedContent", this, owner => OpenAccessEnhancedGetmixedContent((LanguageSpecific)owner), true));
            }
        }

        /// <summary>The ARXML form of a language: the name with '-' for '_' (FOR-ALL).</summary>
        public static string ToXml(LEnum language)
        {
            // For example, LEnum.FOR_ALL becomes "FOR-ALL"; the reading methods undo this by
            // turning '-' back into '_'.
            return language.ToString().Replace('_', '-');
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // The base reads its part of the element first; the rest is parsed as mixed text
            // straight into the content list.
            MixedTextXml.Read(reader, header, this.MixedContent);
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // Written after the base part, matching the reading order.
            MixedTextXml.Write(writer, OpenAccessEnhancedGetmixedContent(this));
        }

        protected override void ReadXmlAttributes(Dictionary<string, string> attributes)
        {
            base.ReadXmlAttributes(attributes);
            // A missing L, or one that does not parse case-sensitively into LEnum after '-'
            // becomes '_', falls back to FOR_ALL, so the language is always set after reading. For
            // example, "FOR-ALL" parses as FOR_ALL.
            OpenAccessEnhancedSetl(this, attributes.TryGetValue("L", out string value) && Enum.TryParse(value.Replace('-', '_'), out LEnum language) ? language : LEnum.FOR_ALL);
        }

        public override void ReadXmlAttributes(XmlReader reader)
        {
            base.ReadXmlAttributes(reader);
            string value = reader.GetAttribute("L");
            // Same rule as the dictionary overload. GetAttribute returns null when L is absent,
            // which leads to FOR_ALL.
            OpenAccessEnhancedSetl(this, value != null && Enum.TryParse(value.Replace('-', '_'), out LEnum language) ? language : LEnum.FOR_ALL);
        }

        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);
            // L is always written, so an object read without it is written back with L="FOR-ALL".
            writer.WriteAttributeString("L", ToXml(OpenAccessEnhancedGetl(this)));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static LEnum OpenAccessEnhancedGetl(LanguageSpecific owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Direct read unless the object has positive flags, a state manager and an unloaded
            // field; otherwise the state manager returns the value.
            if (owner.OpenAccessEnhancedFlags <= 0 || stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 0))
            {
                return owner.l;
            }

            // The state manager holds the language as an int, so it is cast in both directions.
            return (LEnum)stateManager.GetField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 0, (int)owner.l);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetl(LanguageSpecific owner, LEnum value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Zero flags or no state manager means a plain assignment; otherwise the state manager
            // gets the old and new values as ints and the field is left alone here.
            if (owner.OpenAccessEnhancedFlags == 0 || stateManager == null)
            {
                owner.l = value;
                return;
            }

            stateManager.SetField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 0, (int)owner.l, (int)value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<MixedContentElement> OpenAccessEnhancedGetmixedContent(LanguageSpecific owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Unlike the language getter there is no flags check: only a missing state manager or
            // a loaded field leads to a direct read.
            if (stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 1))
            {
                return owner.mixedContent;
            }

            return (IList<MixedContentElement>)stateManager.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner.mixedContent);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Converts the global field number to this class's slot; slots 0 and 1 are handled
            // here and all others go to ARObject's chain.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.l = (LEnum)this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 1:
                    this.mixedContent = (IList<MixedContentElement>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Mirror of the replace switch, handing the stored values out instead of taking them
            // in.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this.l);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.mixedContent);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            var clone = (LanguageSpecific)base.OpenAccessEnhancedMemberwiseClone();
            // Gives the clone its own list with the same elements, so adding or removing content
            // on one object does not change the other's list.
            clone.mixedContent = new List<MixedContentElement>(this.mixedContent);
            return clone;
        }
    }
}
