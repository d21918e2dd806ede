/*
 * Models an interface that holds an ordered list of parameter data prototypes, persisted through
 * OpenAccess and read from and written to XML. The Parameters property lazily builds a list
 * descriptor whose getter goes through OpenAccessEnhancedGetparameters, so the descriptor reaches
 * the persistent parameters field through the state manager when one is attached. ReadFromXml
 * reconciles existing children with the XML by short name: it reuses matches, creates missing ones
 * and passes the list to DeleteUntouched. WriteToXml emits the same PARAMETERS wrapper in list
 * order. The static constructor registers the single managed field at a number offset by the
 * inherited field count, and the replace and provide callbacks rely on that offset.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
    // ReSharper disable once RedundantUsingDirective
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml;

    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

    using Telerik.OpenAccess;

    /// <summary>
    /// A ParameterInterface is a set of parameters (without any kind of semantics) which can be read and modified from other software components.
    /// This interface can be used to model configuration parameters which are written from one software component (con-figurator) and read from other software components (configuratees) without explicit support by configuration tools (upconfiguration and downcon-figuration).
    /// </summary>
    [Persistent]
    [ContextID(101, 700, 172)]
    public class ParameterInterface : DataInterface, IParameterInterface
    {
        #region Obsolete
        /// <summary>
        /// Only for ORM purposes
        /// </summary>
        [Obsolete(@"Only ORM purposes")]
        protected ParameterInterface()
        {
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the ParameterInterface class with given data
        /// </summary>
        /// <param name="owner">Owner element for this new element</param>
        public ParameterInterface(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        /// <summary>
        /// Base name handed to ElementNameHelper.CreateNewDefaultName when an element is created
        /// with only an owner.
        /// </summary>
        private static string DefaultName
        {
            get { return "ParameterInterface"; }
        }

        /// <summary>
        /// Initializes a new instance of the ParameterInterface class with given data
        /// </summary>
        /// <param name="name">Name for this new element</param>
        /// <param name="owner">Owner element for this new element</param>
        public ParameterInterface(String name, BaseElement owner)
            : base(name, owner)
        {
        }

        #region OpenAccess Ctor-Plugin
        /// <summary>
        /// Copy ctor
        /// </summary>
        /// <param name="source">The origin</param>
        /// <param name="newOwner">The parent of the new element</param>
        /// <param name="copyProtocol">Context information about copying modus and further information</param>
        protected ParameterInterface(ParameterInterface source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region From Amd Parameter Interface IParameterInterface

        /// <summary>
        /// Gets the <see cref="IParameterDataPrototype"/> in this <see cref="ParameterInterface"/>
        /// </summary>
        public ICreateableListDescriptor<IParameterDataPrototype> Parameters
        {
            get
            {
                // The descriptor is built once per instance and cached. Customization runs before
                // the cache is set, so the first returned descriptor already has default sorting
                // enabled.
                if (parametersDescriptor == null)
                {
                    CreateableListDescriptor<IParameterDataPrototype, ParameterDataPrototype>.Checks namecheck = new CreateableListDescriptor<IParameterDataPrototype, ParameterDataPrototype>.Checks();
                    // The getter casts the owner back and reads through
                    // OpenAccessEnhancedGetparameters, so an unloaded field is fetched from the
                    // state manager first. The factory creates each new ParameterDataPrototype
                    // with this interface as its owner.
                    CreateableListDescriptor<IParameterDataPrototype, ParameterDataPrototype> newParametersDescriptor = new CreateableListDescriptor<IParameterDataPrototype, ParameterDataPrototype>("Parameters", this, owner => OpenAccessEnhancedGetparameters((ParameterInterface)owner), owner => new ParameterDataPrototype((ParameterInterface)owner), namecheck, true);

                    // and now for the dsl customization part:
                    ParametersCustomDescriptor(newParametersDescriptor);

                    parametersDescriptor = newParametersDescriptor;
                }

                return parametersDescriptor;
            }
        }

        /// <summary>
        /// Stays null until Parameters is first read.
        /// </summary>
        private ICreateableListDescriptor<IParameterDataPrototype> parametersDescriptor;

        /// <summary>
        /// Check method for the method <see cref="AddNewParameter"/> and its graphical counterpart.
        /// </summary>
        /// <returns>The check result.</returns>
        public ElementCheckResult CheckAddNewParameter()
        {
            // Writeability and the descriptor's own add check are combined, so both must pass for
            // an add to be allowed.
            var result = CheckIsWriteable();
            result = result && this.Parameters.CheckAddNew();

            return result;
        }

        /// <summary>
        /// Creates a new <see cref="ParameterDataPrototype"/> in this list.
        /// </summary>
        public void AddNewParameter()
        {
            #pragma warning disable 612,618
            // Goes through the descriptor's factory, so the new prototype is owned by this
            // interface.
            this.Parameters.AddNew();
            #pragma warning restore 612,618
        }
        #endregion

        #region dsl customization
        
        /// <summary>
        /// This method is called when the descriptor of Parameters is created
        /// </summary>
        /// <param name="descriptor">The name of the descriptor for Parameters</param>
        private void ParametersCustomDescriptor(CreateableListDescriptor<IParameterDataPrototype, ParameterDataPrototype> descriptor)
        {
            // ReadFromXml tests this flag. With it set, existing items keep their list position
            // instead of being moved to match the XML order.
            descriptor.IsDefaultSorting = true;
        }
        #endregion

        #region OpenAccess additions

        /// <summary>
        /// Backing list registered as the persistent field "Parameters" in the static constructor.
        /// Reads elsewhere go through OpenAccessEnhancedGetparameters, so a field that is not yet
        /// loaded is fetched first.
        /// </summary>
        private IList<ParameterDataPrototype> parameters = new List<ParameterDataPrototype>();
        #endregion
        #region OpenAccess planned additions


        /// <summary>
        /// The copy constructor adds nothing beyond the base copy, and the new instance starts with
        /// its own empty parameters list from the field initializer.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ParameterInterface(this, newOwner, copyProtocol);
        }
        #endregion

        #region Xml member functions

        /// <summary>
        /// Create object from an XML file
        /// </summary>
        /// <param name="reader">xml reader which points to the data structure to read in</param>
        /// <param name="header">Identifiable header information already read from xml file</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // Inherited content is read first, which leaves the reader at the optional PARAMETERS
            // element.
            base.ReadFromXml(reader, header);
    
            // PARAMETERS is optional. When it is absent, the whole block is skipped, but
            // DeleteUntouched at the end still runs.
            if (reader.IsStartElement("PARAMETERS", reader.NamespaceURI))
            {
                // An empty tag without attributes has no children to read, so the reader is moved
                // straight past it.
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // Read steps inside the wrapper, and MoveToContent skips whitespace and
                    // comments so that the header read starts on the first child.
                    reader.Read();
                    reader.MoveToContent();
                    IdentifiableHeader embeddedDataInstanceHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    // Tracks each child's position in XML order. The loop ends when
                    // ReadIdentifiableHeader returns null.
                    int currentIndex = 0;
                    while (embeddedDataInstanceHeader != null)
                    {
                        int index;
                        // Looks up an existing child by short name. On a match, index receives its
                        // current position in the list.
                        ARObject parameterDataPrototype = XmlReaderHelper.TryGetByShortName(this.Parameters, embeddedDataInstanceHeader.ShortName, out index);
                        if (parameterDataPrototype == null)
                        {
                            // An unmatched name gets a new element appended through the descriptor
                            // factory. Its content is filled in by the ReadFromXml call below.
                            parameterDataPrototype = (ARObject)this.Parameters.AddNew();
                        }
                        else if (!this.Parameters.IsDefaultSorting && currentIndex != index)
                        {
                            // Example: the list holds [A, B] and the XML lists B first. B is found
                            // at index 1 while currentIndex is 0, so B would move to 0. This only
                            // happens when default sorting is off.
                            this.Parameters.TryMove((ParameterDataPrototype)parameterDataPrototype, currentIndex);
                        }

                        // Every child advances the position, whether it is new or reused. Setting
                        // the touched flag marks the element as seen for DeleteUntouched.
                        currentIndex++;
                        ((Referrable)parameterDataPrototype).TouchedByXmlRead = true;
                        parameterDataPrototype.ReadFromXml(reader, embeddedDataInstanceHeader);
                        // Moves past the end of the child just read, so the next header read
                        // starts at the following sibling.
                        XmlReaderHelper.SkipOutToNext(reader);
                        embeddedDataInstanceHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    }
    
                    // Leaves the PARAMETERS wrapper.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Runs whether or not PARAMETERS was present. It receives the whole list after the
            // loop has flagged every matched or created element as touched.
            XmlReaderHelper.DeleteUntouched(this.Parameters);
        }
    
        /// <summary>
        /// save object member variables to a given xml writer
        /// </summary>
        /// <param name="writer">xml writer object</param>
        public override void WriteToXml(XmlWriter writer)
        {
            // Inherited content is written first, matching the order ReadFromXml expects.
            base.WriteToXml(writer);
    
            #pragma warning disable 612,618
            // An empty list writes no PARAMETERS element at all. On reading, this takes the
            // absent-element path.
            if (this.Parameters.Count > 0)
            {
                writer.WriteStartElement("PARAMETERS");
                // Children are written in list order, each wrapped in PARAMETER-DATA-PROTOTYPE,
                // and each child writes its own content inside that wrapper.
                foreach (ParameterDataPrototype parameterDataPrototypeI in this.Parameters)
                {
                    writer.WriteStartElement("PARAMETER-DATA-PROTOTYPE");
                    parameterDataPrototypeI.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            #pragma warning restore 612,618
        }
        #endregion

        #region OpenAccess Implementation

        #region obsolete OpenAccessEnhancedSetIterate
        /// <summary>
        /// With a state manager attached and the field not loaded, the value comes from the state
        /// manager. Otherwise the field is returned directly, as on a transient object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<ParameterDataPrototype> OpenAccessEnhancedGetparameters(ParameterInterface owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                // The field number is this class's slot 0 shifted by the inherited count. For
                // example, with 5 inherited fields, parameters is field 5.
                if (!sm.IsLoaded(owner, inheritedFieldCount + 0))
                    return (IList<ParameterDataPrototype>)sm.GetObjectField(owner, inheritedFieldCount + 0, owner.parameters);
            }
            return owner.parameters;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetparameters(ParameterInterface owner, IList<ParameterDataPrototype> value)
        {
            // With a state manager attached, the assignment goes through it so the change is
            // tracked. Without one, the field is set directly.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
                sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.parameters, value);
            else
                owner.parameters = value;
        }
        #endregion
        
        /// <summary>
        /// Number of managed fields declared by DataInterface and its bases. It is set in the
        /// static constructor and offsets every field number of this class.
        /// </summary>
        static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// This class adds one managed field, the parameters list.
        /// </summary>
        static readonly int OpenAccessEnhancedSlotCount;

        #region OpenAccess Enhanced Functions

        static Func<BaseElement, System.Collections.Generic.IList<ParameterDataPrototype>> parametersAccessor;
        
        static Func<BaseElement, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ParameterDataPrototype> parameterFactory;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(Int32 fieldNumber)
        {
            // Subtracting the inherited count maps a global field number to a local slot. With 5
            // inherited fields, field 5 maps to 0, which is parameters. Field 3 maps to -3 and is
            // passed to the base class.
            switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
            case 0: this.parameters = (System.Collections.Generic.IList<ParameterDataPrototype>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
            default: base.OpenAccessEnhancedReplaceField(fieldNumber); break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(Int32 fieldNumber)
        {
            // Uses the same mapping as OpenAccessEnhancedReplaceField and hands the current list
            // to the state manager.
            switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
            case 0: this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.parameters); break;
            default: base.OpenAccessEnhancedProvideField(fieldNumber); break;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Factory passed to the registry below. It uses the protected parameterless
            // constructor.
            return new ParameterInterface();
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        static ParameterInterface()
        {
            // Must equal the length of __oaFieldList below.
            OpenAccessEnhancedSlotCount = 1;
            // Read from the base before registration, because every field number of this class is
            // offset by it.
            OpenAccessEnhancedInheritedFieldCount = DataInterface.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] __oaFieldList = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
            // Finds the private field "parameters" by reflection, so renaming that field changes
            // what this lookup returns.
            __oaFieldList[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ParameterInterface).GetField("parameters", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "Parameters");
            Type __oaBaseType = typeof(DataInterface); Type __oaSubType = null;
            // Registers this type with DataInterface as its base, no subtype, and the creation
            // factory above.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ParameterInterface), __oaSubType, __oaFieldList, __oaBaseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new Int32 OpenAccessEnhancedGetManagedFieldCount()
        {
            // Total managed fields, which a derived class would use as its own offset. For
            // example, 5 inherited plus 1 gives 6.
            return OpenAccessEnhancedInheritedFieldCount + OpenAccessEnhancedSlotCount;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) 
        { 
            // Builds the instance through the protected constructor, then attaches the state
            // manager and resets the flags before returning it.
            ParameterInterface obj = new ParameterInterface();
            obj.OpenAccessEnhancedReplaceStateManager(stateManager);
            obj.OpenAccessEnhancedReplaceFlags();
            return obj;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) 
        { 
            // Same steps as the overload above, without an object id.
            ParameterInterface obj = new ParameterInterface();
            obj.OpenAccessEnhancedReplaceStateManager(stateManager);
            obj.OpenAccessEnhancedReplaceFlags();
            return obj;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Adds nothing beyond the base clone; the result is only cast to this type.
            ParameterInterface obj = (ParameterInterface)base.OpenAccessEnhancedMemberwiseClone();
            return obj;
        }
        #endregion
        #endregion
    }
}
