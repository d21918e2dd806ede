/*
 * Models one operation of a client-server port interface as a persistent, identifiable element
 * holding an ordered list of arguments, a list of references to possible application errors and an
 * optional variation point. Callers reach these through lazily built descriptor properties, which
 * read and write the private fields through the ORM accessors at the bottom. The ordering methods
 * and the XML reader work on the same argument list, so order changes and file loading both keep
 * existing argument objects instead of rebuilding them. XML is read and written in a fixed element
 * order: ARGUMENTS, POSSIBLE-ERROR-REFS, VARIATION-POINT. The Telerik OpenAccess members map the
 * three fields to persistence slots after the fields inherited from Identifiable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// Describes an operation of a ClientServerInterface.
    /// </summary>
    [ContextIDAttribute(101, 700, 121)]
    [PersistentAttribute]
    public class ClientServerOperation : Identifiable, IClientServerOperation
    {
        #region IListDescriptorMembers

        /// <summary>
        /// Gets the descriptor of the <see cref="Arguments"/> property of this <see cref="ClientServerOperation"/>.
        /// </summary>
        public ICreateableListDescriptor<IArgumentDataPrototype> Arguments
        {
            get
            {
                // The descriptor is built on first access and cached in argumentsDescriptor, so
                // every later call returns the same instance. It reads the list through
                // OpenAccessEnhancedGetarguments, so a field the persistence layer has not loaded
                // yet is fetched before use. Its factory lambda creates each new
                // ArgumentDataPrototype with this operation as owner.
                if (argumentsDescriptor == null)
                {
                    argumentsDescriptor = new CreateableListDescriptor<IArgumentDataPrototype, ArgumentDataPrototype>("Arguments", this, owner => OpenAccessEnhancedGetarguments((ClientServerOperation)owner), owner => new ArgumentDataPrototype(((ClientServerOperation)owner)), new CreateableListDescriptor<IArgumentDataPrototype, ArgumentDataPrototype>.Checks(), true);
                }
                return argumentsDescriptor;
            }
        }

        #endregion IListDescriptorMembers

        #region IORListDescriptorMembers

        /// <summary>
        /// Gets the descriptor of the <see cref="PossibleErrorRefs"/> property of this <see cref="ClientServerOperation"/>.
        /// </summary>
        [UncheckedGetter]
        public IORListDescriptor<IApplicationError> PossibleErrorRefs
        {
            get
            {
                // Built once and cached like Arguments. It wraps the raw ObjectReference list, so
                // it exposes the stored references and not resolved IApplicationError objects.
                if (possibleErrorRefsDesriptor == null)
                {
                    possibleErrorRefsDesriptor = new ORListDescriptor<IApplicationError>("PossibleErrorRefs", this, owner => OpenAccessEnhancedGetpossibleErrorRefs((ClientServerOperation)owner), new ORListDescriptor<IApplicationError>.Checks(), true);
                }
                return possibleErrorRefsDesriptor;
            }
        }
        #endregion IORListDescriptorMembers

        #region ICreateablePropertyDescriptorMembers

        /// <summary>
        /// Gets the descriptor of the <see cref="VariationPoint"/> property of this <see cref="ClientServerOperation"/>.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                // Built once and cached. Unlike the list descriptors it gets both a getter and a
                // setter lambda, so setting or clearing the value goes through
                // OpenAccessEnhancedSetvariationPoint and the persistence layer sees the change.
                // The factory lambda creates a VariationPoint owned by this operation.
                if (variationPointDescriptor == null)
                {
                    variationPointDescriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, owner => OpenAccessEnhancedGetvariationPoint((ClientServerOperation)owner), (owner, value) => OpenAccessEnhancedSetvariationPoint((ClientServerOperation)owner, value), owner => new VariationPoint(((ClientServerOperation)owner)), new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks(), true, false);
                }
                return variationPointDescriptor;
            }
        }

        #endregion ICreateablePropertyDescriptorMembers

        /// <summary>
        /// Cached descriptors that stay null until their property is first read. They are not among
        /// the three persisted slots registered in the static constructor.
        /// </summary>
        private ICreateableListDescriptor<IArgumentDataPrototype> argumentsDescriptor;
        private IORListDescriptor<IApplicationError> possibleErrorRefsDesriptor;
        /// <summary>
        /// Backing field for the optional variation point. It stays null until set through the
        /// descriptor or read from XML.
        /// </summary>
        private VariationPoint variationPoint;
        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;

        /// <summary>
        /// Moves the <see cref="ArgumentDataPrototype"/> instance with index specified by itemIndex in the <see cref="Arguments"/> by one position towards the beginning of the collection. 
        /// </summary>
        /// <param name="item">The <see cref="ArgumentDataPrototype"/> instance that should be moved.</param>
        /// <returns>The (new) index of the moved element(<paramref name="item"/>) in the collection. Return -1 if the element couldn't be moved.</returns>
        public int MoveUpArgument(IArgumentDataPrototype item)
        {
            // The writeability check runs before anything is looked up or changed, so a read-only
            // element is never partly modified.
            BaseElement.EvaluateResultForException(CheckIsWriteable());

            ArgumentDataPrototype argumentToBeMoved = item as ArgumentDataPrototype;
            // An item that is not the concrete ArgumentDataPrototype type, or is null, gets index
            // -1 and is treated like an item that is not in the list.
            var itemIndex = argumentToBeMoved != null ? OpenAccessEnhancedGetarguments(this).IndexOf(argumentToBeMoved) : -1;

            // Index 0 is already first, so only indexes from 1 up can move. Example: with [a, b,
            // c] and item c, the index is 2, Remove leaves [a, b], Insert at 1 gives [a, c, b] and
            // the method returns 1.
            if (itemIndex > 0)
            {
                // Move the item
                OpenAccessEnhancedGetarguments(this).Remove(argumentToBeMoved);
                OpenAccessEnhancedGetarguments(this).Insert(itemIndex - 1, argumentToBeMoved);
                // A Reset notification with no item details is sent because two positions changed
                // at once. Listeners must rebuild their view of Arguments.
                NotifyCollectionChanged(Arguments, System.Collections.Specialized.NotifyCollectionChangedAction.Reset, null, true);

                return itemIndex - 1;
            }

            // Returned both for an item at the top and for an item not found, so callers cannot
            // tell these cases apart.
            return -1;
        }

        /// <summary>
        /// Moves the <see cref="ArgumentDataPrototype"/> instance with index specified by itemIndex in the <see cref="Arguments"/> by one position towards the end of the collection. 
        /// </summary>
        /// <param name="item">The <see cref="ArgumentDataPrototype"/> instance that should be moved.</param>
        /// <returns>The (new) index of the moved element(<paramref name="item"/>) in the collection. Return -1 if the element couldn't be moved.</returns>
        public int MoveDownArgument(IArgumentDataPrototype item)
        {
            // Writeability is checked first, as in MoveUpArgument.
            BaseElement.EvaluateResultForException(CheckIsWriteable());

            ArgumentDataPrototype argumentToBeMoved = item as ArgumentDataPrototype;
            // Null or a foreign implementation of the interface gives -1, which fails the range
            // test below.
            var itemIndex = argumentToBeMoved != null ? OpenAccessEnhancedGetarguments(this).IndexOf(argumentToBeMoved) : -1;

            // Only indexes from 0 to Count-2 can move down. Example: with [a, b, c] and item a,
            // the index is 0 and 0 < 2. Remove leaves [b, c] and Insert at 0+1 gives [b, a, c].
            // Because the removal shifted later items left, inserting at itemIndex+1 puts the item
            // just after its former neighbour.
            if (itemIndex >= 0 && itemIndex < OpenAccessEnhancedGetarguments(this).Count - 1)
            {
                // Move the item
                OpenAccessEnhancedGetarguments(this).Remove(argumentToBeMoved);
                OpenAccessEnhancedGetarguments(this).Insert(itemIndex + 1, argumentToBeMoved);
                // Same Reset notification as MoveUpArgument, so bound views refresh the whole
                // list.
                NotifyCollectionChanged(Arguments, System.Collections.Specialized.NotifyCollectionChangedAction.Reset, null, true);

                return itemIndex + 1;
            }

            // The last element and an item that is not found both end here.
            return -1;
        }

        #region ORMMembers

        /// <summary>
        /// Both lists start empty, so a new operation writes no ARGUMENTS or POSSIBLE-ERROR-REFS
        /// element until entries are added.
        /// </summary>
        private IList<ArgumentDataPrototype> arguments = new List<ArgumentDataPrototype>();
        private IList<ObjectReference> possibleErrorRefs = new List<ObjectReference>();

        ///<summary>
        /// Hidden constructor, only for ORM purposes
        ///</summary>
        [Obsolete("Only ORM purposes")]
        protected ClientServerOperation() { }
        #endregion

        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ClientServerOperation"/> class.
        /// </summary>
        /// <param name="owner">The owning BaseElement of the new ClientServerOperation.</param>
        public ClientServerOperation(BaseElement owner)
            : this((ElementNameHelper.CreateNewDefaultName(owner, DefaultName)), owner)
        { }

        /// <summary>
        /// Base text that ElementNameHelper uses to make the default short name for the owner-only
        /// constructor.
        /// </summary>
        private static string DefaultName
        {
            get
            {
                return @"ClientServerOperation";
            }
        }

        /// <summary>Initializes a new instance of the <see cref="ClientServerOperation"/> class.</summary>
        /// <param name="name">Name of the new object.</param>
        /// <param name="owner">Owning object for this new object.</param>
        public ClientServerOperation(string name, BaseElement owner)
            : base(name, owner)
        { }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="source">Source.</param>
        /// <param name="newOwner">The new owner of the content of the clone process.</param>
        /// <param name="copyProtocol">Copy context for regular copy (creating an new instance of an artifact).</param>
        protected ClientServerOperation(ClientServerOperation source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        { }
        #endregion

        #region creation

        ///<summary>
        /// Creates a new ClientServerOperation element in context of a copy process.
        ///</summary>      
        ///<param name="newOwner">The new owner of the content of the clone process.</param> 
        ///<param name="copyProtocol">Copy context.</param>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Routes the copy through the protected copy constructor, so copying is handled by the
            // base class constructors.
            return new ClientServerOperation(this, newOwner, copyProtocol);
        }

        #endregion creation

        #region ReadWriteXml
        /// <summary>
        /// Deserializes the <see cref="ClientServerOperation"/> from an XML file. 
        /// </summary>
        /// <param name="reader">The <see cref="XmlReader"/> that is used to read from the XML file.</param>
        /// <param name="header">The <see cref="IdentifiableHeader"/> that has already been read from the XML file.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base reads the parts inherited from Identifiable first. The reader is then
            // positioned at this class's own child elements, which must appear in the order
            // checked below.
            base.ReadFromXml(reader, header);

            // Each optional element is checked only at the reader's current position, so an
            // element out of order is not matched here.
            if (reader.IsStartElement("ARGUMENTS", reader.NamespaceURI))
            {
                // An empty ARGUMENTS element with no attributes carries nothing to read and is
                // skipped as a whole.
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    // A null header ends the loop, which is how the reader detects that the list
                    // of argument elements is over.
                    IdentifiableHeader argumentDataPrototypeHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    Int32 argumentDataPrototypeNewIndex = 0;
                    while (argumentDataPrototypeHeader != null)
                    {
                        Int32 argumentDataPrototypeOldIndex;
                        // Arguments are matched by short name, so an argument already in memory
                        // keeps its object identity and is updated in place instead of being
                        // replaced.
                        IArgumentDataPrototype argumentDataPrototype = XmlReaderHelper.TryGetByShortName(Arguments, argumentDataPrototypeHeader.ShortName, out argumentDataPrototypeOldIndex, false) as IArgumentDataPrototype;
                        if (argumentDataPrototype == null)
                        {
                            argumentDataPrototype = Arguments.AddNew();
                        }
                        else
                        {
                            // Existing entries are moved to their position in the file only when
                            // the list is not default sorted. Example: if the file lists x before
                            // y but memory holds [y, x], x is found at old index 1 while the new
                            // index is 0, so TryMove puts it first.
                            if (!Arguments.IsDefaultSorting)
                            {
                                if (argumentDataPrototypeNewIndex != argumentDataPrototypeOldIndex)
                                {
                                    Arguments.TryMove(argumentDataPrototype, argumentDataPrototypeNewIndex);
                                }
                            }
                        }
                        // The file position goes up for every argument read, whether it was reused
                        // or newly added.
                        argumentDataPrototypeNewIndex++;

                        ((Referrable)argumentDataPrototype).TouchedByXmlRead = true;
                        ((ARObject)argumentDataPrototype).ReadFromXml(reader, argumentDataPrototypeHeader);
                        // Skips whatever the argument's own reader left unread, so the next header
                        // read starts at the next sibling.
                        XmlReaderHelper.SkipOutToNext(reader);

                        argumentDataPrototypeHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    }
                    // Leaves the ARGUMENTS container so the next check sees the following sibling.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Runs whether or not ARGUMENTS was present. Entries that were reused or added above
            // were marked TouchedByXmlRead, and this helper uses that mark to tell them apart from
            // the rest.
            XmlReaderHelper.DeleteUntouched(Arguments);

            // References are not merged like arguments. The list is emptied first and rebuilt only
            // from the file, so a missing element leaves no references.
            PossibleErrorRefs.Clear();
            if (reader.IsStartElement("POSSIBLE-ERROR-REFS", reader.NamespaceURI))
            {
                if (!reader.IsEmptyElement)
                {
                    reader.Read();
                    reader.MoveToContent();
                    // Each ReadObjectReferenceContent call consumes one reference element, and the
                    // loop stops at the container's end tag.
                    while (reader.NodeType != XmlNodeType.EndElement)
                    {
                        string typeString;
                        string refBase;
                        PossibleErrorRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out typeString, out refBase), typeString, refBase);
                    }
                }
                // Skipped for both the empty and the filled form, so the reader always leaves the
                // container.
                XmlReaderHelper.SkipOutToNext(reader);
            }

            // An existing variation point is reused and read into. A new one is created only when
            // none exists.
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                ((ARObject)(VariationPoint.Value ?? VariationPoint.SetNew())).ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                // A missing VARIATION-POINT element means the operation has none, so any variation
                // point left from before is removed.
                if (VariationPoint.Value != null)
                {
                    VariationPoint.Clear();
                }
            }
        }

        /// <summary>
        /// Serializes the <see cref="ClientServerOperation"/> to an XML file.
        /// </summary>
        /// <param name="writer">The <see cref="XmlWriter"/> that is used to write to the XML file.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            // The base output comes first, and the element order below matches what ReadFromXml
            // expects.
            base.WriteToXml(writer);

            // Empty argument lists produce no ARGUMENTS element at all. On reading back, that
            // still calls DeleteUntouched.
            if (Arguments.Count > 0)
            {
                writer.WriteStartElement("ARGUMENTS");
                foreach (ArgumentDataPrototype argumentDataPrototype in Arguments)
                {
                    writer.WriteStartElement("ARGUMENT-DATA-PROTOTYPE");
                    ((ARObject)argumentDataPrototype).WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            // Whether the wrapper is written depends on the raw count, so it is written even if
            // every entry below is then skipped.
            if (OpenAccessEnhancedGetpossibleErrorRefs(this).Count > 0)
            {
                writer.WriteStartElement("POSSIBLE-ERROR-REFS");
                foreach (ObjectReference possibleErrorRef in OpenAccessEnhancedGetpossibleErrorRefs(this))
                {
                    // References with an empty export path are left out of the output.
                    if (!string.IsNullOrEmpty(possibleErrorRef.ReferenceState.ExportInformation.Path))
                    {
                        XmlReaderHelper.WriteObjectReference(writer, possibleErrorRef, "POSSIBLE-ERROR-REF");
                    }
                }
                writer.WriteEndElement();
            }

            // Read through the ORM accessor, so a value not loaded yet is fetched before the null
            // test.
            if (OpenAccessEnhancedGetvariationPoint(this) != null)
            {
                writer.WriteStartElement("VARIATION-POINT");
                ((ARObject)OpenAccessEnhancedGetvariationPoint(this)).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }
        #endregion

        #region Generated ORM

        //Start of OpenAccessEnhanced Code
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static IList<ArgumentDataPrototype> OpenAccessEnhancedGetarguments(ClientServerOperation owner)
        {
            // Without a state manager (a transient object) the plain field is used. With one, a
            // field not yet loaded is requested from the state manager, which gets the current
            // field value as a fallback.
            var stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Field numbers are local slot plus the inherited count. Example: if Identifiable
                // manages 10 fields, arguments is field 10, possibleErrorRefs 11 and
                // variationPoint 12.
                var offset = 0 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, offset))
                {
                    return (IList<ArgumentDataPrototype>)stateManager.GetObjectField(owner, offset, owner.arguments);
                }
            }
            return owner.arguments;
        }
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetarguments(ClientServerOperation owner, IList<ArgumentDataPrototype> value)
        {
            // Writes go through SetObjectField when the object is managed, passing the old and new
            // list, so the persistence layer records the change. Otherwise the field is assigned
            // directly.
            var stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.arguments, value);
            }
            else
            {
                owner.arguments = value;
            }
        }
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static IList<ObjectReference> OpenAccessEnhancedGetpossibleErrorRefs(ClientServerOperation owner)
        {
            var stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Slot 1, the same value as the registry index for possibleErrorRefs in the static
                // constructor.
                var offset = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, offset))
                {
                    return (IList<ObjectReference>)stateManager.GetObjectField(owner, offset, owner.possibleErrorRefs);
                }
            }
            return owner.possibleErrorRefs;
        }
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpossibleErrorRefs(ClientServerOperation owner, IList<ObjectReference> value)
        {
            // Same managed or transient split as the arguments setter, for slot 1.
            var stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.possibleErrorRefs, value);
            }
            else
            {
                owner.possibleErrorRefs = value;
            }
        }
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static VariationPoint OpenAccessEnhancedGetvariationPoint(ClientServerOperation owner)
        {
            var stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Slot 2, the same value as the registry index for variationPoint.
                var offset = 2 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, offset))
                {
                    return (VariationPoint)stateManager.GetObjectField(owner, offset, owner.variationPoint);
                }
            }
            return owner.variationPoint;
        }
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvariationPoint(ClientServerOperation owner, VariationPoint value)
        {
            // Same split, for slot 2. The VariationPoint descriptor's setter lambda ends up here.
            var stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.variationPoint, value);
            }
            else
            {
                owner.variationPoint = value;
            }
        }

        /// <summary>
        /// Called by the persistence layer to load a field value. The inherited count is subtracted
        /// to get the local slot. Numbers below the inherited range fall through to default and are
        /// passed to Identifiable.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // The case numbers 0, 1 and 2 must match the slot offsets in the accessors and the
            // registry order, or values would land in the wrong field.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: arguments = (IList<ArgumentDataPrototype>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
                case 1: possibleErrorRefs = (IList<ObjectReference>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
                case 2: variationPoint = (VariationPoint)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
                default: base.OpenAccessEnhancedReplaceField(fieldNumber); break;
            }
        }
        /// <summary>
        /// The reverse of OpenAccessEnhancedReplaceField: hands the current field value to the
        /// state manager, with the same slot mapping.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, arguments); break;
                case 1: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, possibleErrorRefs); break;
                case 2: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, variationPoint); break;
                default: base.OpenAccessEnhancedProvideField(fieldNumber); break;
            }
        }
        /// <summary>
        /// Factory passed to the registry so the persistence layer can create empty instances
        /// through the protected parameterless constructor.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new ClientServerOperation();
        }

        /// <summary>
        /// Runs once per type before first use. It fixes the slot layout that every accessor and
        /// switch above relies on.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        static ClientServerOperation()
        {
            OpenAccessEnhancedSlotCount = 3;
            // Taken from Identifiable, so this class's slots start right after the base class's
            // managed fields.
            OpenAccessEnhancedInheritedFieldCount = Identifiable.OpenAccessEnhancedGetManagedFieldCount();
            // The array order is the slot order: index 0 arguments, 1 possibleErrorRefs, 2
            // variationPoint. The fields are found by name through reflection, so renaming a
            // private field here would break the lookup.
            var registryFieldInfoArray = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[3];
            //arguments registry info at index 0
            registryFieldInfoArray[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ClientServerOperation).GetField("arguments", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Arguments");
            //possibleErrorRefs registry info at index 1
            registryFieldInfoArray[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ClientServerOperation).GetField("possibleErrorRefs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "PossibleErrorRefs");
            //variationPoint registry info at index 2
            registryFieldInfoArray[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ClientServerOperation).GetField("variationPoint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "VariationPoint");

            var baseType = typeof(Identifiable);
            Type persistentBaseType = null;
            // Registers the type with its field infos and the factory. Identifiable is passed as
            // the base type and the persistent base type is null.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ClientServerOperation), persistentBaseType, registryFieldInfoArray, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// Set only in the static constructor and shared by all instances, because the slot layout
        /// is the same for the whole type.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount;
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return OpenAccessEnhancedInheritedFieldCount + 3;
        }
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // New instances come from the parameterless constructor, so the field initializers run
            // and both lists start empty before the state manager is attached.
            var clientServerOperation = new ClientServerOperation();
            // The state manager is attached before the flags are set, and only after that do the
            // accessors start routing through it.
            clientServerOperation.OpenAccessEnhancedReplaceStateManager(stateManager);
            clientServerOperation.OpenAccessEnhancedReplaceFlags();
            return clientServerOperation;
        }
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same creation steps as the overload above.
            var clientServerOperation = new ClientServerOperation();
            clientServerOperation.OpenAccessEnhancedReplaceStateManager(stateManager);
            clientServerOperation.OpenAccessEnhancedReplaceFlags();
            return clientServerOperation;
        }
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Copying is left to the base class; the cast only gives back the result as this type.
            var clientServerOperation = (ClientServerOperation)base.OpenAccessEnhancedMemberwiseClone();
            return clientServerOperation;
        }

        //End of OpenAccessEnhanced Code
        #endregion ORMGenerated
    }
}
