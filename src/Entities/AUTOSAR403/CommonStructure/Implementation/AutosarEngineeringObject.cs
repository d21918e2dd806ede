/*
 * Persisted implementation artifact whose content beyond what ARObject reads is stored as a single
 * XML string and written back unchanged. Reading lets ARObject take its part first and then keeps
 * whatever the reader has left; writing emits the base part and then the kept string. This string
 * is the class's one ORM-managed field. Apart from the ORM callbacks, it is accessed through the
 * static OpenAccessEnhancedGetcontent and OpenAccessEnhancedSetcontent pair, which decide per call
 * whether to use the state manager. A copy is made through CreateElementForCopy, whose copy
 * constructor transfers the string.
 */
using System;
using System.ComponentModel;
using System.Xml;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Implementation
{
    /// <summary>
    /// An artifact of an implementation (AUTOSAR-ENGINEERING-OBJECT: SHORT-LABEL, CATEGORY,
    /// REVISION-LABELS, DOMAIN). The model does not break its content down: it keeps it as read
    /// and writes it back unchanged.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class AutosarEngineeringObject : ARObject, IAutosarEngineeringObject
    {
        /// <summary>
        /// Number of fields ARObject manages; the content slot comes right after, so subtracting
        /// this from a field number gives 0 for content.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount = 1;

        /// <summary>
        /// Unparsed XML kept from reading; null until read or set.
        /// </summary>
        private string content;

        static AutosarEngineeringObject()
        {
            // Taken before registering so the content field gets the number after the base class's
            // fields.
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(AutosarEngineeringObject).GetField("content", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Content"),
            };
            // The factory builds instances with the parameterless constructor, leaving the fields
            // to the ORM.
            PersistentClassesRegistry.RegisterType(typeof(AutosarEngineeringObject), null, fields, typeof(ARObject), () => new AutosarEngineeringObject());
        }

        /// <summary>Only for the ORM: the persisted fields are filled in afterwards.</summary>
        [Obsolete("Only ORM purposes")]
        protected AutosarEngineeringObject()
        {
        }

        /// <summary>A new, empty artifact descriptor contained in <paramref name="owner"/>.</summary>
        public AutosarEngineeringObject(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>Deep copy of <paramref name="source"/> contained in <paramref name="newOwner"/>.</summary>
        protected AutosarEngineeringObject(AutosarEngineeringObject source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
            // Read through the source's accessor, so content that is not loaded yet is fetched
            // before it is set on the copy.
            OpenAccessEnhancedSetcontent(this, OpenAccessEnhancedGetcontent(source));
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Keeps the copy an AutosarEngineeringObject, built by the copy constructor above.
            return new AutosarEngineeringObject(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Called once the base has consumed its part, so only what follows is stored.
            OpenAccessEnhancedSetcontent(this, XmlFragment.ReadRemaining(reader));
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // The kept string comes after the base part, in the same order it was read.
            XmlFragment.Write(writer, OpenAccessEnhancedGetcontent(this));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcontent(AutosarEngineeringObject owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Unmanaged objects (flags zero or below, or no state manager) and loaded slots return
            // the field as is; otherwise the value comes from the state manager.
            if (owner.OpenAccessEnhancedFlags <= 0 || stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 0))
            {
                return owner.content;
            }

            return stateManager.GetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.content);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcontent(AutosarEngineeringObject owner, string value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // A direct write happens only for flags of exactly zero or no state manager; otherwise
            // the state manager is handed the old and the new value.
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
            // The base count plus one own slot, e.g. 6 when ARObject manages 5.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Zero means the content slot and takes its new value from the state manager; other
            // numbers fall through to the base class.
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
                // Gives the current content to the state manager for this slot.
                this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.content);
            }
            else
            {
                base.OpenAccessEnhancedProvideField(fieldNumber);
            }
        }
    }
}
