/*
 * Models a persistent container element that owns an ordered list of port interface mappings of
 * four concrete kinds: client-server, mode, trigger and variable-and-parameter. The list sits in
 * one field tracked by an OpenAccess state manager, and the descriptor reads it through a static
 * getter so that a list not yet loaded is fetched first. A descriptor, built on first use, exposes
 * that list together with one add method and one check method per kind. ReadFromXml uses those add
 * methods to merge an AUTOSAR XML container into the existing children by short name, replacing
 * children of the wrong kind and reordering where the list allows it. WriteToXml emits the same
 * four element names. The static constructor registers the one managed field with OpenAccess and
 * numbers it after the fields inherited from ARElement.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml;
    using System.Linq;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.RT;
    using Telerik.OpenAccess.SPI.dataobjects;

    /// <summary>
    /// Adds one managed list of port interface mappings on top of ARElement; ReadFromXml and
    /// WriteToXml each call the base class first and then handle only that list.
    /// </summary>
    [ContextID(101, 700, 387)]
    [Persistent]
    public class PortInterfaceMappingSet : ARElement, IPortInterfaceMappingSet
    {
        /// <summary>
        /// Cache for the descriptor returned by PortInterfaceMappings, filled on first access. It
        /// is not among the managed fields registered in the static constructor, so OpenAccess does
        /// not store it, and an instance loaded from the database builds it again on demand.
        /// </summary>
        private PortInterfaceMappingSet.PortInterfaceMappingsDescriptor portInterfaceMappingsDescriptor;
        /// <summary>
        /// Number of managed fields reported by ARElement, read in the static constructor. This
        /// class numbers its own fields from this value, so the list is field number
        /// OpenAccessEnhancedInheritedFieldCount + 0 in every getter, setter and replace/provide
        /// switch below.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Count of managed fields this class adds, set to 1 in the static constructor.
        /// OpenAccessEnhancedGetManagedFieldCount adds it to the inherited count, so it has to grow
        /// together with the managedFields array if another field is registered.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Backing store for the child mappings, typed as the base PortInterfaceMapping so one list
        /// holds all four concrete kinds in file order. The static constructor finds this field by
        /// reflection under the exact name portInterfaceMappings, so renaming it without changing
        /// that string leaves the registry entry without a field.
        /// </summary>
        private global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.PortInterfaceMapping> portInterfaceMappings = new global::System.Collections.Generic.List<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.PortInterfaceMapping>();

        /// <summary>
        /// Initializes a new instance of the <see cref="PortInterfaceMappingSet"/> class used for database operations only.
        /// </summary>
        /// <remarks>
        /// <b>Only for object-relational mapping.</b>
        /// </remarks>
        [Obsolete("Only ORM purposes")]
        protected PortInterfaceMappingSet()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PortInterfaceMappingSet"/> class with the a default name and the specified owner.
        /// </summary>
        public PortInterfaceMappingSet(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        /// <summary>
        /// Base text for automatically chosen names; the owner-only constructor passes it with the
        /// owner to ElementNameHelper.CreateNewDefaultName and uses the returned string as the
        /// name.
        /// </summary>
        private static string DefaultName
        {
            get
            {
                var result = "PortInterfaceMappingSet";
                return result;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PortInterfaceMappingSet"/> class with the specified name and owner.
        /// </summary>
        public PortInterfaceMappingSet(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PortInterfaceMappingSet"/> class using the specified <see cref="PortInterfaceMappingSet"/> object as a source and
        /// using the specified <see cref="ICopyProtocol"/> object and <see cref="IBaseElement"/> as a new owner.
        /// </summary>
        protected PortInterfaceMappingSet(PortInterfaceMappingSet source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the list of <see cref="IPortInterfaceMapping" /> childs of this <see cref="IPortInterfaceMappingSet" />.
        /// </summary>
        public PortInterfaceMappingSetDescriptors.IPortInterfaceMappingsDescriptor PortInterfaceMappings
        {
            // Builds the descriptor once per instance and then returns the same object, so every
            // caller shares the check delegates taken from the checks object at that moment.
            get
            {
                if (this.portInterfaceMappingsDescriptor == null)
                {
                    // A fresh checks object with no custom checks added; the descriptor
                    // constructor reads its four check properties a single time, so nothing added
                    // to this object afterwards would reach the descriptor.
                    var checks = new PortInterfaceMappingSet.PortInterfaceMappingsDescriptor.PortInterfaceMappingsChecks();

                    // The getList lambda goes through the static OpenAccess getter rather than the
                    // field, so a list that the state manager has not loaded yet is fetched before
                    // the descriptor works on it. The last three arguments are visibility true,
                    // minOccurence 1 and maxOccurence 255, the largest value the byte parameter
                    // can hold.
                    var descriptor = new PortInterfaceMappingSet.PortInterfaceMappingsDescriptor(
                        "PortInterfaceMappings", 
                        this, 
                        owner => PortInterfaceMappingSet.OpenAccessEnhancedGetportInterfaceMappings((PortInterfaceMappingSet)owner), 
                        checks, 
                        true, 
                        1,
                        255);

                    this.portInterfaceMappingsDescriptor = descriptor;
                }

                return this.portInterfaceMappingsDescriptor;
            }
        }

        /// <summary>
        /// Creates a copy of this <see cref="PortInterfaceMappingSet" /> instance.
        /// </summary>
        /// <param name="newOwner">New owner of the copied element.</param>
        /// <param name="copyProtocol">Specifics of copy.</param>
        /// <returns>Copied element.</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Calls the protected copy constructor, whose body is empty; all copy work is passed
            // on to the base copy constructor with the same source, new owner and copy protocol.
            return new PortInterfaceMappingSet(this, newOwner, copyProtocol);
        }
        /// <summary>
        /// Reads the content of an AUTOSAR XML file element that belongs to the current element.
        /// </summary>
        /// <remarks>The current parameter points at the start tag of the current element. Implementations may read child elements from the file via the X-Nodes interface</remarks>
        /// <param name="reader">AUTOSAR XML reader object by torneTec GmbH offering X-Nodes functionality.</param>
        /// <param name="header">Header of the element to read.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // Base content is read first, so the reader has moved past the inherited child
            // elements before the container check below looks at the current element.
            base.ReadFromXml(reader, header);

            // The container is optional: when the current element is not PORT-INTERFACE-MAPPINGS
            // nothing in this block runs, but DeleteUntouched at the end is still called.
            if (reader.IsStartElement("PORT-INTERFACE-MAPPINGS", reader.NamespaceURI))
            {
                // An empty container tag without attributes holds no children, so the reader only
                // skips past it; an empty tag that carries attributes takes the else branch
                // instead.
                if (reader.IsEmptyElement && !reader.HasAttributes) 
                {
                    reader.SkipOutToNext();
                }
                else
                {
                    // Steps from the container start tag into its content, and MoveToContent
                    // passes over whitespace and comments so the header read lands on a child
                    // element.
                    reader.Read();
                    reader.MoveToContent();

                    ARObject matchedElement;
                    // ReadIdentifiableHeader yields null once no further child header is
                    // available, and that null ends the loop below.
                    IdentifiableHeader elementHeader = reader.ReadIdentifiableHeader();
                    // Target position in the list for the next recognised child. It counts only
                    // the four known element names, so an unknown element does not shift later
                    // targets. Example: file order B, X (unknown), A gives B the target 0 and A
                    // the target 1.
                    int elementIndex = 0;
                    while (elementHeader != null)
                    {
                        // Each case merges by short name: it reuses a child of the right kind,
                        // replaces a same-named child of another kind, or creates a child when
                        // none matches. The four cases differ only in the element name, the
                        // concrete type and the AddNew method, so a change to one case has to be
                        // made to all four.
                        switch (elementHeader.ElementName)
                        {
                            // Example: an existing child named M1 that is a ModeInterfaceMapping
                            // meets a CLIENT-SERVER-INTERFACE-MAPPING header with short name M1;
                            // the type test fails, M1 is deleted, and a new
                            // ClientServerInterfaceMapping is added and filled from this element.
                            case "CLIENT-SERVER-INTERFACE-MAPPING":
                                {
                                    int matchedIndex;
                                    // Looks up an existing child by the header's short name and
                                    // returns its current position in matchedIndex, which the
                                    // reorder test below compares with elementIndex.
                                    matchedElement = this.PortInterfaceMappings.TryGetByShortName(elementHeader.ShortName, out matchedIndex, false);
                                    if (matchedElement != null && !(matchedElement is ClientServerInterfaceMapping))
                                    {
                                        // A same-named child of another kind cannot take this
                                        // content, so it is deleted, and setting the variable to
                                        // null sends the next test into the create branch.
                                        matchedElement.Delete();
                                        matchedElement = null;
                                    }

                                    if (matchedElement == null)
                                    {
                                        // New children go through the descriptor's AddNew method,
                                        // so they pass the same stored check and result evaluation
                                        // as adds made outside of reading.
                                        matchedElement = (ARObject)this.PortInterfaceMappings.AddNewClientServerInterfaceMapping();
                                    }
                                    else if (!this.PortInterfaceMappings.IsDefaultSorting && elementIndex != matchedIndex)
                                    {
                                        // Moves a reused child only when the list keeps its own
                                        // order instead of the default sorting; newly created
                                        // children are never moved here. Example: the children are
                                        // [A, B] and the file lists B then A. For B, matchedIndex
                                        // 1 differs from elementIndex 0, so TryMove is asked to
                                        // put B at 0. A is then at 1, which equals elementIndex 1,
                                        // so it stays.
                                        this.PortInterfaceMappings.TryMove((PortInterfaceMapping) matchedElement, elementIndex);
                                    }

                                    // Counted for reused and new children alike, before the child
                                    // reads its content, so the target stays in step with the
                                    // file. The TouchedByXmlRead mark that follows is set on every
                                    // child this case handles, and those marks are still in place
                                    // when DeleteUntouched runs after the loop.
                                    ++elementIndex;
                                    ((Referrable)matchedElement).TouchedByXmlRead = true;
                                    // The child reads its own content starting from its header,
                                    // and SkipOutToNext then moves the reader on so the next child
                                    // header can be read.
                                    matchedElement.ReadFromXml(reader, elementHeader);
                                    reader.SkipOutToNext();

                                    break;
                                }
                            // Same merge as the client-server case, with ModeInterfaceMapping as
                            // the required type.
                            case "MODE-INTERFACE-MAPPING":
                                {
                                    int matchedIndex;
                                    matchedElement = this.PortInterfaceMappings.TryGetByShortName(elementHeader.ShortName, out matchedIndex, false);
                                    if (matchedElement != null && !(matchedElement is ModeInterfaceMapping))
                                    {
                                        // A same-named child that is not a ModeInterfaceMapping is
                                        // removed so a mode mapping can be created in its place.
                                        matchedElement.Delete();
                                        matchedElement = null;
                                    }

                                    if (matchedElement == null)
                                    {
                                        // Created through the descriptor so the mode check applies
                                        // here too.
                                        matchedElement = (ARObject)this.PortInterfaceMappings.AddNewModeInterfaceMapping();
                                    }
                                    else if (!this.PortInterfaceMappings.IsDefaultSorting && elementIndex != matchedIndex)
                                    {
                                        this.PortInterfaceMappings.TryMove((PortInterfaceMapping) matchedElement, elementIndex);
                                    }

                                    ++elementIndex;
                                    ((Referrable)matchedElement).TouchedByXmlRead = true;
                                    matchedElement.ReadFromXml(reader, elementHeader);
                                    reader.SkipOutToNext();

                                    break;
                                }
                            // Same merge as the client-server case, with TriggerInterfaceMapping
                            // as the required type.
                            case "TRIGGER-INTERFACE-MAPPING":
                                {
                                    int matchedIndex;
                                    matchedElement = this.PortInterfaceMappings.TryGetByShortName(elementHeader.ShortName, out matchedIndex, false);
                                    if (matchedElement != null && !(matchedElement is TriggerInterfaceMapping))
                                    {
                                        matchedElement.Delete();
                                        matchedElement = null;
                                    }

                                    if (matchedElement == null)
                                    {
                                        // Created through the descriptor so the trigger check
                                        // applies here too.
                                        matchedElement = (ARObject)this.PortInterfaceMappings.AddNewTriggerInterfaceMapping();
                                    }
                                    else if (!this.PortInterfaceMappings.IsDefaultSorting && elementIndex != matchedIndex)
                                    {
                                        this.PortInterfaceMappings.TryMove((PortInterfaceMapping) matchedElement, elementIndex);
                                    }

                                    ++elementIndex;
                                    ((Referrable)matchedElement).TouchedByXmlRead = true;
                                    matchedElement.ReadFromXml(reader, elementHeader);
                                    reader.SkipOutToNext();

                                    break;
                                }
                            // Same merge as the client-server case, with
                            // VariableAndParameterInterfaceMapping as the required type.
                            case "VARIABLE-AND-PARAMETER-INTERFACE-MAPPING":
                                {
                                    int matchedIndex;
                                    matchedElement = this.PortInterfaceMappings.TryGetByShortName(elementHeader.ShortName, out matchedIndex, false);
                                    if (matchedElement != null && !(matchedElement is VariableAndParameterInterfaceMapping))
                                    {
                                        matchedElement.Delete();
                                        matchedElement = null;
                                    }

                                    if (matchedElement == null)
                                    {
                                        // Created through the descriptor so the
                                        // variable-and-parameter check applies here too.
                                        matchedElement = (ARObject)this.PortInterfaceMappings.AddNewVariableAndParameterInterfaceMapping();
                                    }
                                    else if (!this.PortInterfaceMappings.IsDefaultSorting && elementIndex != matchedIndex)
                                    {
                                        this.PortInterfaceMappings.TryMove((PortInterfaceMapping) matchedElement, elementIndex);
                                    }

                                    ++elementIndex;
                                    ((Referrable)matchedElement).TouchedByXmlRead = true;
                                    matchedElement.ReadFromXml(reader, elementHeader);
                                    reader.SkipOutToNext();

                                    break;
                                }
                            // An unrecognised element name creates, moves and marks nothing and
                            // does not advance elementIndex; unlike the known cases it does not
                            // call SkipOutToNext before the loop asks for the next header.
                            default:
                                {
                                    break;
                                }
                        }

                        // Skips non-content nodes between two children before the next header is
                        // read.
                        reader.MoveToContent();
                        elementHeader = reader.ReadIdentifiableHeader();
                    }

                    // Leaves the container after its last child so the reader stands after
                    // PORT-INTERFACE-MAPPINGS for whatever is read next.
                    reader.SkipOutToNext();
                }
            }

            // Called after the merge whether or not the container was present; by this point every
            // child matched or created in the loop carries the TouchedByXmlRead mark.
            this.PortInterfaceMappings.DeleteUntouched();
        }
        /// <summary>
        /// Writes the content of the current element to an AUTOSAR XML file. 
        /// </summary>
        /// <remarks>The current index points at the current element in the file</remarks>
        /// <param name="writer">AUTOSAR XML writer object by torneTec GmbH offering X-Nodes functionality.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            // Base content is written before the container, the same order in which ReadFromXml
            // reads it back.
            base.WriteToXml(writer);

            // An empty list writes no container at all, which ReadFromXml meets through its
            // absent-container path.
            if (this.PortInterfaceMappings.Count > 0)
            {
                writer.WriteStartElement("PORT-INTERFACE-MAPPINGS");

                // Children are written in list order, the order that ReadFromXml restores when the
                // list is not default sorted.
                foreach (PortInterfaceMapping childElement in this.PortInterfaceMappings)
                {
                    // The element name is chosen from the runtime type, tested in this order, and
                    // each of the four names is one that ReadFromXml recognises, so written
                    // children read back as the same kinds.
                    if (childElement is ClientServerInterfaceMapping)
                    {
                        writer.WriteStartElement("CLIENT-SERVER-INTERFACE-MAPPING");
                    }
                    else if (childElement is ModeInterfaceMapping)
                    {
                        writer.WriteStartElement("MODE-INTERFACE-MAPPING");
                    }
                    else if (childElement is TriggerInterfaceMapping)
                    {
                        writer.WriteStartElement("TRIGGER-INTERFACE-MAPPING");
                    }
                    else if (childElement is VariableAndParameterInterfaceMapping)
                    {
                        writer.WriteStartElement("VARIABLE-AND-PARAMETER-INTERFACE-MAPPING");
                    }

                    // The child writes its own content inside the start element opened above, and
                    // the following WriteEndElement closes that element.
                    childElement.WriteToXml(writer);
                    writer.WriteEndElement();
                }

                // Closes PORT-INTERFACE-MAPPINGS after the last child.
                writer.WriteEndElement();
            }
        }

        #region OpenAccess stuff (OpenAccessEnhancedXyz methods should not be used outside of generated code)

        

        #region PortInterfaceMappings

        /// <summary>
        /// Normally, do not use this method directly
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<PortInterfaceMapping> OpenAccessEnhancedGetportInterfaceMappings(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.PortInterfaceMappingSet owner)
        {
            // Returns the list either through the state manager or straight from the field; an
            // object with no state manager has nothing to load from, so its field is returned as
            // is.
            var sm = owner.OpenAccessEnhancedStateManager;

            if (sm != null)
            {
                // Field number of the list, slot 0 after the inherited fields. Example: if
                // ARElement reports 12 managed fields, the list is field 12.
                var fn = 0 + OpenAccessEnhancedInheritedFieldCount;

                if (!sm.IsLoaded(owner, fn)) // Only pass through stateManger if non-loaded. If data is available, we leave it there.
                {
                    // GetObjectField receives the field number and the current field value, and
                    // its result is cast to the list type, so a result of another type would make
                    // this cast throw.
                    return (global::System.Collections.Generic.IList<PortInterfaceMapping>)sm.GetObjectField(owner, fn, owner.portInterfaceMappings);
                }
            }

            // Reached when there is no state manager or the field is already loaded.
            return owner.portInterfaceMappings;
        }

        /// <summary>
        /// Normally, do not use this method directly
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetportInterfaceMappings(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.PortInterfaceMappingSet owner, global::System.Collections.Generic.IList<PortInterfaceMapping> value)
        {
            // Writes go through the state manager when one is attached, the counterpart of the
            // getter above.
            var sm = owner.OpenAccessEnhancedStateManager;

            if (sm != null)
            {
                // Passes the field number, the old list and the new list to SetObjectField instead
                // of assigning the field here.
                sm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.portInterfaceMappings, value);
            }
            else
            {
                // Without a state manager the field is assigned directly.
                owner.portInterfaceMappings = value;
            }
        }

        #endregion

        /// <summary>
        /// Normally, do not use this method directly
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Field numbers run across the whole class hierarchy, so subtracting the inherited
            // count maps them onto this class's slots: 0 is the list, and any other number is
            // passed to the base class.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // Stores the value supplied by ReplacingObjectField straight into the field,
                    // bypassing OpenAccessEnhancedSetportInterfaceMappings, which would send it
                    // back through SetObjectField.
                    portInterfaceMappings = (IList<PortInterfaceMapping>) OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// Normally, do not use this method directly
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Uses the same slot mapping as OpenAccessEnhancedReplaceField, so both switches must
            // change together if a field is added.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // Hands the current list to the state manager under the field's global number.
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, portInterfaceMappings);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// Factory passed to PersistentClassesRegistry.RegisterType in the static constructor; it
        /// calls the ORM-only parameterless constructor, which passes no name or owner.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.PortInterfaceMappingSet();
        }

        /// <summary>
        /// Runs once before the type is first used. It reads the inherited count from
        /// ARElement.OpenAccessEnhancedGetManagedFieldCount, so ARElement's static setup runs
        /// before this class numbers its own field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static PortInterfaceMappingSet()
        {
            // One slot, for the single entry registered in managedFields below.
            OpenAccessEnhancedSlotCount = 1;
            OpenAccessEnhancedInheritedFieldCount = global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement.OpenAccessEnhancedGetManagedFieldCount();

            // One registry entry per managed field; its length matches
            // OpenAccessEnhancedSlotCount.
            PersistentClassesRegistry.RegistryFieldInfo[] managedFields = new PersistentClassesRegistry.RegistryFieldInfo[1];
            // Locates the private instance field by name through reflection and registers it under
            // the property name PortInterfaceMappings.
            managedFields[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.PortInterfaceMappingSet).GetField("portInterfaceMappings", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "PortInterfaceMappings");
            Type superType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement);
            // Passed as null to RegisterType, so no separate implementing type is registered.
            Type implementingType = null;
            // Registers the type with its managed fields, its supertype ARElement and its factory,
            // which gives OpenAccess what it needs to create instances and address the list by
            // field number.
            PersistentClassesRegistry.RegisterType(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.PortInterfaceMappingSet), implementingType, managedFields, superType, OpenAccessEnhancedCreateInstance);
        }

        /// <summary>
        /// Total managed fields up to this class. Example: 12 inherited plus 1 own gives 13, which
        /// is where a subclass would start numbering its own fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            // Starts from the ORM-only constructor, then attaches the given state manager before
            // the flags are replaced, the same steps as the overload without an id.
            var obj = new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.PortInterfaceMappingSet();
            obj.OpenAccessEnhancedReplaceStateManager(stateManager);
            obj.OpenAccessEnhancedReplaceFlags();
            return obj;
        }

        /// <summary>
        /// Normally, do not use this method directly
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            // Same steps as the overload above: empty instance, state manager attached, then flags
            // replaced.
            var obj = new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.PortInterfaceMappingSet();
            obj.OpenAccessEnhancedReplaceStateManager(stateManager);
            obj.OpenAccessEnhancedReplaceFlags();
            return obj;
        }

        /// <summary>
        /// Normally, do not use this method directly
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Adds no handling of its own for the list or the descriptor cache beyond the base
            // clone; the cast only narrows the returned type.
            var obj = (PortInterfaceMappingSet)base.OpenAccessEnhancedMemberwiseClone();
            return obj;
        }

        #endregion
        #region Nested Types

        /// <summary>
        /// descriptor for the <see cref="PortInterfaceMapping" /> list of  elements
        /// </summary>
        internal class PortInterfaceMappingsDescriptor : torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IPortInterfaceMapping, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.PortInterfaceMapping>, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.PortInterfaceMappingSetDescriptors.IPortInterfaceMappingsDescriptor
        {

            /// <summary>
            /// Check delegates copied from the checks object when the descriptor is built, one per
            /// concrete kind; each TryAdd and Check method below uses only its own delegate.
            /// </summary>
            private readonly System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult> checkAddNewClientServerInterfaceMapping;
            private readonly System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult> checkAddNewModeInterfaceMapping;
            private readonly System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult> checkAddNewTriggerInterfaceMapping;
            private readonly System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult> checkAddNewVariableAndParameterInterfaceMapping;

            /// <summary>
            /// Initializes a new instance of the <see cref="PortInterfaceMappingsDescriptor"/> class.
            /// </summary>
            public PortInterfaceMappingsDescriptor(string propertyName, torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner, System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, System.Collections.Generic.IList<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.PortInterfaceMapping>> getList, PortInterfaceMappingSet.PortInterfaceMappingsDescriptor.PortInterfaceMappingsChecks checks, bool IsVisible, byte minOccurence, byte maxOccurence) 
                : base(propertyName, owner, getList, checks, IsVisible, null, minOccurence, maxOccurence)
            {
                // The checks properties compile their expressions on every read, so reading each
                // one a single time here means one compilation per descriptor.
                this.checkAddNewClientServerInterfaceMapping = checks.CheckAddNewClientServerInterfaceMapping;
                this.checkAddNewModeInterfaceMapping = checks.CheckAddNewModeInterfaceMapping;
                this.checkAddNewTriggerInterfaceMapping = checks.CheckAddNewTriggerInterfaceMapping;
                this.checkAddNewVariableAndParameterInterfaceMapping = checks.CheckAddNewVariableAndParameterInterfaceMapping;
            }

            /// <summary>
            /// List of Types creatable by this element.
            /// </summary>
            public override System.Collections.Generic.IEnumerable<torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreationDelegate> CreateableTypes
            {
                get
                {
                    // The getter is an iterator, so each enumeration builds four new
                    // CreationDelegate objects. Each one pairs an interface type with its add
                    // method and its check method, letting code that knows only the descriptor
                    // offer all four kinds.
                    yield return new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IClientServerInterfaceMapping), AddNewClientServerInterfaceMapping, CheckAddNewClientServerInterfaceMapping);
                    yield return new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IModeInterfaceMapping), AddNewModeInterfaceMapping, CheckAddNewModeInterfaceMapping);
                    yield return new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ITriggerInterfaceMapping), AddNewTriggerInterfaceMapping, CheckAddNewTriggerInterfaceMapping);
                    yield return new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IVariableAndParameterInterfaceMapping), AddNewVariableAndParameterInterfaceMapping, CheckAddNewVariableAndParameterInterfaceMapping);
                }
            }
            /// <summary>
            /// Creates, initializes (first name pattern), and adds a <see cref="ClientServerInterfaceMapping"/> element to this <see cref="PortInterfaceMappings" />. This calls will fail if any container restriction is violated.
            /// </summary>
            /// <returns>The newly created <see cref="IClientServerInterfaceMapping"/> property.</returns>
            public IClientServerInterfaceMapping AddNewClientServerInterfaceMapping()
            {
                IClientServerInterfaceMapping value;
                // Throwing form of TryAddNewClientServerInterfaceMapping: the result goes to
                // BaseElement.EvaluateResultForException, and value is returned only if that call
                // returns normally.
                BaseElement.EvaluateResultForException(TryAddNewClientServerInterfaceMapping(out value));
                return value;
            }

            /// <summary>
            /// Tries to create, initialize (first name pattern), and add a <see cref="ClientServerInterfaceMapping"/> element to this <see cref="PortInterfaceMappings" />.
            /// </summary>
            /// <returns>The newly created <see cref="IClientServerInterfaceMapping"/> property.</returns>
            public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult TryAddNewClientServerInterfaceMapping(out IClientServerInterfaceMapping value)
            {
                // TryAddNewGeneric receives a factory that builds the concrete class for a given
                // owner and the stored check, and it returns the created element through value as
                // the interface type.
                return TryAddNewGeneric<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ClientServerInterfaceMapping, IClientServerInterfaceMapping>((owner) => new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ClientServerInterfaceMapping(owner), checkAddNewClientServerInterfaceMapping, out value);
            }

            /// <summary>
            /// Checks whether a new object can be added to the list of children of this <see cref="PortInterfaceMappingSet" />.
            /// </summary>
            /// <returns>Result indicating the creatability</returns>
            public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult CheckAddNewClientServerInterfaceMapping()
            {
                // Runs the same stored check as TryAddNewClientServerInterfaceMapping without
                // creating anything, so a caller can ask first.
                return CheckAddNewGeneric(checkAddNewClientServerInterfaceMapping);
            }

            /// <summary>
            /// Creates, initializes (first name pattern), and adds a <see cref="ModeInterfaceMapping"/> element to this <see cref="PortInterfaceMappings" />. This calls will fail if any container restriction is violated.
            /// </summary>
            /// <returns>The newly created <see cref="IModeInterfaceMapping"/> property.</returns>
            public IModeInterfaceMapping AddNewModeInterfaceMapping()
            {
                IModeInterfaceMapping value;
                // Same wrapper pattern as the client-server add, over
                // TryAddNewModeInterfaceMapping.
                BaseElement.EvaluateResultForException(TryAddNewModeInterfaceMapping(out value));
                return value;
            }

            /// <summary>
            /// Tries to create, initialize (first name pattern), and add a <see cref="ModeInterfaceMapping"/> element to this <see cref="PortInterfaceMappings" />.
            /// </summary>
            /// <returns>The newly created <see cref="IModeInterfaceMapping"/> property.</returns>
            public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult TryAddNewModeInterfaceMapping(out IModeInterfaceMapping value)
            {
                // Factory and stored check for the mode kind, passed to the shared generic add.
                return TryAddNewGeneric<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ModeInterfaceMapping, IModeInterfaceMapping>((owner) => new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ModeInterfaceMapping(owner), checkAddNewModeInterfaceMapping, out value);
            }

            /// <summary>
            /// Checks whether a new object can be added to the list of children of this <see cref="PortInterfaceMappingSet" />.
            /// </summary>
            /// <returns>Result indicating the creatability</returns>
            public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult CheckAddNewModeInterfaceMapping()
            {
                // Evaluates only the mode check, without creating an element.
                return CheckAddNewGeneric(checkAddNewModeInterfaceMapping);
            }

            /// <summary>
            /// Creates, initializes (first name pattern), and adds a <see cref="TriggerInterfaceMapping"/> element to this <see cref="PortInterfaceMappings" />. This calls will fail if any container restriction is violated.
            /// </summary>
            /// <returns>The newly created <see cref="ITriggerInterfaceMapping"/> property.</returns>
            public ITriggerInterfaceMapping AddNewTriggerInterfaceMapping()
            {
                ITriggerInterfaceMapping value;
                // Same wrapper pattern, over TryAddNewTriggerInterfaceMapping.
                BaseElement.EvaluateResultForException(TryAddNewTriggerInterfaceMapping(out value));
                return value;
            }

            /// <summary>
            /// Tries to create, initialize (first name pattern), and add a <see cref="TriggerInterfaceMapping"/> element to this <see cref="PortInterfaceMappings" />.
            /// </summary>
            /// <returns>The newly created <see cref="ITriggerInterfaceMapping"/> property.</returns>
            public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult TryAddNewTriggerInterfaceMapping(out ITriggerInterfaceMapping value)
            {
                // Factory and stored check for the trigger kind, passed to the shared generic add.
                return TryAddNewGeneric<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.TriggerInterfaceMapping, ITriggerInterfaceMapping>((owner) => new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.TriggerInterfaceMapping(owner), checkAddNewTriggerInterfaceMapping, out value);
            }

            /// <summary>
            /// Checks whether a new object can be added to the list of children of this <see cref="PortInterfaceMappingSet" />.
            /// </summary>
            /// <returns>Result indicating the creatability</returns>
            public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult CheckAddNewTriggerInterfaceMapping()
            {
                // Evaluates only the trigger check, without creating an element.
                return CheckAddNewGeneric(checkAddNewTriggerInterfaceMapping);
            }

            /// <summary>
            /// Creates, initializes (first name pattern), and adds a <see cref="VariableAndParameterInterfaceMapping"/> element to this <see cref="PortInterfaceMappings" />. This calls will fail if any container restriction is violated.
            /// </summary>
            /// <returns>The newly created <see cref="IVariableAndParameterInterfaceMapping"/> property.</returns>
            public IVariableAndParameterInterfaceMapping AddNewVariableAndParameterInterfaceMapping()
            {
                IVariableAndParameterInterfaceMapping value;
                // Same wrapper pattern, over TryAddNewVariableAndParameterInterfaceMapping.
                BaseElement.EvaluateResultForException(TryAddNewVariableAndParameterInterfaceMapping(out value));
                return value;
            }

            /// <summary>
            /// Tries to create, initialize (first name pattern), and add a <see cref="VariableAndParameterInterfaceMapping"/> element to this <see cref="PortInterfaceMappings" />.
            /// </summary>
            /// <returns>The newly created <see cref="IVariableAndParameterInterfaceMapping"/> property.</returns>
            public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult TryAddNewVariableAndParameterInterfaceMapping(out IVariableAndParameterInterfaceMapping value)
            {
                // Factory and stored check for the variable-and-parameter kind, passed to the
                // shared generic add.
                return TryAddNewGeneric<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.VariableAndParameterInterfaceMapping, IVariableAndParameterInterfaceMapping>((owner) => new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.VariableAndParameterInterfaceMapping(owner), checkAddNewVariableAndParameterInterfaceMapping, out value);
            }

            /// <summary>
            /// Checks whether a new object can be added to the list of children of this <see cref="PortInterfaceMappingSet" />.
            /// </summary>
            /// <returns>Result indicating the creatability</returns>
            public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult CheckAddNewVariableAndParameterInterfaceMapping()
            {
                // Evaluates only the variable-and-parameter check, without creating an element.
                return CheckAddNewGeneric(checkAddNewVariableAndParameterInterfaceMapping);
            }

            #region Nested Types
            #region Support for Checks

            /// <summary>
            /// Holds one optional check expression per concrete kind. AddCheck methods extend an
            /// expression, and the matching property compiles it into the delegate that the
            /// descriptor constructor reads once.
            /// </summary>
            internal class PortInterfaceMappingsChecks : global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.IPortInterfaceMapping, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.PortInterfaceMapping>.Checks
            {

                /// <summary>
                /// Sets nothing, so all four expression fields start out null.
                /// </summary>
                public PortInterfaceMappingsChecks()
                {
                }
                #region CheckAddNewClientServerInterfaceMapping

				/// <summary>
				/// Null until AddCheckAddNewClientServerInterfaceMapping is called.
				/// </summary>
				private System.Linq.Expressions.Expression<System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>> checkAddNewClientServerInterfaceMapping;

                internal void AddCheckAddNewClientServerInterfaceMapping(System.Linq.Expressions.Expression<System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>> customCheckAddNew)
                {
                    // Passes the stored expression, null on the first call, together with the new
                    // one to ExpressionHelper.CombineWithoutParam and keeps the result, so each
                    // call starts from what earlier calls stored.
                    this.checkAddNewClientServerInterfaceMapping = torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CombineWithoutParam(this.checkAddNewClientServerInterfaceMapping, customCheckAddNew);
                }

                internal System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult> CheckAddNewClientServerInterfaceMapping
                {
                    get
                    {
                        // Compiles the stored expression each time it is read, so callers that
                        // need the delegate repeatedly should keep it, as the descriptor
                        // constructor does.
                        return global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CompileExpression<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement>(this.checkAddNewClientServerInterfaceMapping);
                    }
                }

                #endregion CheckAddNewClientServerInterfaceMapping
                #region CheckAddNewModeInterfaceMapping

				/// <summary>
				/// Null until AddCheckAddNewModeInterfaceMapping is called.
				/// </summary>
				private System.Linq.Expressions.Expression<System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>> checkAddNewModeInterfaceMapping;

                internal void AddCheckAddNewModeInterfaceMapping(System.Linq.Expressions.Expression<System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>> customCheckAddNew)
                {
                    // Combines the stored mode expression with the new one, as for the
                    // client-server check.
                    this.checkAddNewModeInterfaceMapping = torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CombineWithoutParam(this.checkAddNewModeInterfaceMapping, customCheckAddNew);
                }

                internal System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult> CheckAddNewModeInterfaceMapping
                {
                    get
                    {
                        // Compiles the mode expression on every read.
                        return global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CompileExpression<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement>(this.checkAddNewModeInterfaceMapping);
                    }
                }

                #endregion CheckAddNewModeInterfaceMapping
                #region CheckAddNewTriggerInterfaceMapping

				/// <summary>
				/// Null until AddCheckAddNewTriggerInterfaceMapping is called.
				/// </summary>
				private System.Linq.Expressions.Expression<System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>> checkAddNewTriggerInterfaceMapping;

                internal void AddCheckAddNewTriggerInterfaceMapping(System.Linq.Expressions.Expression<System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>> customCheckAddNew)
                {
                    // Combines the stored trigger expression with the new one, as for the
                    // client-server check.
                    this.checkAddNewTriggerInterfaceMapping = torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CombineWithoutParam(this.checkAddNewTriggerInterfaceMapping, customCheckAddNew);
                }

                internal System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult> CheckAddNewTriggerInterfaceMapping
                {
                    get
                    {
                        // Compiles the trigger expression on every read.
                        return global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CompileExpression<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement>(this.checkAddNewTriggerInterfaceMapping);
                    }
                }

                #endregion CheckAddNewTriggerInterfaceMapping
                #region CheckAddNewVariableAndParameterInterfaceMapping

				/// <summary>
				/// Null until AddCheckAddNewVariableAndParameterInterfaceMapping is called.
				/// </summary>
				private System.Linq.Expressions.Expression<System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>> checkAddNewVariableAndParameterInterfaceMapping;

                internal void AddCheckAddNewVariableAndParameterInterfaceMapping(System.Linq.Expressions.Expression<System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>> customCheckAddNew)
                {
                    // Combines the stored variable-and-parameter expression with the new one, as
                    // for the client-server check.
                    this.checkAddNewVariableAndParameterInterfaceMapping = torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CombineWithoutParam(this.checkAddNewVariableAndParameterInterfaceMapping, customCheckAddNew);
                }

                internal System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult> CheckAddNewVariableAndParameterInterfaceMapping
                {
                    get
                    {
                        // Compiles the variable-and-parameter expression on every read.
                        return global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CompileExpression<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement>(this.checkAddNewVariableAndParameterInterfaceMapping);
                    }
                }

                #endregion CheckAddNewVariableAndParameterInterfaceMapping
            }

            #endregion //Support for Checks
            #endregion //Nested Types
        }
        #endregion //Nested Types
    }
}
