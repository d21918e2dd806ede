/*
 * Holds a time as two optional integers, CSE-CODE and CSE-CODE-FACTOR, persisted by OpenAccess in
 * two slots numbered after ARObject's managed fields. Unlike Identifiable, both fields share one
 * pair of static accessors, selected by slot index 0 or 1. ReadFromXml and WriteToXml loop over a
 * tag array whose positions are these slot numbers. Reading resets each slot to null before
 * testing for its element, so an absent element clears the value. Writing skips null slots, so a
 * value that was never set produces no element.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Xml;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// A time given as a number of units (CSE-CODE-FACTOR) of a time base (CSE-CODE).
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class MultidimensionalTime : ARObject, IMultidimensionalTime
    {
        /// <summary>
        /// Number of ARObject's managed fields. cseCode is field +0 and cseCodeFactor is field +1;
        /// for example, with a base count of 4 they are fields 4 and 5.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Has to equal the two registered entries and the cases 0 and 1 in the replace and provide
        /// switches.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount = 2;

        private int? cseCode;
        private int? cseCodeFactor;

        [TransientField]
        private IPrimitiveDescriptor<int?> cseCodeDescriptor;

        [TransientField]
        private IPrimitiveDescriptor<int?> cseCodeFactorDescriptor;

        static MultidimensionalTime()
        {
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            const System.Reflection.BindingFlags Fields = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(MultidimensionalTime).GetField("cseCode", Fields), false, true, false, "CseCode"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(MultidimensionalTime).GetField("cseCodeFactor", Fields), false, true, false, "CseCodeFactor"),
            };
            // The factory lambda gives the registry a way to create instances through the
            // protected parameterless constructor.
            PersistentClassesRegistry.RegisterType(typeof(MultidimensionalTime), null, fields, typeof(ARObject), () => new MultidimensionalTime());
        }

        [Obsolete("Only ORM purposes")]
        protected MultidimensionalTime()
        {
        }

        public MultidimensionalTime(BaseElement owner)
            : base(owner)
        {
        }

        protected MultidimensionalTime(MultidimensionalTime source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The CSE-CODE: the code of the time base; null if none is set.</summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<int?> CseCode
        {
            get
            {
                // Slot 0 here has to agree with position 0 of the tag arrays in ReadFromXml and
                // WriteToXml.
                return this.cseCodeDescriptor ?? (this.cseCodeDescriptor = new PrimitiveDescriptor<int?>(
                    "CseCode", this, owner => OpenAccessEnhancedGetValue((MultidimensionalTime)owner, 0), (owner, value) => OpenAccessEnhancedSetValue((MultidimensionalTime)owner, 0, value), new PrimitiveDescriptor<int?>.Checks(), true, false));
            }
        }

        /// <summary>The CSE-CODE-FACTOR: the number of time base units; null if none is set.</summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<int?> CseCodeFactor
        {
            get
            {
                return this.cseCodeFactorDescriptor ?? (this.cseCodeFactorDescriptor = new PrimitiveDescriptor<int?>(
                    "CseCodeFactor", this, owner => OpenAccessEnhancedGetValue((MultidimensionalTime)owner, 1), (owner, value) => OpenAccessEnhancedSetValue((MultidimensionalTime)owner, 1, value), new PrimitiveDescriptor<int?>.Checks(), true, false));
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new MultidimensionalTime(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Array positions are the slot numbers. The elements are tested in this order only, so
            // a CSE-CODE that comes after CSE-CODE-FACTOR is left unread here.
            string[] tags = { "CSE-CODE", "CSE-CODE-FACTOR" };
            for (int slot = 0; slot < tags.Length; slot++)
            {
                // Reset before the test, so a missing element leaves null rather than an earlier
                // value.
                OpenAccessEnhancedSetValue(this, slot, null);
                if (reader.IsStartElement(tags[slot], reader.NamespaceURI))
                {
                    OpenAccessEnhancedSetValue(this, slot, reader.ReadCustomInt());
                    reader.MoveToContent();
                }
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            string[] tags = { "CSE-CODE", "CSE-CODE-FACTOR" };
            for (int slot = 0; slot < tags.Length; slot++)
            {
                int? value = OpenAccessEnhancedGetValue(this, slot);
                if (value.HasValue)
                {
                    // The invariant culture is used so a negative value gets the invariant minus
                    // sign whatever the thread culture is.
                    writer.WriteElementString(tags[slot], value.Value.ToString(CultureInfo.InvariantCulture));
                }
            }
        }

        /// <summary>The value of slot 0 (CSE-CODE) or 1 (CSE-CODE-FACTOR).</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int? OpenAccessEnhancedGetValue(MultidimensionalTime owner, int slot)
        {
            // Slot 0 picks cseCode, and any other value picks cseCodeFactor.
            int? current = slot == 0 ? owner.cseCode : owner.cseCodeFactor;
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // As with the string accessors in Identifiable, the field is read directly when the
            // flags are zero or negative, when there is no state manager, or when the slot is
            // already loaded.
            if (owner.OpenAccessEnhancedFlags <= 0 || stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + slot))
            {
                return current;
            }

            return stateManager.GetNullableField<int>(owner, OpenAccessEnhancedInheritedFieldCount + slot, current);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetValue(MultidimensionalTime owner, int slot, int? value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // The write goes through the state manager only when the flags are nonzero and a
            // manager is attached, passing the field's current value as the old one; otherwise the
            // selected field is assigned directly.
            if (owner.OpenAccessEnhancedFlags != 0 && stateManager != null)
            {
                stateManager.SetNullableField<int>(owner, OpenAccessEnhancedInheritedFieldCount + slot, slot == 0 ? owner.cseCode : owner.cseCodeFactor, value);
            }
            else if (slot == 0)
            {
                owner.cseCode = value;
            }
            else
            {
                owner.cseCodeFactor = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Classes derived from this one would number their fields from here; for example, an
            // ARObject count of 4 gives 6.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // The field number is made relative to this class; numbers outside 0 and 1 are handed
            // to ARObject.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.cseCode = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                case 1:
                    this.cseCodeFactor = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Uses the same slot mapping as OpenAccessEnhancedReplaceField, handing the current
            // field value to the state manager.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this.cseCode);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this.cseCodeFactor);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
    }
}
