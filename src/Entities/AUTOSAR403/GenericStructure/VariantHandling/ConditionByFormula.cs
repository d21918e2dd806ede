/*
 * Stores a condition as a formula's mixed text-and-reference content plus one optional
 * BINDING-TIME string, and moves them between the persistence layer and XML. It follows the same
 * layout as AttributeValueVariationPoint, but with two field numbers: inherited count + 0 for
 * bindingTime and inherited count + 1 for the content list. Descriptors are created lazily and
 * read or write through the static accessors, which fall back to the plain fields when no state
 * manager is attached. Each XML read or write runs the base class first and then handles
 * BINDING-TIME or the content. A registered factory lets the persistence layer build instances
 * through the parameterless constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.FormulaLanguage;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling
{
    /// <summary>
    /// A condition given by a formula (SW-SYSCOND, CONDITION-ACCESS) and its BINDING-TIME
    /// attribute: true where the formula is not 0.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class ConditionByFormula : FormulaExpression, IConditionByFormula
    {
        /// <summary>
        /// Set in the static constructor from FormulaExpression. Own fields are numbered from here:
        /// with 6 inherited fields, bindingTime is field 6 and the content list is field 7.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// bindingTime and the content list.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount = 2;

        /// <summary>
        /// Null when the XML element had no BINDING-TIME attribute.
        /// </summary>
        private string bindingTime;
        /// <summary>
        /// Starts empty so a new condition has no formula text; the state manager can replace the
        /// list.
        /// </summary>
        private IList<MixedContentElement> mixedContent = new List<MixedContentElement>();

        /// <summary>
        /// Not persisted; built on the first read of BindingTime and reused afterwards.
        /// </summary>
        [TransientField]
        private IPrimitiveDescriptor<string> bindingTimeDescriptor;

        /// <summary>
        /// Not persisted; built on the first read of MixedContent.
        /// </summary>
        [TransientField]
        private IMixedStringContentDescriptor mixedContentDescriptor;

        static ConditionByFormula()
        {
            // Read before registration, because every field number of this class is offset by it.
            OpenAccessEnhancedInheritedFieldCount = FormulaExpression.OpenAccessEnhancedGetManagedFieldCount();
            const System.Reflection.BindingFlags Fields = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            // The array order, bindingTime then mixedContent, matches cases 0 and 1 in
            // ReplaceField and ProvideField.
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(ConditionByFormula).GetField("bindingTime", Fields), false, true, false, "BindingTime"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(ConditionByFormula).GetField("mixedContent", Fields), false, false, false, "MixedContent"),
            };
            // The factory lambda uses the parameterless constructor.
            PersistentClassesRegistry.RegisterType(typeof(ConditionByFormula), null, fields, typeof(FormulaExpression), () => new ConditionByFormula());
        }

        [Obsolete("Only ORM purposes")]
        protected ConditionByFormula()
        {
        }

        /// <summary>
        /// Creates a condition owned by the given element, with no binding time and empty content.
        /// </summary>
        public ConditionByFormula(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Used only by CreateElementForCopy.
        /// </summary>
        protected ConditionByFormula(ConditionByFormula source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The formula's text and references.</summary>
        [UncheckedGetter]
        public IMixedStringContentDescriptor MixedContent
        {
            get
            {
                // The lambda reads through the accessor, so each read sees the list the state
                // manager currently holds.
                return this.mixedContentDescriptor ?? (this.mixedContentDescriptor = new MixedStringContentDescriptor(
                    "MixedContent", this, owner => OpenAccessEnhancedGetmixedContent((ConditionByFormula)owner), true));
            }
        }

        /// <summary>The BINDING-TIME attribute; null if none is set.</summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> BindingTime
        {
            get
            {
                // Both lambdas go through the static accessors, so reads and writes through the
                // descriptor take the same path as the XML code.
                return this.bindingTimeDescriptor ?? (this.bindingTimeDescriptor = new PrimitiveDescriptor<string>(
                    "BindingTime", this, owner => OpenAccessEnhancedGetbindingTime((ConditionByFormula)owner), (owner, value) => OpenAccessEnhancedSetbindingTime((ConditionByFormula)owner, value), new PrimitiveDescriptor<string>.Checks(), true, false));
            }
        }

        /// <summary>
        /// Gives the base class the same descriptor that MixedContent exposes.
        /// </summary>
        protected override IMixedStringContentDescriptor FormulaContent => this.MixedContent;

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ConditionByFormula(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Runs after the base read, filling the formula's text and references.
            ReadFormulaContent(reader, header, this.MixedContent);
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // Fetches the list through the accessor, so unloaded content is loaded before it is
            // written.
            MixedTextXml.Write(writer, OpenAccessEnhancedGetmixedContent(this));
        }

        public override void ReadXmlAttributes(XmlReader reader)
        {
            base.ReadXmlAttributes(reader);
            // A missing attribute gives null and clears any earlier value.
            OpenAccessEnhancedSetbindingTime(this, reader.GetAttribute("BINDING-TIME"));
        }

        protected override void ReadXmlAttributes(Dictionary<string, string> attributes)
        {
            base.ReadXmlAttributes(attributes);
            // A name missing from the dictionary stores null, as in the reader overload.
            OpenAccessEnhancedSetbindingTime(this, attributes.TryGetValue("BINDING-TIME", out string value) ? value : null);
        }

        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);
            // An unset binding time writes no attribute. The accessor is called twice, once to
            // test and once to write.
            if (OpenAccessEnhancedGetbindingTime(this) != null)
            {
                writer.WriteAttributeString("BINDING-TIME", OpenAccessEnhancedGetbindingTime(this));
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetbindingTime(ConditionByFormula owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // The field is read directly when the flags are zero or negative, when no state
            // manager is attached, or when the field is already loaded.
            if (owner.OpenAccessEnhancedFlags <= 0 || stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 0))
            {
                return owner.bindingTime;
            }

            // Otherwise the state manager supplies the value, given the field number and the
            // current in-memory value.
            return stateManager.GetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.bindingTime);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetbindingTime(ConditionByFormula owner, string value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // The test is "== 0", not "<= 0" as in the getter, so negative flags with a state
            // manager still write through it.
            if (owner.OpenAccessEnhancedFlags == 0 || stateManager == null)
            {
                owner.bindingTime = value;
                return;
            }

            // The state manager receives the old and the new value.
            stateManager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.bindingTime, value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<MixedContentElement> OpenAccessEnhancedGetmixedContent(ConditionByFormula owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // The flags are not checked here; only a missing state manager or a loaded field reads
            // the list directly.
            if (stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 1))
            {
                return owner.mixedContent;
            }

            return (IList<MixedContentElement>)stateManager.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner.mixedContent);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // For example, 2 own fields plus 6 inherited gives 8.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Example: with 6 inherited fields, field 7 gives case 1, and field 3 gives -3, which
            // falls to the base.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // Assigned directly, because the state manager is the one supplying the value.
                    this.bindingTime = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 1:
                    this.mixedContent = (IList<MixedContentElement>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    // Any number outside this class's two fields is passed up the base chain.
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Mirrors ReplaceField, handing the current value of each own field to the state
            // manager.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.bindingTime);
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
            var clone = (ConditionByFormula)base.OpenAccessEnhancedMemberwiseClone();
            // The clone gets its own list, so later edits to one object's content leave the other
            // unchanged; the elements themselves are still shared.
            clone.mixedContent = new List<MixedContentElement>(this.mixedContent);
            return clone;
        }
    }
}
