/*
 * Holds the optional data filter and initial value of a nonqueued sender com spec. It persists
 * them through the registry and reads and writes them as XML after the elements of SenderComSpec.
 * The data filter is a child object that the descriptor creates on demand. The initial value is
 * read and written wholly by a private InitValueDescriptor. Field numbers after those inherited
 * from SenderComSpec map 0 to dataFilter and 1 to initValue in both the replace and provide
 * switches.
 */
using System;
using System.ComponentModel;
using System.Xml;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Filter;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication
{
    /// <summary>
    /// The communication attributes of a nonqueued data element of a provided port: the filter of
    /// its values (DATA-FILTER) and the value it starts with (INIT-VALUE).
    /// </summary>
    [ContextID(101, 700, 187)]
    [Telerik.OpenAccess.Persistent]
    public class NonqueuedSenderComSpec : SenderComSpec, INonqueuedSenderComSpec
    {
        /// <summary>
        /// Fields owned by SenderComSpec and its bases; subtracting it gives this class's local
        /// numbers 0 and 1.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Null when no DATA-FILTER is set; WriteToXml then writes no element.
        /// </summary>
        private DataFilter dataFilter;

        [TransientField]
        private ICreateablePropertyDescriptor<IDataFilter> dataFilterDescriptor;

        private ValueSpecification initValue;

        /// <summary>
        /// Not persisted and created on first use. Reading and writing XML go through it rather
        /// than the field directly.
        /// </summary>
        [TransientField]
        private InitValueDescriptor initValueDescriptor;

        static NonqueuedSenderComSpec()
        {
            // Read before registering, so this class's numbers follow the inherited ones.
            OpenAccessEnhancedInheritedFieldCount = SenderComSpec.OpenAccessEnhancedGetManagedFieldCount();
            const System.Reflection.BindingFlags Fields = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            // The order must match cases 0 and 1 of the replace and provide switches.
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(NonqueuedSenderComSpec).GetField("dataFilter", Fields), false, false, false, "DataFilter"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(NonqueuedSenderComSpec).GetField("initValue", Fields), false, false, false, "InitValue"),
            };
            PersistentClassesRegistry.RegisterType(typeof(NonqueuedSenderComSpec), null, fields, typeof(SenderComSpec), () => new NonqueuedSenderComSpec());
        }

        [Obsolete("Only ORM purposes")]
        protected NonqueuedSenderComSpec()
        {
        }

        public NonqueuedSenderComSpec(BaseElement owner)
            : base(owner)
        {
        }

        protected NonqueuedSenderComSpec(NonqueuedSenderComSpec source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The DATA-FILTER; null if none is set.</summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IDataFilter> DataFilter
        {
            get
            {
                // The creator lambda builds a DataFilter owned by this object; SetNew calls it
                // when a filter must be made.
                return this.dataFilterDescriptor ?? (this.dataFilterDescriptor = new CreateablePropertyDescriptor<IDataFilter, DataFilter>(
                    "DataFilter", this, owner => ((NonqueuedSenderComSpec)owner).dataFilter, (owner, value) => ((NonqueuedSenderComSpec)owner).dataFilter = value, owner => new DataFilter(owner), new CreateablePropertyDescriptor<IDataFilter, DataFilter>.Checks(), true, false));
            }
        }

        /// <summary>The INIT-VALUE; null if none is set.</summary>
        [UncheckedGetter]
        public NonqueuedSenderComSpecDescriptors.IInitValueDescriptor InitValue => this.InitValueDescriptor;

        /// <summary>
        /// Kept as the concrete type because ReadFromXml and WriteToXml call ReadInitValue and
        /// WriteInitValue on it. The public InitValue exposes only the interface.
        /// </summary>
        private InitValueDescriptor InitValueDescriptor
        {
            get
            {
                return this.initValueDescriptor ?? (this.initValueDescriptor = new InitValueDescriptor(
                    this, owner => ((NonqueuedSenderComSpec)owner).initValue, (owner, value) => ((NonqueuedSenderComSpec)owner).initValue = value));
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new NonqueuedSenderComSpec(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            if (reader.IsStartElement("DATA-FILTER", reader.NamespaceURI))
            {
                // Reuses a filter that is already set, or creates one through SetNew, then reads
                // the child elements into it. SkipOutToNext then moves the reader past the
                // DATA-FILTER element.
                ARObject child = (ARObject)this.DataFilter.Value ?? (ARObject)this.DataFilter.SetNew();
                child.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (this.DataFilter.Value != null)
            {
                // Drops a filter left from before when the element is absent, so re-reading
                // matches the XML.
                this.DataFilter.Clear();
            }

            // Must come after DATA-FILTER, because this reads the element that follows it.
            this.InitValueDescriptor.ReadInitValue(reader);
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            if (this.dataFilter != null)
            {
                // The filter writes only its contents; this method wraps them in the DATA-FILTER
                // element.
                writer.WriteStartElement("DATA-FILTER");
                this.dataFilter.WriteToXml(writer);
                writer.WriteEndElement();
            }

            // The descriptor decides whether anything is written when no initial value is set.
            this.InitValueDescriptor.WriteInitValue(writer);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // 2 is the number of fields registered in the static constructor.
            return 2 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Any number outside 0 and 1 after the offset goes to SenderComSpec.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.dataFilter = (DataFilter)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 1:
                    this.initValue = (ValueSpecification)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Hands the current field value to the state manager, numbered the same way as
            // replace.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.dataFilter);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.initValue);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
    }
}
