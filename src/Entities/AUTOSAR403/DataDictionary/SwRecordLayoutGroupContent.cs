using System;
using System.ComponentModel;
using System.Xml;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    /// <summary>
    /// The nested layouts of a record layout group (SW-RECORD-LAYOUT-GROUP-CONTENT: the
    /// SW-RECORD-LAYOUT-GROUP, SW-RECORD-LAYOUT-V... children that follow the group's own
    /// elements, without a wrapper element). The model does not break them down: it keeps them as
    /// read and writes them back unchanged.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class SwRecordLayoutGroupContent : ARObject, ISwRecordLayoutGroupContent, IReadWriteXml
    {
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount = 1;

        private string content;

        static SwRecordLayoutGroupContent()
        {
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(SwRecordLayoutGroupContent).GetField("content", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Content"),
            };
            PersistentClassesRegistry.RegisterType(typeof(SwRecordLayoutGroupContent), null, fields, typeof(ARObject), () => new SwRecordLayoutGroupContent());
        }

        /// <summary>Only for the ORM: the persisted fields are filled in afterwards.</summary>
        [Obsolete("Only ORM purposes")]
        protected SwRecordLayoutGroupContent()
        {
        }

        /// <summary>New, empty content of the group <paramref name="owner"/>.</summary>
        public SwRecordLayoutGroupContent(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>Deep copy of <paramref name="source"/> contained in <paramref name="newOwner"/>.</summary>
        protected SwRecordLayoutGroupContent(SwRecordLayoutGroupContent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
            OpenAccessEnhancedSetcontent(this, OpenAccessEnhancedGetcontent(source));
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SwRecordLayoutGroupContent(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the remaining children of the group where the reader stands: the content has no
        /// start tag of its own, so no header is read.
        /// </summary>
        void IReadWriteXml.ReadFromXml(XmlReader reader)
        {
            OpenAccessEnhancedSetcontent(this, XmlFragment.ReadRemaining(reader));
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            XmlFragment.Write(writer, OpenAccessEnhancedGetcontent(this));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcontent(SwRecordLayoutGroupContent owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (owner.OpenAccessEnhancedFlags <= 0 || stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 0))
            {
                return owner.content;
            }

            return stateManager.GetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.content);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcontent(SwRecordLayoutGroupContent owner, string value)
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
