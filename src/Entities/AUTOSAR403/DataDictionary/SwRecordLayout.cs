using System;
using System.ComponentModel;
using System.Xml;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    /// <summary>
    /// A record layout (SW-RECORD-LAYOUT): how the values of a calibration parameter lie in
    /// memory, given by its SW-RECORD-LAYOUT-GROUP. The model does not break the group down: it
    /// keeps it as read and writes it back unchanged.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class SwRecordLayout : ARElement, ISwRecordLayout
    {
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount = 1;

        private string content;

        static SwRecordLayout()
        {
            OpenAccessEnhancedInheritedFieldCount = ARElement.OpenAccessEnhancedGetManagedFieldCount();
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(SwRecordLayout).GetField("content", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Content"),
            };
            PersistentClassesRegistry.RegisterType(typeof(SwRecordLayout), null, fields, typeof(ARElement), () => new SwRecordLayout());
        }

        /// <summary>Only for the ORM: the persisted fields are filled in afterwards.</summary>
        [Obsolete("Only ORM purposes")]
        protected SwRecordLayout()
        {
        }

        /// <summary>A new record layout of <paramref name="owner"/> with a generated default name unique within it.</summary>
        public SwRecordLayout(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, "SwRecordLayout"), owner)
        {
        }

        /// <summary>A new record layout named <paramref name="name"/> of <paramref name="owner"/>.</summary>
        public SwRecordLayout(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>Deep copy of <paramref name="source"/> contained in <paramref name="newOwner"/>.</summary>
        protected SwRecordLayout(SwRecordLayout source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
            OpenAccessEnhancedSetcontent(this, OpenAccessEnhancedGetcontent(source));
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SwRecordLayout(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            OpenAccessEnhancedSetcontent(this, XmlFragment.ReadRemaining(reader));
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            XmlFragment.Write(writer, OpenAccessEnhancedGetcontent(this));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcontent(SwRecordLayout owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (owner.OpenAccessEnhancedFlags <= 0 || stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 0))
            {
                return owner.content;
            }

            return stateManager.GetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.content);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcontent(SwRecordLayout owner, string value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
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
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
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
                this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.content);
            }
            else
            {
                base.OpenAccessEnhancedProvideField(fieldNumber);
            }
        }
    }
}
