/*
 * Models a component's dependency on a service: lists of role-based data and port assignments,
 * plus one service needs element whose concrete type is picked from the XML tag. Three fields are
 * registered with Telerik OpenAccess after those of Identifiable. ReadFromXml reads
 * ASSIGNED-DATAS, ASSIGNED-PORTS and SERVICE-NEEDS in that order, clearing each value first.
 * ReadServiceNeeds looks up the kind of needs in the static name-to-factory table and creates it
 * through the typed descriptor. WriteToXml writes the same three parts in the same order and names
 * the needs element after its runtime type. The ORM clone hook gives clones their own empty lists.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The dependency of a component on a basic software service: the data (ASSIGNED-DATAS) and
    /// ports (ASSIGNED-PORTS) that play a role for the service, and what the component needs from
    /// it (SERVICE-NEEDS, one of the kinds of service needs).
    /// </summary>
    [ContextID(101, 700, 323)]
    [Telerik.OpenAccess.Persistent]
    public class SwcServiceDependency : Identifiable, ISwcServiceDependency
    {
        /// <summary>
        /// Count of fields managed by Identifiable and its bases; own indexes 0, 1 and 2 start at
        /// this number.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>The kinds of service needs, by the tag that stands for them in SERVICE-NEEDS.</summary>
        private static readonly Dictionary<string, Func<BaseElement, ServiceNeeds>> ServiceNeedsKinds = new Dictionary<string, Func<BaseElement, ServiceNeeds>>
        {
            { XmlNames.ElementName(typeof(BswMgrNeeds)), owner => new BswMgrNeeds(owner) },
            { XmlNames.ElementName(typeof(ComMgrUserNeeds)), owner => new ComMgrUserNeeds(owner) },
            { XmlNames.ElementName(typeof(CryptoServiceNeeds)), owner => new CryptoServiceNeeds(owner) },
            { XmlNames.ElementName(typeof(DiagnosticCommunicationManagerNeeds)), owner => new DiagnosticCommunicationManagerNeeds(owner) },
            { XmlNames.ElementName(typeof(DiagnosticEventManagerNeeds)), owner => new DiagnosticEventManagerNeeds(owner) },
            { XmlNames.ElementName(typeof(DiagnosticEventNeeds)), owner => new DiagnosticEventNeeds(owner) },
            { XmlNames.ElementName(typeof(DiagnosticIoControlNeeds)), owner => new DiagnosticIoControlNeeds(owner) },
            { XmlNames.ElementName(typeof(DiagnosticRoutineNeeds)), owner => new DiagnosticRoutineNeeds(owner) },
            { XmlNames.ElementName(typeof(DiagnosticValueNeeds)), owner => new DiagnosticValueNeeds(owner) },
            { XmlNames.ElementName(typeof(DltUserNeeds)), owner => new DltUserNeeds(owner) },
            { XmlNames.ElementName(typeof(EcuStateMgrUserNeeds)), owner => new EcuStateMgrUserNeeds(owner) },
            { XmlNames.ElementName(typeof(FunctionInhibitionNeeds)), owner => new FunctionInhibitionNeeds(owner) },
            { XmlNames.ElementName(typeof(NvBlockNeeds)), owner => new NvBlockNeeds(owner) },
            { XmlNames.ElementName(typeof(ObdControlServiceNeeds)), owner => new ObdControlServiceNeeds(owner) },
            { XmlNames.ElementName(typeof(ObdInfoServiceNeeds)), owner => new ObdInfoServiceNeeds(owner) },
            { XmlNames.ElementName(typeof(ObdMonitorServiceNeeds)), owner => new ObdMonitorServiceNeeds(owner) },
            { XmlNames.ElementName(typeof(ObdPidServiceNeeds)), owner => new ObdPidServiceNeeds(owner) },
            { XmlNames.ElementName(typeof(ObdRatioServiceNeeds)), owner => new ObdRatioServiceNeeds(owner) },
            { XmlNames.ElementName(typeof(SupervisedEntityNeeds)), owner => new SupervisedEntityNeeds(owner) },
            { XmlNames.ElementName(typeof(SyncTimeBaseMgrUserNeeds)), owner => new SyncTimeBaseMgrUserNeeds(owner) },
        };

        /// <summary>
        /// Starts as an empty list, so Count and Clear work before anything is added; the ORM can
        /// replace the list object through OpenAccessEnhancedReplaceField.
        /// </summary>
        private IList<RoleBasedDataAssignment> assignedDatas = new List<RoleBasedDataAssignment>();

        [TransientField]
        private ICreateableListDescriptor<IRoleBasedDataAssignment> assignedDatasDescriptor;

        /// <summary>
        /// Port assignments in XML order; like assignedDatas, it is never null unless the ORM sets
        /// it so.
        /// </summary>
        private IList<RoleBasedPortAssignment> assignedPorts = new List<RoleBasedPortAssignment>();

        [TransientField]
        private ICreateableListDescriptor<IRoleBasedPortAssignment> assignedPortsDescriptor;

        /// <summary>
        /// The single needs element, of whichever concrete kind was read or set; null when there is
        /// no SERVICE-NEEDS.
        /// </summary>
        private ServiceNeeds serviceNeeds;

        /// <summary>
        /// Kept with its concrete type so ReadServiceNeeds can call TrySetNewGeneric; the public
        /// ServiceNeeds property returns it as the narrower interface.
        /// </summary>
        [TransientField]
        private PropertyDescriptor<IServiceNeeds, ServiceNeeds> serviceNeedsDescriptor;

        static SwcServiceDependency()
        {
            OpenAccessEnhancedInheritedFieldCount = Identifiable.OpenAccessEnhancedGetManagedFieldCount();
            // Shared binding flags for the three reflection lookups below; each field name string
            // must match its field exactly.
            const System.Reflection.BindingFlags Fields = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(SwcServiceDependency).GetField("assignedDatas", Fields), false, false, false, "AssignedDatas"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(SwcServiceDependency).GetField("assignedPorts", Fields), false, false, false, "AssignedPorts"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(SwcServiceDependency).GetField("serviceNeeds", Fields), false, false, false, "ServiceNeeds"),
            };
            PersistentClassesRegistry.RegisterType(typeof(SwcServiceDependency), null, fields, typeof(Identifiable), () => new SwcServiceDependency());
        }

        [Obsolete("Only ORM purposes")]
        protected SwcServiceDependency()
        {
        }

        /// <summary>Creates the dependency in the given owner, with a new default name.</summary>
        public SwcServiceDependency(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, "SwcServiceDependency", null), owner)
        {
        }

        public SwcServiceDependency(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Sets no field of this class itself; any copying of the lists or the needs is done by the
        /// base constructor and the copy protocol.
        /// </summary>
        protected SwcServiceDependency(SwcServiceDependency source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The data that play a role for the service (ASSIGNED-DATAS).</summary>
        [UncheckedGetter]
        public ICreateableListDescriptor<IRoleBasedDataAssignment> AssignedDatas
        {
            get
            {
                // The factory makes a new RoleBasedDataAssignment owned by the element passed in;
                // AddNew in ReadFromXml uses it for each item it reads.
                return this.assignedDatasDescriptor ?? (this.assignedDatasDescriptor = new CreateableListDescriptor<IRoleBasedDataAssignment, RoleBasedDataAssignment>(
                    "AssignedDatas", this, owner => ((SwcServiceDependency)owner).assignedDatas, owner => new RoleBasedDataAssignment(owner), new CreateableListDescriptor<IRoleBasedDataAssignment, RoleBasedDataAssignment>.Checks(), true));
            }
        }

        /// <summary>The ports that play a role for the service (ASSIGNED-PORTS).</summary>
        [UncheckedGetter]
        public ICreateableListDescriptor<IRoleBasedPortAssignment> AssignedPorts
        {
            get
            {
                // Built like AssignedDatas, for RoleBasedPortAssignment items.
                return this.assignedPortsDescriptor ?? (this.assignedPortsDescriptor = new CreateableListDescriptor<IRoleBasedPortAssignment, RoleBasedPortAssignment>(
                    "AssignedPorts", this, owner => ((SwcServiceDependency)owner).assignedPorts, owner => new RoleBasedPortAssignment(owner), new CreateableListDescriptor<IRoleBasedPortAssignment, RoleBasedPortAssignment>.Checks(), true));
            }
        }

        /// <summary>What the component needs from the service (SERVICE-NEEDS); null if nothing is set.</summary>
        [UncheckedGetter]
        public IPropertyDescriptor<IServiceNeeds> ServiceNeeds => this.ServiceNeedsDescriptor;

        /// <summary>
        /// Unlike the list descriptors, this one has no fixed factory, because the kind of needs is
        /// chosen per read from the ServiceNeedsKinds table.
        /// </summary>
        private PropertyDescriptor<IServiceNeeds, ServiceNeeds> ServiceNeedsDescriptor
        {
            get
            {
                return this.serviceNeedsDescriptor ?? (this.serviceNeedsDescriptor = new PropertyDescriptor<IServiceNeeds, ServiceNeeds>(
                    "ServiceNeeds", this, owner => ((SwcServiceDependency)owner).serviceNeeds, (owner, value) => ((SwcServiceDependency)owner).serviceNeeds = value, new PropertyDescriptor<IServiceNeeds, ServiceNeeds>.Checks(), true, false));
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SwcServiceDependency(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Cleared before reading, so data assignments from an earlier read do not survive a
            // read whose input has none.
            this.AssignedDatas.Clear();
            if (reader.IsStartElement("ASSIGNED-DATAS", reader.NamespaceURI))
            {
                // An empty ASSIGNED-DATAS wrapper leaves the list empty; it is only stepped over.
                if (reader.IsEmptyElement)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // Moves from the wrapper's start tag to its first child, skipping whitespace,
                    // so the loop can test the child's name.
                    reader.Read();
                    reader.MoveToContent();
                    // The loop stops at the first child with another name; e.g. three
                    // ROLE-BASED-DATA-ASSIGNMENT children give three new items in input order.
                    while (reader.IsStartElement("ROLE-BASED-DATA-ASSIGNMENT", reader.NamespaceURI))
                    {
                        ((ARObject)this.AssignedDatas.AddNew()).ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                    }

                    // Steps out of the ASSIGNED-DATAS wrapper, so the reader can go on to
                    // ASSIGNED-PORTS.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // Same pattern as the data assignments, for ROLE-BASED-PORT-ASSIGNMENT children.
            this.AssignedPorts.Clear();
            if (reader.IsStartElement("ASSIGNED-PORTS", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    while (reader.IsStartElement("ROLE-BASED-PORT-ASSIGNMENT", reader.NamespaceURI))
                    {
                        ((ARObject)this.AssignedPorts.AddNew()).ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                    }

                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // Read last, since SERVICE-NEEDS follows both assignment lists in the expected order.
            this.ReadServiceNeeds(reader);
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // An empty list writes no wrapper at all; reading that back gives an empty list
            // through the Clear above.
            if (this.assignedDatas.Count > 0)
            {
                writer.WriteStartElement("ASSIGNED-DATAS");
                foreach (RoleBasedDataAssignment item in this.assignedDatas)
                {
                    writer.WriteStartElement("ROLE-BASED-DATA-ASSIGNMENT");
                    item.WriteToXml(writer);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            if (this.assignedPorts.Count > 0)
            {
                writer.WriteStartElement("ASSIGNED-PORTS");
                foreach (RoleBasedPortAssignment item in this.assignedPorts)
                {
                    writer.WriteStartElement("ROLE-BASED-PORT-ASSIGNMENT");
                    item.WriteToXml(writer);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            if (this.serviceNeeds != null)
            {
                writer.WriteStartElement("SERVICE-NEEDS");
                // The inner tag is the element name of the runtime type, the same name
                // ReadServiceNeeds looks up in ServiceNeedsKinds, so only kinds in that table can
                // be read back.
                writer.WriteStartElement(XmlNames.ElementName(this.serviceNeeds.GetType()));
                this.serviceNeeds.WriteToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads SERVICE-NEEDS: its one child names the kind of needs. Needs of the same kind are kept
        /// and read into; needs of another kind are replaced; without SERVICE-NEEDS they are removed.
        /// </summary>
        private void ReadServiceNeeds(XmlReader reader)
        {
            // Covers both a missing and an empty SERVICE-NEEDS; in either case any existing needs
            // are removed.
            if (!reader.IsStartElement("SERVICE-NEEDS", reader.NamespaceURI) || reader.IsEmptyElement)
            {
                // An empty wrapper still has to be stepped over so the next read starts after it.
                if (reader.IsStartElement("SERVICE-NEEDS", reader.NamespaceURI))
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }

                if (this.serviceNeeds != null)
                {
                    this.ServiceNeeds.Clear();
                }

                return;
            }

            // Enters the wrapper and stops on its first child, whose local name selects the kind
            // of needs.
            reader.Read();
            reader.MoveToContent();
            string tag = reader.LocalName;
            // An unknown tag is not read; the current needs stay as they are and only the wrapper
            // is skipped below.
            if (ServiceNeedsKinds.TryGetValue(tag, out Func<BaseElement, ServiceNeeds> create))
            {
                ServiceNeeds needs = this.serviceNeeds;
                // The existing needs are reused only when their kind matches the tag; e.g. stored
                // BswMgrNeeds with a NvBlockNeeds tag get replaced, while a BswMgrNeeds tag is
                // read into the existing object.
                if (needs == null || XmlNames.ElementName(needs.GetType()) != tag)
                {
                    // The new needs are created through the descriptor with the factory from the
                    // table, and the result is handed to EvaluateResultForException before the
                    // created value is used.
                    BaseElement.EvaluateResultForException(this.ServiceNeedsDescriptor.TrySetNewGeneric(create, null, out IServiceNeeds created));
                    needs = (ServiceNeeds)created;
                }

                needs.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }

            // Leaves the SERVICE-NEEDS wrapper, whether or not its child was read.
            XmlReaderHelper.SkipOutToNext(reader);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Three own fields on top of the inherited ones.
            return 3 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Own indexes: 0 is assignedDatas, 1 is assignedPorts and 2 is serviceNeeds, in the
            // same order as the registry entries in the static constructor.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.assignedDatas = (IList<RoleBasedDataAssignment>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 1:
                    this.assignedPorts = (IList<RoleBasedPortAssignment>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 2:
                    this.serviceNeeds = (ServiceNeeds)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.assignedDatas);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.assignedPorts);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.serviceNeeds);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// After the base clone, the clone gets two new empty lists, so it holds no list object
        /// carried over from the source; serviceNeeds is not reset here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            var clone = (SwcServiceDependency)base.OpenAccessEnhancedMemberwiseClone();
            clone.assignedDatas = new List<RoleBasedDataAssignment>();
            clone.assignedPorts = new List<RoleBasedPortAssignment>();
            return clone;
        }
    }
}
