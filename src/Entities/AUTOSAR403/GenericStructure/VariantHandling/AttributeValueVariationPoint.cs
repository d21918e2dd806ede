/*
 * Holds an attribute value that may vary as a formula, kept as a list of mixed text-and-reference
 * content, together with four optional string attributes, and moves them between the persistence
 * layer and XML. The four attributes share one slot number, 0 to 3. The slot indexes
 * AttributeNames, the descriptor cache and the Field and SetFieldValue switches, and added to the
 * inherited field count it gives the persistence field number; the content list is slot 4.
 * Descriptor reads and writes go through the static OpenAccessEnhanced accessors, which use the
 * plain fields when no state manager is attached and otherwise go through the state manager. Each
 * XML read or write calls the base class first and then handles this class's attributes or
 * content.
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
    /// An attribute value that may vary: the formula of the value (text and references) and
    /// the attributes BINDING-TIME, BLUEPRINT-VALUE, SD and SHORT-LABEL.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public abstract class AttributeValueVariationPoint : FormulaExpression, IAttributeValueVariationPoint
    {
        /// <summary>
        /// The index of each name is its slot. The static constructor registers the four string
        /// fields in this same order, and Field and SetFieldValue switch on the same numbers, so
        /// reordering this array alone would pair XML names with the wrong stored fields.
        /// </summary>
        private static readonly string[] AttributeNames = { "BINDING-TIME", "BLUEPRINT-VALUE", "SD", "SHORT-LABEL" };
        /// <summary>
        /// The number of fields the base classes manage, taken from FormulaExpression when the type
        /// is first used. Field numbers of this class are this count plus the slot: with 7
        /// inherited fields, SD (slot 2) is field 9 and the content list is field 11.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Four attribute strings plus the content list; GetManagedFieldCount adds this to the
        /// inherited count for subclasses.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount = 5;

        private string bindingTime;
        private string blueprintValue;
        private string sd;
        private string shortLabel;
        /// <summary>
        /// Starts as an empty list, so a new element has no formula text; the state manager can
        /// swap in another list through OpenAccessEnhancedReplaceField.
        /// </summary>
        private IList<MixedContentElement> mixedContent = new List<MixedContentElement>();

        /// <summary>
        /// Not persisted; filled per slot on first use by AttributeDescriptor, so each property
        /// returns the same descriptor object every time.
        /// </summary>
        [TransientField]
        private IPrimitiveDescriptor<string>[] attributeDescriptors;

        /// <summary>
        /// Not persisted; created on the first read of MixedContent and reused afterwards.
        /// </summary>
        [TransientField]
        private IMixedStringContentDescriptor mixedContentDescriptor;

        static AttributeValueVariationPoint()
        {
            // The inherited count must be known before any field number is computed, so it is read
            // first from the base class.
            OpenAccessEnhancedInheritedFieldCount = FormulaExpression.OpenAccessEnhancedGetManagedFieldCount();
            const System.Reflection.BindingFlags Fields = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            Type type = typeof(AttributeValueVariationPoint);
            // The four strings are registered with the same flags and the list with a different
            // second flag, each with the property name its descriptor uses.
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(type.GetField("bindingTime", Fields), false, true, false, "BindingTime"),
                new PersistentClassesRegistry.RegistryFieldInfo(type.GetField("blueprintValue", Fields), false, true, false, "BlueprintValue"),
                new PersistentClassesRegistry.RegistryFieldInfo(type.GetField("sd", Fields), false, true, false, "Sd"),
                new PersistentClassesRegistry.RegistryFieldInfo(type.GetField("shortLabel", Fields), false, true, false, "ShortLabel"),
                new PersistentClassesRegistry.RegistryFieldInfo(type.GetField("mixedContent", Fields), false, false, false, "MixedContent"),
            };
            // No factory is passed here, whereas the concrete subclasses pass one; this class is
            // abstract.
            PersistentClassesRegistry.RegisterType(type, null, fields, typeof(FormulaExpression));
        }

        [Obsolete("Only ORM purposes")]
        protected AttributeValueVariationPoint()
        {
        }

        protected AttributeValueVariationPoint(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Subclasses call this from their CreateElementForCopy, passing themselves as the source.
        /// </summary>
        protected AttributeValueVariationPoint(AttributeValueVariationPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The formula's text and references.</summary>
        [UncheckedGetter]
        public IMixedStringContentDescriptor MixedContent
        {
            get
            {
                // The getter lambda goes through OpenAccessEnhancedGetmixedContent, so every read
                // sees the list the state manager currently holds rather than a list captured when
                // the descriptor was built.
                return this.mixedContentDescriptor ?? (this.mixedContentDescriptor = new MixedStringContentDescriptor(
                    "MixedContent", this, owner => OpenAccessEnhancedGetmixedContent((AttributeValueVariationPoint)owner), true));
            }
        }

        /// <summary>The BINDING-TIME attribute; null if none is set.</summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> BindingTime => this.AttributeDescriptor(0, "BindingTime");

        /// <summary>The BLUEPRINT-VALUE attribute; null if none is set.</summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> BlueprintValue => this.AttributeDescriptor(1, "BlueprintValue");

        /// <summary>The SD attribute; null if none is set.</summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Sd => this.AttributeDescriptor(2, "Sd");

        /// <summary>The SHORT-LABEL attribute; null if none is set.</summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> ShortLabel => this.AttributeDescriptor(3, "ShortLabel");

        /// <summary>
        /// Gives the base class the same descriptor that MixedContent exposes.
        /// </summary>
        protected override IMixedStringContentDescriptor FormulaContent => this.MixedContent;

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Runs after the base read so that the formula's text and references are filled in
            // through the descriptor.
            ReadFormulaContent(reader, header, this.MixedContent);
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // Reads the list through the accessor, so content the state manager has not loaded yet
            // is fetched before it is written.
            MixedTextXml.Write(writer, OpenAccessEnhancedGetmixedContent(this));
        }

        public override void ReadXmlAttributes(XmlReader reader)
        {
            base.ReadXmlAttributes(reader);
            // Each of the four attributes is read. GetAttribute returns null for a missing
            // attribute, so an absent attribute clears any value set earlier.
            for (int slot = 0; slot < AttributeNames.Length; slot++)
            {
                OpenAccessEnhancedSetAttribute(this, slot, reader.GetAttribute(AttributeNames[slot]));
            }
        }

        protected override void ReadXmlAttributes(Dictionary<string, string> attributes)
        {
            base.ReadXmlAttributes(attributes);
            for (int slot = 0; slot < AttributeNames.Length; slot++)
            {
                // Same as the reader overload: a name that is not in the dictionary stores null.
                OpenAccessEnhancedSetAttribute(this, slot, attributes.TryGetValue(AttributeNames[slot], out string value) ? value : null);
            }
        }

        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);
            for (int slot = 0; slot < AttributeNames.Length; slot++)
            {
                string value = OpenAccessEnhancedGetAttribute(this, slot);
                // Null means unset, so nothing is written; an empty string is still written as an
                // empty attribute.
                if (value != null)
                {
                    writer.WriteAttributeString(AttributeNames[slot], value);
                }
            }
        }

        private IPrimitiveDescriptor<string> AttributeDescriptor(int slot, string name)
        {
            // The array is allocated on the first call of any of the four properties and then
            // shared by them.
            IPrimitiveDescriptor<string>[] descriptors = this.attributeDescriptors ?? (this.attributeDescriptors = new IPrimitiveDescriptor<string>[AttributeNames.Length]);
            // Each lambda captures its slot, so the Sd descriptor (slot 2) always reads and writes
            // field number inherited count + 2.
            return descriptors[slot] ?? (descriptors[slot] = new PrimitiveDescriptor<string>(
                name, this, owner => OpenAccessEnhancedGetAttribute((AttributeValueVariationPoint)owner, slot), (owner, value) => OpenAccessEnhancedSetAttribute((AttributeValueVariationPoint)owner, slot, value), new PrimitiveDescriptor<string>.Checks(), true, false));
        }

        private string Field(int slot)
        {
            switch (slot)
            {
                case 0: return this.bindingTime;
                case 1: return this.blueprintValue;
                case 2: return this.sd;
                // The default covers slot 3 and any other value, so an out-of-range slot reads
                // shortLabel.
                default: return this.shortLabel;
            }
        }

        private void SetFieldValue(int slot, string value)
        {
            switch (slot)
            {
                case 0: this.bindingTime = value; break;
                case 1: this.blueprintValue = value; break;
                case 2: this.sd = value; break;
                // As in Field, any slot other than 0 to 2 writes shortLabel.
                default: this.shortLabel = value; break;
            }
        }

        /// <summary>The attribute of slot 0 (BINDING-TIME), 1 (BLUEPRINT-VALUE), 2 (SD) or 3 (SHORT-LABEL).</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetAttribute(AttributeValueVariationPoint owner, int slot)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // The field is read directly when the flags are zero or negative, when no state
            // manager is attached, or when the state manager reports this field as loaded.
            if (owner.OpenAccessEnhancedFlags <= 0 || stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + slot))
            {
                return owner.Field(slot);
            }

            // Otherwise the state manager supplies the value, given the field number and the value
            // currently in memory.
            return stateManager.GetStringField(owner, OpenAccessEnhancedInheritedFieldCount + slot, owner.Field(slot));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetAttribute(AttributeValueVariationPoint owner, int slot, string value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // This test is "== 0", while the getter tests "<= 0", so with negative flags and a
            // state manager attached the write goes through the state manager.
            if (owner.OpenAccessEnhancedFlags == 0 || stateManager == null)
            {
                owner.SetFieldValue(slot, value);
                return;
            }

            // The state manager receives both the old and the new value for this field number.
            stateManager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + slot, owner.Field(slot), value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<MixedContentElement> OpenAccessEnhancedGetmixedContent(AttributeValueVariationPoint owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Unlike the string accessors, the flags are not checked here; only a missing state
            // manager or a loaded field reads the list directly.
            if (stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 4))
            {
                return owner.mixedContent;
            }

            return (IList<MixedContentElement>)stateManager.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 4, owner.mixedContent);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // For example, 5 own fields plus 7 inherited gives 12, which a subclass with no fields
            // of its own returns unchanged.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Turns the field number back into a slot. Example: with 7 inherited fields, field 8
            // gives slot 1 (blueprintValue) and field 11 gives slot 4 (the list).
            int slot = fieldNumber - OpenAccessEnhancedInheritedFieldCount;
            if (slot >= 0 && slot < 4)
            {
                // Assigns the backing field directly, because the state manager is the one
                // supplying the value.
                this.SetFieldValue(slot, this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber));
            }
            else if (slot == 4)
            {
                this.mixedContent = (IList<MixedContentElement>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
            }
            else
            {
                // Negative slots are base-class fields and go to the base; slots above 4 go there
                // too.
                base.OpenAccessEnhancedReplaceField(fieldNumber);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Mirrors ReplaceField: slots 0 to 3 hand over a string, slot 4 the list, and anything
            // else goes to the base.
            int slot = fieldNumber - OpenAccessEnhancedInheritedFieldCount;
            if (slot >= 0 && slot < 4)
            {
                this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.Field(slot));
            }
            else if (slot == 4)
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
            var clone = (AttributeValueVariationPoint)base.OpenAccessEnhancedMemberwiseClone();
            // The clone gets its own list, so adding or removing content on one object does not
            // change the other; the MixedContentElement objects themselves are still shared.
            clone.mixedContent = new List<MixedContentElement>(this.mixedContent);
            return clone;
        }
    }
}
