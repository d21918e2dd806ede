/*
 * Holds the four persisted parts of a variation point in slots 0 to 3: the short label, the system
 * condition object, and the leading and trailing XML fragments kept as raw text. Each slot's field
 * number is the count ARObject reports plus the slot. Every read or write goes through the
 * OpenAccessEnhanced accessors, which use the persistence state manager when one is attached and
 * the field directly otherwise. The descriptors wrap those accessors, ReadFromXml and WriteToXml
 * walk the elements in one fixed order, and the Replace and Provide overrides let the state
 * manager move values in and out by field number.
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

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling
{
    /// <summary>
    /// The variation point of an element (VARIATION-POINT): SHORT-LABEL and the system condition
    /// SW-SYSCOND; DESC and BLUEPRINT-CONDITION before the condition, POST-BUILD-VARIANT-CONDITIONS
    /// and SDG after it, are kept as their XML text.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class VariationPoint : ARObject, IVariationPoint
    {
        /// <summary>
        /// Managed field count of ARObject and its bases, set in the static constructor and added
        /// to every slot to get a field number.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Slot 0 is shortLabel, 1 swSyscond, 2 leadingContent and 3 trailingContent;
        /// OpenAccessEnhancedGetManagedFieldCount adds this count so subclasses number their fields
        /// after these four.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount = 4;

        private string shortLabel;
        private ConditionByFormula swSyscond;
        private string leadingContent;
        private string trailingContent;

        /// <summary>
        /// The descriptors are built on first use and cached; TransientField keeps them out of the
        /// stored state.
        /// </summary>
        [TransientField]
        private IPrimitiveDescriptor<string> shortLabelDescriptor;

        [TransientField]
        private ICreateablePropertyDescriptor<IConditionByFormula> swSyscondDescriptor;

        [TransientField]
        private IPrimitiveDescriptor<string> leadingContentXmlDescriptor;

        [TransientField]
        private IPrimitiveDescriptor<string> trailingContentXmlDescriptor;

        static VariationPoint()
        {
            // Fixes the offset that turns slot numbers into field numbers, so it must be set
            // before any accessor runs.
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            const System.Reflection.BindingFlags Fields = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            // The entries are listed in slot order, 0 to 3, matching the numbers the accessors add
            // to the inherited count.
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(VariationPoint).GetField("shortLabel", Fields), false, true, false, "ShortLabel"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(VariationPoint).GetField("swSyscond", Fields), false, false, false, "SwSyscond"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(VariationPoint).GetField("leadingContent", Fields), false, true, false, "LeadingContentXml"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(VariationPoint).GetField("trailingContent", Fields), false, true, false, "TrailingContentXml"),
            };
            PersistentClassesRegistry.RegisterType(typeof(VariationPoint), null, fields, typeof(ARObject), () => new VariationPoint());
        }

        [Obsolete("Only ORM purposes")]
        protected VariationPoint()
        {
        }

        public VariationPoint(BaseElement owner)
            : base(owner)
        {
        }

        protected VariationPoint(VariationPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The SHORT-LABEL; null if none is set.</summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> ShortLabel
        {
            get
            {
                // Reads and writes slot 0 through the static accessors, so a persisted object's
                // label is fetched or change-tracked by the state manager instead of being read
                // from the raw field.
                return this.shortLabelDescriptor ?? (this.shortLabelDescriptor = new PrimitiveDescriptor<string>(
                    "ShortLabel", this, owner => OpenAccessEnhancedGetString((VariationPoint)owner, 0), (owner, value) => OpenAccessEnhancedSetString((VariationPoint)owner, 0, value), new PrimitiveDescriptor<string>.Checks(), true, false));
            }
        }

        /// <summary>The system condition (SW-SYSCOND); null if none is set.</summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IConditionByFormula> SwSyscond
        {
            get
            {
                // Routes through the swSyscond accessors; the third delegate builds a new
                // ConditionByFormula for the given owner, for use when a condition has to be
                // created.
                return this.swSyscondDescriptor ?? (this.swSyscondDescriptor = new CreateablePropertyDescriptor<IConditionByFormula, ConditionByFormula>(
                    "SwSyscond", this, owner => OpenAccessEnhancedGetswSyscond((VariationPoint)owner), (owner, value) => OpenAccessEnhancedSetswSyscond((VariationPoint)owner, value), owner => new ConditionByFormula(owner), new CreateablePropertyDescriptor<IConditionByFormula, ConditionByFormula>.Checks(), true, false));
            }
        }

        /// <summary>The DESC and BLUEPRINT-CONDITION elements as XML text; null if there are none.</summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> LeadingContentXml
        {
            get
            {
                // Slot 2 holds the leading fragment as text, which WriteToXml hands to
                // XmlFragment.Write between SHORT-LABEL and SW-SYSCOND.
                return this.leadingContentXmlDescriptor ?? (this.leadingContentXmlDescriptor = new PrimitiveDescriptor<string>(
                    "LeadingContentXml", this, owner => OpenAccessEnhancedGetString((VariationPoint)owner, 2), (owner, value) => OpenAccessEnhancedSetString((VariationPoint)owner, 2, value), new PrimitiveDescriptor<string>.Checks(), false, false));
            }
        }

        /// <summary>The POST-BUILD-VARIANT-CONDITIONS and SDG elements as XML text; null if there are none.</summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> TrailingContentXml
        {
            get
            {
                // Slot 3 holds the trailing fragment, which is written after SW-SYSCOND.
                return this.trailingContentXmlDescriptor ?? (this.trailingContentXmlDescriptor = new PrimitiveDescriptor<string>(
                    "TrailingContentXml", this, owner => OpenAccessEnhancedGetString((VariationPoint)owner, 3), (owner, value) => OpenAccessEnhancedSetString((VariationPoint)owner, 3, value), new PrimitiveDescriptor<string>.Checks(), false, false));
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new VariationPoint(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base reads its own elements first; the ones here follow in the order
            // SHORT-LABEL, DESC/BLUEPRINT-CONDITION, SW-SYSCOND,
            // POST-BUILD-VARIANT-CONDITIONS/SDG, which is the same order WriteToXml uses.
            base.ReadFromXml(reader, header);
            // Clearing first makes a re-read without SHORT-LABEL drop any old label.
            OpenAccessEnhancedSetString(this, 0, null);
            if (reader.IsStartElement("SHORT-LABEL", reader.NamespaceURI))
            {
                OpenAccessEnhancedSetString(this, 0, reader.ReadElementContentAsString());
                reader.MoveToContent();
            }

            // The leading fragment is replaced on every read with whatever ReadIfPresent returns,
            // including when neither element is present.
            OpenAccessEnhancedSetString(this, 2, XmlFragment.ReadIfPresent(reader, "DESC", "BLUEPRINT-CONDITION"));
            if (reader.IsStartElement("SW-SYSCOND", reader.NamespaceURI))
            {
                // Reuses an existing condition object and creates one through the descriptor only
                // when none is set.
                ARObject child = (ARObject)this.SwSyscond.Value ?? (ARObject)this.SwSyscond.SetNew();
                child.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (this.SwSyscond.Value != null)
            {
                // An absent SW-SYSCOND removes a condition left from before, so the object matches
                // the XML just read.
                this.SwSyscond.Clear();
            }

            OpenAccessEnhancedSetString(this, 3, XmlFragment.ReadIfPresent(reader, "POST-BUILD-VARIANT-CONDITIONS", "SDG"));
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // Null writes no element, while an empty string still writes an empty SHORT-LABEL.
            if (OpenAccessEnhancedGetString(this, 0) != null)
            {
                writer.WriteElementString("SHORT-LABEL", OpenAccessEnhancedGetString(this, 0));
            }

            XmlFragment.Write(writer, OpenAccessEnhancedGetString(this, 2));
            // Read through the accessor, so a persisted condition that is not yet loaded is
            // requested from the state manager before the null test.
            ConditionByFormula condition = OpenAccessEnhancedGetswSyscond(this);
            if (condition != null)
            {
                // The wrapper element is written here and the condition writes only its content
                // inside it, matching ReadFromXml, where the child starts reading at the
                // SW-SYSCOND element.
                writer.WriteStartElement("SW-SYSCOND");
                condition.WriteToXml(writer);
                writer.WriteEndElement();
            }

            XmlFragment.Write(writer, OpenAccessEnhancedGetString(this, 3));
        }

        private string Field(int slot)
        {
            // Valid only for the string slots 0, 2 and 3; any slot other than 0 or 2 yields
            // trailingContent, so slot 1 must not be passed.
            return slot == 0 ? this.shortLabel : slot == 2 ? this.leadingContent : this.trailingContent;
        }

        /// <summary>The string of slot 0 (SHORT-LABEL), 2 (leading content) or 3 (trailing content).</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetString(VariationPoint owner, int slot)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Returns the raw field when flags are zero or less, when there is no state manager,
            // or when the field is already loaded; otherwise the state manager supplies it, given
            // the current value. For example, with an inherited count of 5, slot 2 is field number
            // 7.
            if (owner.OpenAccessEnhancedFlags <= 0 || stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + slot))
            {
                return owner.Field(slot);
            }

            return stateManager.GetStringField(owner, OpenAccessEnhancedInheritedFieldCount + slot, owner.Field(slot));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetString(VariationPoint owner, int slot, string value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Goes through the state manager, with both the old and the new value, only when flags
            // are non-zero and a state manager exists; otherwise ReplaceString sets the field
            // directly.
            if (owner.OpenAccessEnhancedFlags != 0 && stateManager != null)
            {
                stateManager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + slot, owner.Field(slot), value);
            }
            else
            {
                owner.ReplaceString(slot, value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ConditionByFormula OpenAccessEnhancedGetswSyscond(VariationPoint owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Unlike the string getter, this does not consult the flags: it asks any state manager
            // unless field 1 is already loaded.
            if (stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 1))
            {
                return owner.swSyscond;
            }

            return (ConditionByFormula)stateManager.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner.swSyscond);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswSyscond(VariationPoint owner, ConditionByFormula value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Without a state manager the field is set directly; otherwise the change is handed
            // over together with the old value.
            if (stateManager == null)
            {
                owner.swSyscond = value;
                return;
            }

            stateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner.swSyscond, value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Subclasses use this as their own inherited count; if ARObject reports 5, this
            // returns 9 and a subclass's first field is number 9.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // A field number below the inherited count gives a negative slot and one past the last
            // slot gives a slot above 3; both cases go to the base.
            int slot = fieldNumber - OpenAccessEnhancedInheritedFieldCount;
            if (slot == 1)
            {
                this.swSyscond = (ConditionByFormula)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
            }
            else if (slot == 0 || slot == 2 || slot == 3)
            {
                this.ReplaceString(slot, this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber));
            }
            else
            {
                base.OpenAccessEnhancedReplaceField(fieldNumber);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Hands the current value of the requested slot to the state manager, the reverse of
            // OpenAccessEnhancedReplaceField, using the same slot arithmetic and the same fallback
            // to the base.
            int slot = fieldNumber - OpenAccessEnhancedInheritedFieldCount;
            if (slot == 1)
            {
                this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swSyscond);
            }
            else if (slot == 0 || slot == 2 || slot == 3)
            {
                this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.Field(slot));
            }
            else
            {
                base.OpenAccessEnhancedProvideField(fieldNumber);
            }
        }

        private void ReplaceString(int slot, string value)
        {
            // Mirrors Field: slot 0 sets shortLabel, 2 sets leadingContent and any other slot sets
            // trailingContent, so only slots 0, 2 or 3 may be passed.
            if (slot == 0)
            {
                this.shortLabel = value;
            }
            else if (slot == 2)
            {
                this.leadingContent = value;
            }
            else
            {
                this.trailingContent = value;
            }
        }
    }
}
