/*
 * Defines a persistent client-server interface mapping whose own data is one list of
 * ClientServerOperationMapping children. Callers reach the list through a descriptor that is built
 * once and reads the list through the OpenAccess getter, so the state manager can load the list
 * first. ReadFromXml clears the list and fills it again from OPERATION-MAPPINGS, and WriteToXml
 * writes that element only when the list has items. The OpenAccess members give the list field the
 * number just after all inherited managed fields, and the static constructor registers that field
 * by its name.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;     //ContextIDAttribute
    using Telerik.OpenAccess;                                                   // PersistentAttribute
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
         
    /// <summary>
    /// Persisted through OpenAccess; the only field it adds to the inherited ones is
    /// operationMappings, and the static constructor registers that field.
    /// </summary>
    [PersistentAttribute()]     
    [ContextIDAttribute(101, 700, 197)]
    public class ClientServerInterfaceMapping : PortInterfaceMapping, IClientServerInterfaceMapping

    {
        #region private fields

        /// <summary>
        /// Backing field of descriptor.
        /// </summary>
        private ICreateableListDescriptor<IClientServerOperationMapping> operationMappingsDescriptor;

        /// <summary>
        /// Default name.
        /// </summary>
        private static string DefaultName
        {
            // Passed to ElementNameHelper.CreateNewDefaultName when only an owner is given, so a
            // new element gets a name built from this base text.
            get { return "ClientServerInterfaceMapping"; }
        }

        #endregion
        

        /// <summary>
        /// The static constructor finds this field by reflection using the exact text
        /// "operationMappings", so renaming it breaks the OpenAccess registration. Read and write
        /// it through OpenAccessEnhancedGet/SetoperationMappings rather than directly, so that a
        /// managed instance loads it first.
        /// </summary>
        private IList<ClientServerOperationMapping> operationMappings = new List<ClientServerOperationMapping>();

        #region Create and Destroy

        /// <summary>
        /// This instantiation is permitted
        /// only for the ORM or for a real override that creates a new type to be persisted.
        /// Regular instantiation must specify an owner object.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected ClientServerInterfaceMapping()
        {
        }

        /// <summary>
        /// Constructor that takes an owner object which is normally a domainmodel.
        /// </summary>
        public ClientServerInterfaceMapping(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, ClientServerInterfaceMapping.DefaultName), owner)        
        {
        }
        
        /// <summary>
        /// Constructor that takes a name and an owner object.
        /// Normally overridden in a real class to be persisted.
        /// </summary>
        public ClientServerInterfaceMapping(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// This constructor is used by the Copy method to clone the other object.
        /// </summary>
        /// <param name="source">the source object</param>
        /// <param name="newOwner">the owner under which the clone should reside within the end product, so the cloned object is a sibbling or a child of the source object</param>
        /// <param name="copyProtocol">the protocol that this cloning follows. As a result, the handling of relations and references is described within this protocol.</param>
        protected ClientServerInterfaceMapping(ClientServerInterfaceMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #endregion

        /// <summary>
        /// Required as a descriptor.
        /// </summary>
        public ICreateableListDescriptor<IClientServerOperationMapping> OperationMappings
        {
            // The descriptor is built on the first access and cached, so every later caller shares
            // the same instance.
            get
            {
                if (operationMappingsDescriptor == null)
                {
                    CreateableListDescriptor<IClientServerOperationMapping, ClientServerOperationMapping>.Checks checks = new CreateableListDescriptor<IClientServerOperationMapping, ClientServerOperationMapping>.Checks();
                    // The getter lambda goes through OpenAccessEnhancedGetoperationMappings, so
                    // the list is loaded before use. The factory lambda creates each new
                    // ClientServerOperationMapping with this object as its owner.
                    CreateableListDescriptor<IClientServerOperationMapping, ClientServerOperationMapping> descriptor = new CreateableListDescriptor<IClientServerOperationMapping, ClientServerOperationMapping>("OperationMappings", this, owner => OpenAccessEnhancedGetoperationMappings((ClientServerInterfaceMapping)owner), owner => new ClientServerOperationMapping((ClientServerInterfaceMapping)owner), checks, true, null, 1, 255);
                    operationMappingsDescriptor = descriptor;
                }
                return operationMappingsDescriptor;
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Uses the protected copy constructor; the copy protocol decides how relations and
            // references are carried over to the clone.
            return new ClientServerInterfaceMapping(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Deserializes the object from the XML Stream.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base content must be read first, because the reader moves only forward and
            // OPERATION-MAPPINGS comes after it.
            base.ReadFromXml(reader, header);
            // Clear all reference lists; the container implicitly only have associations that are relations.
            OperationMappings.Clear();
            // If the element is missing, the list stays empty because of the Clear above.
            if (reader.IsStartElement("OPERATION-MAPPINGS", reader.NamespaceURI))
            {
                // An empty element with no attributes has no children to read, so the reader just
                // moves past it.
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // Moves from the start tag to the first child, skipping whitespace, so the
                    // loop starts on an element or on the closing tag.
                    reader.Read();
                    reader.MoveToContent();
                    while (reader.NodeType != XmlNodeType.EndElement)
                    {
                        // AddNew goes through the descriptor factory, so each item is created
                        // already owned by this mapping and appended in document order before it
                        // reads its own content.
                        ARObject item = (ARObject)OperationMappings.AddNew();
                        item.ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    // Moves past the closing OPERATION-MAPPINGS tag so that any later reader
                    // starts on the next sibling.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        }

        /// <summary>
        /// Serializes the object to the XML Stream.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // With an empty list the whole element is left out; ReadFromXml turns that back into
            // an empty list.
            if (OperationMappings.Count > 0)
            {
                writer.WriteStartElement("OPERATION-MAPPINGS");
                foreach (ClientServerOperationMapping ARObject in OperationMappings)
                {
                    // Each item writes only its inner content, so the
                    // CLIENT-SERVER-OPERATION-MAPPING wrapper is written here around it.
                    writer.WriteStartElement("CLIENT-SERVER-OPERATION-MAPPING");
                    ARObject.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }


        #region Open Access generated members. Do not remove.

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<ClientServerOperationMapping> OpenAccessEnhancedGetoperationMappings(ClientServerInterfaceMapping owner)
        {
            // A transient object has no state manager, and then the plain field is returned.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // The field number is the count of inherited managed fields plus this field's slot
                // 0; with 5 inherited fields, for example, it is field 5.
                int enhancedFieldID = OpenAccessEnhancedInheritedFieldCount + 0;
                // Only a field that is not loaded yet is fetched through the state manager; a
                // loaded field falls through to the plain field.
                if (!stateManager.IsLoaded(owner, enhancedFieldID))
                    return (global::System.Collections.Generic.IList<ClientServerOperationMapping>)stateManager.GetObjectField(owner, enhancedFieldID, owner.operationMappings);
            }
            return owner.operationMappings;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetoperationMappings(ClientServerInterfaceMapping owner, global::System.Collections.Generic.IList<ClientServerOperationMapping> value)
        {
            // A managed instance must set the field through the state manager so the change is
            // tracked; a transient one just assigns it.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
                stateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.operationMappings, value);
            else
                owner.operationMappings= value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "0#")]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Makes the field number relative to this class. With 5 inherited fields, number 5
            // gives case 0 (this list), and number 3 gives -2 and goes to the base class.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.operationMappings = (global::System.Collections.Generic.IList<ClientServerOperationMapping>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                default:
                    break;
            }
            base.OpenAccessEnhancedReplaceField(fieldNumber);
        }


        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // Hands the current list to the state manager so it can be read or stored.
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.operationMappings);
                    return;
                default:
                    break;
            }
            base.OpenAccessEnhancedProvideField(fieldNumber);
        }


        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Registered as the factory in the static constructor; it uses the protected
            // constructor, which needs no owner or name.
            return new ClientServerInterfaceMapping();
        }

        /// <summary>
        /// Set once from the base class's total, so this class's field numbers start after every
        /// inherited field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        static ClientServerInterfaceMapping()
        {
            // One slot, for the single operationMappings field.
            OpenAccessEnhancedSlotCount = 1;
            // Calling the base method first runs the base static constructor, so the base
            // registration is done before this type registers.
            OpenAccessEnhancedInheritedFieldCount = PortInterfaceMapping.OpenAccessEnhancedGetManagedFieldCount();

            // The one entry here matches slot 0 handled in the ReplaceField and ProvideField
            // switches, so the two must stay in the same order.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = 
            {
                new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ClientServerInterfaceMapping).GetField("operationMappings", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "OperationMappings"),
            };

            global::System.Type persistentClass = null;
            global::System.Type superClass = typeof(PortInterfaceMapping);
            // Registers the type together with its base type and its factory, so OpenAccess can
            // create and fill instances.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ClientServerInterfaceMapping), persistentClass, fieldInfos, superClass, OpenAccessEnhancedCreateInstance);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public new static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // A subclass uses this total as its own inherited count; here it is the base total
            // plus 1.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager,  global::Telerik.OpenAccess.IObjectId id)
        {
            // A new empty instance gets the state manager first and its flags next, so that the
            // accessor methods above take their managed paths.
            Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable instance = new ClientServerInterfaceMapping();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            ((ClientServerInterfaceMapping)instance).OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Does the same as the overload above.
            Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable instance = new ClientServerInterfaceMapping();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            ((ClientServerInterfaceMapping)instance).OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // There are no extra fields to adjust, so the base clone is returned as it is.
            ClientServerInterfaceMapping clone = (ClientServerInterfaceMapping)base.OpenAccessEnhancedMemberwiseClone();
            return clone;
        }

        #endregion
    }
}
