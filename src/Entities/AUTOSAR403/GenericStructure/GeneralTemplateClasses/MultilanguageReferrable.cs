/*
 * Gives a short-named element an optional LONG-NAME in several languages, kept as one ORM-managed
 * field that follows the fields of Referrable. The LongName descriptor reads and writes that field
 * only through the static accessors, which use the ORM state manager when the object has one and
 * the plain field otherwise. ReadFromXml and WriteToXml call the base first, so the LONG-NAME is
 * read and written straight after the SHORT-NAME handled by Referrable.
 */
using System;
using System.ComponentModel;
using System.Xml;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// A referrable element with a LONG-NAME in several languages, read and written after the
    /// SHORT-NAME.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public abstract class MultilanguageReferrable : Referrable, IMultilanguageReferrable
    {
        /// <summary>
        /// Number of managed fields of Referrable and its bases; longName has ORM field number this
        /// value plus 0.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// This class adds exactly one managed field, longName.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount = 1;

        private MultilanguageLongName longName;

        [TransientField]
        private ICreateablePropertyDescriptor<IMultilanguageLongName> longNameDescriptor;

        static MultilanguageReferrable()
        {
            // Calling the base count also runs Referrable's static constructor first; if it
            // reports 5, longName is field 5 and this class reports 6.
            OpenAccessEnhancedInheritedFieldCount = Referrable.OpenAccessEnhancedGetManagedFieldCount();
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(MultilanguageReferrable).GetField("longName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "LongName"),
            };
            // Registers longName as the only persisted field of this class, with Referrable as the
            // base type.
            PersistentClassesRegistry.RegisterType(typeof(MultilanguageReferrable), null, fields, typeof(Referrable));
        }

        /// <summary>
        /// Only for the ORM, which fills in the persisted fields afterwards.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected MultilanguageReferrable()
        {
        }

        /// <summary>
        /// The long name starts null; ReadFromXml or LongName.SetNew creates one.
        /// </summary>
        protected MultilanguageReferrable(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected MultilanguageReferrable(MultilanguageReferrable source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The LONG-NAME; null if none is set.</summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IMultilanguageLongName> LongName
        {
            get
            {
                // Created on first use and kept in a transient field, so it is never persisted;
                // the lambdas cast their owner argument and go through the static accessors, and
                // the factory builds a new MultilanguageLongName owned by the element.
                return this.longNameDescriptor ?? (this.longNameDescriptor = new CreateablePropertyDescriptor<IMultilanguageLongName, MultilanguageLongName>(
                    "LongName", this, owner => OpenAccessEnhancedGetlongName((MultilanguageReferrable)owner), (owner, value) => OpenAccessEnhancedSetlongName((MultilanguageReferrable)owner, value), owner => new MultilanguageLongName(owner), new CreateablePropertyDescriptor<IMultilanguageLongName, MultilanguageLongName>.Checks(), true, false));
            }
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // The LONG-NAME is optional and is only looked for where the reader stands after the
            // base has read; it must carry the reader's current namespace.
            if (reader.IsStartElement("LONG-NAME", reader.NamespaceURI))
            {
                // An existing long name is reused and refilled in place; only when there is none
                // is a new one created through the descriptor.
                ARObject child = (ARObject)this.LongName.Value ?? (ARObject)this.LongName.SetNew();
                child.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (this.LongName.Value != null)
            {
                // The file has no LONG-NAME, so a long name left from before the read is removed
                // to make the model match the file.
                this.LongName.Clear();
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // Read through the accessor, so a field not yet loaded is fetched by the ORM.
            MultilanguageLongName value = OpenAccessEnhancedGetlongName(this);
            // A null long name writes no element, which the reader then turns back into null.
            if (value != null)
            {
                writer.WriteStartElement("LONG-NAME");
                value.WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MultilanguageLongName OpenAccessEnhancedGetlongName(MultilanguageReferrable owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Without a state manager, or when the field is already loaded, the plain field is
            // returned; otherwise the state manager supplies it.
            if (stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 0))
            {
                return owner.longName;
            }

            return (MultilanguageLongName)stateManager.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.longName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlongName(MultilanguageReferrable owner, MultilanguageLongName value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // A detached object is set directly; an attached one passes old and new value to the
            // state manager.
            if (stateManager == null)
            {
                owner.longName = value;
                return;
            }

            stateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.longName, value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // E.g. 1 own slot plus 5 inherited gives 6, which subclasses use as their inherited
            // count.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // A result of 0 means this class's own field; with 5 inherited, field 5 is longName
            // and fields 0 to 4 go to the base.
            if (fieldNumber - OpenAccessEnhancedInheritedFieldCount == 0)
            {
                this.longName = (MultilanguageLongName)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
            }
            else
            {
                base.OpenAccessEnhancedReplaceField(fieldNumber);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Same field numbering as OpenAccessEnhancedReplaceField: hands longName to the state
            // manager, other numbers go to the base.
            if (fieldNumber - OpenAccessEnhancedInheritedFieldCount == 0)
            {
                this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.longName);
            }
            else
            {
                base.OpenAccessEnhancedProvideField(fieldNumber);
            }
        }
    }
}
