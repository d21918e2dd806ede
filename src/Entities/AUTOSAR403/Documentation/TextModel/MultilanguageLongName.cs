/*
 * Holds a long name as an ordered list of per-language entries, each written inside its own L-4
 * element. The list is the single ORM-managed field this class adds after ARObject's fields,
 * registered by the static constructor and read through OpenAccessEnhancedGetl4 so an unloaded
 * field is fetched from the state manager. ReadFromXml clears the list and fills it from
 * consecutive L-4 elements. WriteToXml emits one L-4 per entry in list order.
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
    /// A long name in several languages (LONG-NAME, LABEL...): one L-4 per language.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class MultilanguageLongName : ARObject, IMultilanguageLongName
    {
        /// <summary>
        /// ARObject's managed field count, fixed in the static constructor. l4 sits at this number.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount = 1;

        /// <summary>
        /// Entries in document order. Callers go through OpenAccessEnhancedGetl4 so that a field
        /// the state manager has not loaded is not read directly.
        /// </summary>
        private IList<LLongName> l4 = new List<LLongName>();

        [TransientField]
        private ICreateableListDescriptor<ILLongName> l4Descriptor;

        static MultilanguageLongName()
        {
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(MultilanguageLongName).GetField("l4", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "L4"),
            };
            // The factory lambda creates instances through the protected parameterless
            // constructor. l4 is registered under the name "L4" with ARObject as the base type.
            PersistentClassesRegistry.RegisterType(typeof(MultilanguageLongName), null, fields, typeof(ARObject), () => new MultilanguageLongName());
        }

        [Obsolete("Only ORM purposes")]
        protected MultilanguageLongName()
        {
        }

        public MultilanguageLongName(BaseElement owner)
            : base(owner)
        {
        }

        protected MultilanguageLongName(MultilanguageLongName source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The text per language (L-4).</summary>
        [UncheckedGetter]
        public ICreateableListDescriptor<ILLongName> L4
        {
            get
            {
                // The descriptor is created once and cached in a field. Its list getter is
                // OpenAccessEnhancedGetl4, and its factory makes a new LLongName owned by this
                // name.
                return this.l4Descriptor ?? (this.l4Descriptor = new CreateableListDescriptor<ILLongName, LLongName>(
                    "L4", this, owner => OpenAccessEnhancedGetl4((MultilanguageLongName)owner), owner => new LLongName(owner), new CreateableListDescriptor<ILLongName, LLongName>.Checks(), true));
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new MultilanguageLongName(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Without this clear, a second read would add entries after those already held.
            this.L4.Clear();
            // Only L-4 start elements are consumed. The first other node ends the loop and stays
            // for the caller.
            while (reader.IsStartElement("L-4", reader.NamespaceURI))
            {
                ((ARObject)this.L4.AddNew()).ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // An empty list produces no L-4 elements. The wrapper tag is written here, and the
            // entry writes only what goes inside it.
            foreach (LLongName item in OpenAccessEnhancedGetl4(this))
            {
                writer.WriteStartElement("L-4");
                item.WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<LLongName> OpenAccessEnhancedGetl4(MultilanguageLongName owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // The list field is returned as is when nothing manages this object or the slot is
            // loaded. Otherwise the state manager's value for that slot is returned.
            if (stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 0))
            {
                return owner.l4;
            }

            return (IList<LLongName>)stateManager.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.l4);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // One slot added to the inherited count. With 5 inherited fields, l4 is field 5 and
            // subclasses start at 6.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // An offset of 0 from the inherited count identifies l4. Any other field number is
            // handled by the base class.
            if (fieldNumber - OpenAccessEnhancedInheritedFieldCount == 0)
            {
                this.l4 = (IList<LLongName>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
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
                this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.l4);
            }
            else
            {
                base.OpenAccessEnhancedProvideField(fieldNumber);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            var clone = (MultilanguageLongName)base.OpenAccessEnhancedMemberwiseClone();
            // The clone must not share the source's list object, so it starts with a new empty
            // list.
            clone.l4 = new List<LLongName>();
            return clone;
        }
    }
}
