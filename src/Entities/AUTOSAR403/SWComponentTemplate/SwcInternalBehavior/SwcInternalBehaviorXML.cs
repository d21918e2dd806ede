/*
 * Rebuilds a software component's internal behaviour from its XML element, reading each child
 * element in one fixed sequence after the base class has read the inherited content. Collections
 * whose items have short names are merged rather than replaced: each item header is matched by
 * short name, an existing object is reused and moved to its file position, every item read is
 * marked through TouchedByXmlRead, and the collection then goes to
 * XmlReaderHelper.DeleteUntouched. Collections of unnamed entries are cleared and refilled, the
 * two scalar settings are reset to a default before being read, and the single optional variation
 * point is reused, created or cleared. One reader is passed from block to block, so each block
 * must leave it on the next sibling element.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    using System.Xml;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

    public partial class SwcInternalBehavior
    {
        /// <summary>
        /// Reads this element's children starting at the reader's current position; header is the
        /// identifiable header already parsed for this element and is passed on to the base class.
        /// Each IsStartElement test below is made only once and in this order, so a child element
        /// is recognised only when it appears at its place in the sequence.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base class reads the inherited content first. The checks below expect the reader
            // to stand on the first child element the base class did not consume.
            base.ReadFromXml(reader, header);
            // currentObject and currentHeader hold the item being read. Every collection block
            // reuses them, so a value left over from an earlier block must not be relied on.
            ARObject currentObject;
            IdentifiableHeader currentHeader;
            // objectCount is the index the next item should take in its collection, counted from
            // zero in file order. It is reset at the start of each collection.
            int objectCount;
            // objectItemPosition is the out value of TryGetByShortName. It is only compared when
            // that call returned a match.
            int objectItemPosition;
        
            // Named typed per-instance memories. If this element is absent, the block is skipped,
            // but DeleteUntouched below still runs on the collection.
            if (reader.IsStartElement("AR-TYPED-PER-INSTANCE-MEMORYS", reader.NamespaceURI))
            {
                // An empty element without attributes has no items to read, so the reader only
                // steps past it.
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // Read moves from the wrapper's start tag into its content. MoveToContent then
                    // skips whitespace and comments so that the header read starts at the first
                    // item element.
                    reader.Read();
                    reader.MoveToContent();
                    // The loop runs until ReadIdentifiableHeader returns null, which this code
                    // treats as no further item inside the wrapper.
                    currentHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    objectCount = 0;
                    while (currentHeader != null)
                    {
                        // Looking up by short name keeps an existing object and its identity
                        // instead of creating a duplicate each time the file is read again.
                        currentObject = (ARObject)XmlReaderHelper.TryGetByShortName(this.ArTypedPerInstanceMemorys, currentHeader.ShortName, out objectItemPosition);
                        if (currentObject == null)
                        {
                            // No item with this short name exists yet, so a new one is appended at
                            // the end and filled by ReadFromXml below.
                            currentObject = (ARObject)this.ArTypedPerInstanceMemorys.AddNew();
                        }
                        else if ((objectCount != objectItemPosition) && (!this.ArTypedPerInstanceMemorys.IsDefaultSorting))
                        {
                            // Restores file order. Example: existing items A, B, C are read in the
                            // order C, A, B. C is found at index 2 while objectCount is 0, so it
                            // moves to 0, giving C, A, B. A and B then match indices 1 and 2 and
                            // stay put. When the collection uses its default sorting, no move is
                            // attempted.
                            this.ArTypedPerInstanceMemorys.TryMove((VariableDataPrototype)currentObject, objectCount);
                        }
                        // Counted for every item, whether new or reused, so objectCount always
                        // equals the number of items handled so far in this wrapper.
                        objectCount++;
                        ((Referrable)currentObject).TouchedByXmlRead = true;
                        // The item parses its own content using the header that has already been
                        // read, rather than reading the header again.
                        currentObject.ReadFromXml(reader, currentHeader);
                        // This is relied on to leave the reader after the item, so the next
                        // ReadIdentifiableHeader starts at the following sibling or finds none.
                        XmlReaderHelper.SkipOutToNext(reader);
                        currentHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    }
                    // Leaves the wrapper element so the next IsStartElement check looks at the
                    // following sibling.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        
            // Runs whether or not the element was present, and only after every item in the file
            // has had TouchedByXmlRead set.
            XmlReaderHelper.DeleteUntouched(this.ArTypedPerInstanceMemorys);
        
            // Events come in several concrete types that share one Events collection. Each
            // header's element name selects the type to create.
            if (reader.IsStartElement("EVENTS", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    currentHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    objectCount = 0;
                    while (currentHeader != null)
                    {
                        // Every case follows one pattern. Find by short name, delete a match of
                        // the wrong concrete type, add the right type if nothing usable remains,
                        // and otherwise move the match to its file position.
                        switch (currentHeader.ElementName)
                        {
                            case ("ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT"):
                                // Example: an existing event E1 is a TimingEvent, but the file now
                                // has an ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT named E1. The old
                                // object is deleted and a new AsynchronousServerCallReturnsEvent
                                // is added, so the object's type always follows the element name.
                                currentObject = XmlReaderHelper.TryGetByShortName(this.Events, currentHeader.ShortName, out objectItemPosition);
                                if (currentObject != null && currentObject is AsynchronousServerCallReturnsEvent == false)
                                {
                                    ((BaseElement)currentObject).Delete();
                                    // Setting the reference to null sends control into the
                                    // creation branch below rather than the move branch.
                                    currentObject = null;
                                }
                                if (currentObject == null)
                                {
                                    // A freshly added event goes at the end of the collection. Its
                                    // file position is therefore only kept when no later
                                    // reordering is needed.
                                    currentObject = (ARObject)this.Events.AddNewAsynchronousServerCallReturnsEvent();
                                }
                                else if ((objectCount != objectItemPosition) && (!this.Events.IsDefaultSorting))
                                {
                                    // Each kind of event is moved through its common RTEEvent
                                    // type, so one TryMove overload serves every case.
                                    this.Events.TryMove((RTEEvent)currentObject, objectCount);
                                }
                                break;
                            // Same pattern for background events.
                            case ("BACKGROUND-EVENT"):
                                currentObject = XmlReaderHelper.TryGetByShortName(this.Events, currentHeader.ShortName, out objectItemPosition);
                                if (currentObject != null && currentObject is BackgroundEvent == false)
                                {
                                    ((BaseElement)currentObject).Delete();
                                    currentObject = null;
                                }
                                if (currentObject == null)
                                {
                                    currentObject = (ARObject)this.Events.AddNewBackgroundEvent();
                                }
                                else if ((objectCount != objectItemPosition) && (!this.Events.IsDefaultSorting))
                                {
                                    this.Events.TryMove((RTEEvent)currentObject, objectCount);
                                }
                                break;
                            // Names are compared exactly and case-sensitively.
                            // DATA-RECEIVE-ERROR-EVENT and DATA-RECEIVED-EVENT are separate cases
                            // with separate types.
                            case ("DATA-RECEIVE-ERROR-EVENT"):
                                currentObject = XmlReaderHelper.TryGetByShortName(this.Events, currentHeader.ShortName, out objectItemPosition);
                                if (currentObject != null && currentObject is DataReceiveErrorEvent == false)
                                {
                                    ((BaseElement)currentObject).Delete();
                                    currentObject = null;
                                }
                                if (currentObject == null)
                                {
                                    currentObject = (ARObject)this.Events.AddNewDataReceiveErrorEvent();
                                }
                                else if ((objectCount != objectItemPosition) && (!this.Events.IsDefaultSorting))
                                {
                                    this.Events.TryMove((RTEEvent)currentObject, objectCount);
                                }
                                break;
                            // Same pattern, creating DataReceivedEvent objects.
                            case ("DATA-RECEIVED-EVENT"):
                                currentObject = XmlReaderHelper.TryGetByShortName(this.Events, currentHeader.ShortName, out objectItemPosition);
                                if (currentObject != null && currentObject is DataReceivedEvent == false)
                                {
                                    ((BaseElement)currentObject).Delete();
                                    currentObject = null;
                                }
                                if (currentObject == null)
                                {
                                    currentObject = (ARObject)this.Events.AddNewDataReceivedEvent();
                                }
                                else if ((objectCount != objectItemPosition) && (!this.Events.IsDefaultSorting))
                                {
                                    this.Events.TryMove((RTEEvent)currentObject, objectCount);
                                }
                                break;
                            // Sending completion and writing completion are matched as two
                            // different element names and two different types.
                            case ("DATA-SEND-COMPLETED-EVENT"):
                                currentObject = XmlReaderHelper.TryGetByShortName(this.Events, currentHeader.ShortName, out objectItemPosition);
                                if (currentObject != null && currentObject is DataSendCompletedEvent == false)
                                {
                                    ((BaseElement)currentObject).Delete();
                                    currentObject = null;
                                }
                                if (currentObject == null)
                                {
                                    currentObject = (ARObject)this.Events.AddNewDataSendCompletedEvent();
                                }
                                else if ((objectCount != objectItemPosition) && (!this.Events.IsDefaultSorting))
                                {
                                    this.Events.TryMove((RTEEvent)currentObject, objectCount);
                                }
                                break;
                            case ("DATA-WRITE-COMPLETED-EVENT"):
                                currentObject = XmlReaderHelper.TryGetByShortName(this.Events, currentHeader.ShortName, out objectItemPosition);
                                if (currentObject != null && currentObject is DataWriteCompletedEvent == false)
                                {
                                    ((BaseElement)currentObject).Delete();
                                    currentObject = null;
                                }
                                if (currentObject == null)
                                {
                                    currentObject = (ARObject)this.Events.AddNewDataWriteCompletedEvent();
                                }
                                else if ((objectCount != objectItemPosition) && (!this.Events.IsDefaultSorting))
                                {
                                    this.Events.TryMove((RTEEvent)currentObject, objectCount);
                                }
                                break;
                            // External and internal trigger events are kept apart by their element
                            // names, as in the cases before.
                            case ("EXTERNAL-TRIGGER-OCCURRED-EVENT"):
                                currentObject = XmlReaderHelper.TryGetByShortName(this.Events, currentHeader.ShortName, out objectItemPosition);
                                if (currentObject != null && currentObject is ExternalTriggerOccurredEvent == false)
                                {
                                    ((BaseElement)currentObject).Delete();
                                    currentObject = null;
                                }
                                if (currentObject == null)
                                {
                                    currentObject = (ARObject)this.Events.AddNewExternalTriggerOccurredEvent();
                                }
                                else if ((objectCount != objectItemPosition) && (!this.Events.IsDefaultSorting))
                                {
                                    this.Events.TryMove((RTEEvent)currentObject, objectCount);
                                }
                                break;
                            case ("INTERNAL-TRIGGER-OCCURRED-EVENT"):
                                currentObject = XmlReaderHelper.TryGetByShortName(this.Events, currentHeader.ShortName, out objectItemPosition);
                                if (currentObject != null && currentObject is InternalTriggerOccurredEvent == false)
                                {
                                    ((BaseElement)currentObject).Delete();
                                    currentObject = null;
                                }
                                if (currentObject == null)
                                {
                                    currentObject = (ARObject)this.Events.AddNewInternalTriggerOccurredEvent();
                                }
                                else if ((objectCount != objectItemPosition) && (!this.Events.IsDefaultSorting))
                                {
                                    this.Events.TryMove((RTEEvent)currentObject, objectCount);
                                }
                                break;
                            // Same pattern for mode-switch acknowledgement events.
                            case ("MODE-SWITCHED-ACK-EVENT"):
                                currentObject = XmlReaderHelper.TryGetByShortName(this.Events, currentHeader.ShortName, out objectItemPosition);
                                if (currentObject != null && currentObject is ModeSwitchedAckEvent == false)
                                {
                                    ((BaseElement)currentObject).Delete();
                                    currentObject = null;
                                }
                                if (currentObject == null)
                                {
                                    currentObject = (ARObject)this.Events.AddNewModeSwitchedAckEvent();
                                }
                                else if ((objectCount != objectItemPosition) && (!this.Events.IsDefaultSorting))
                                {
                                    this.Events.TryMove((RTEEvent)currentObject, objectCount);
                                }
                                break;
                            // Same pattern for operation-invoked events.
                            case ("OPERATION-INVOKED-EVENT"):
                                currentObject = XmlReaderHelper.TryGetByShortName(this.Events, currentHeader.ShortName, out objectItemPosition);
                                if (currentObject != null && currentObject is OperationInvokedEvent == false)
                                {
                                    ((BaseElement)currentObject).Delete();
                                    currentObject = null;
                                }
                                if (currentObject == null)
                                {
                                    currentObject = (ARObject)this.Events.AddNewOperationInvokedEvent();
                                }
                                else if ((objectCount != objectItemPosition) && (!this.Events.IsDefaultSorting))
                                {
                                    this.Events.TryMove((RTEEvent)currentObject, objectCount);
                                }
                                break;
                            // Same pattern for mode-switch events of the component.
                            case ("SWC-MODE-SWITCH-EVENT"):
                                currentObject = XmlReaderHelper.TryGetByShortName(this.Events, currentHeader.ShortName, out objectItemPosition);
                                if (currentObject != null && currentObject is SwcModeSwitchEvent == false)
                                {
                                    ((BaseElement)currentObject).Delete();
                                    currentObject = null;
                                }
                                if (currentObject == null)
                                {
                                    currentObject = (ARObject)this.Events.AddNewSwcModeSwitchEvent();
                                }
                                else if ((objectCount != objectItemPosition) && (!this.Events.IsDefaultSorting))
                                {
                                    this.Events.TryMove((RTEEvent)currentObject, objectCount);
                                }
                                break;
                            // Same pattern for timing events.
                            case ("TIMING-EVENT"):
                                currentObject = XmlReaderHelper.TryGetByShortName(this.Events, currentHeader.ShortName, out objectItemPosition);
                                if (currentObject != null && currentObject is TimingEvent == false)
                                {
                                    ((BaseElement)currentObject).Delete();
                                    currentObject = null;
                                }
                                if (currentObject == null)
                                {
                                    currentObject = (ARObject)this.Events.AddNewTimingEvent();
                                }
                                else if ((objectCount != objectItemPosition) && (!this.Events.IsDefaultSorting))
                                {
                                    this.Events.TryMove((RTEEvent)currentObject, objectCount);
                                }
                                break;
                            default:
                                // An element name not listed above produces no object. It is not
                                // counted, not marked as read and not parsed here.
                                currentObject = null;
                                break;
                        }
                        // Only recognised events advance objectCount. An unrecognised element
                        // between two events therefore does not shift the target positions of the
                        // events after it.
                        if (currentObject != null)
                        {
                            objectCount++;
                            ((Referrable)currentObject).TouchedByXmlRead = true;
                            currentObject.ReadFromXml(reader, currentHeader);
                            XmlReaderHelper.SkipOutToNext(reader);
                        }
                        // Unlike the other collection loops, this one repositions to content
                        // before every header read, including after an unrecognised element that
                        // was not skipped above.
                        reader.MoveToContent();
                        currentHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    }
                    // Leaves the EVENTS wrapper for the next check.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        
            // Also runs when EVENTS is absent. Events deleted above for a type change are already
            // gone before this call.
            XmlReaderHelper.DeleteUntouched(this.Events);
        
            // Explicit inter-runnable variables use the same merge as the per-instance memories,
            // with reused items moved as VariableDataPrototype.
            if (reader.IsStartElement("EXPLICIT-INTER-RUNNABLE-VARIABLES", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    currentHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    objectCount = 0;
                    while (currentHeader != null)
                    {
                        // The match is cast to ARObject without a type check. This collection
                        // holds one item type, so there is no delete-and-recreate step as with
                        // events.
                        currentObject = (ARObject)XmlReaderHelper.TryGetByShortName(this.ExplicitInterRunnableVariables, currentHeader.ShortName, out objectItemPosition);
                        if (currentObject == null)
                        {
                            currentObject = (ARObject)this.ExplicitInterRunnableVariables.AddNew();
                        }
                        else if ((objectCount != objectItemPosition) && (!this.ExplicitInterRunnableVariables.IsDefaultSorting))
                        {
                            this.ExplicitInterRunnableVariables.TryMove((VariableDataPrototype)currentObject, objectCount);
                        }
                        objectCount++;
                        ((Referrable)currentObject).TouchedByXmlRead = true;
                        currentObject.ReadFromXml(reader, currentHeader);
                        XmlReaderHelper.SkipOutToNext(reader);
                        currentHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    }
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        
            // Runs on this collection even if the element was not present in the file.
            XmlReaderHelper.DeleteUntouched(this.ExplicitInterRunnableVariables);
        
            // Reset first, so an absent or empty element leaves the enum default instead of a
            // value kept from an earlier read of the same object.
            this.HandleTerminationAndRestart.Set(default(HandleTerminationAndRestartEnum));
        
            if (reader.IsStartElement("HANDLE-TERMINATION-AND-RESTART", reader.NamespaceURI))
            {
                // Only an element with content or attributes is parsed. An empty element without
                // attributes is skipped and keeps the default set above.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    // ReadElementContentAsString consumes the whole element including its end tag,
                    // so these branches need no SkipOutToNext afterwards.
                    switch (reader.ReadElementContentAsString())
                    {
                        case ("CAN-BE-TERMINATED"):
                            // Each known value is stored through
                            // OpenAccessEnhancedSethandleTerminationAndRestart, passing this
                            // instance and the matching enum member.
                            OpenAccessEnhancedSethandleTerminationAndRestart(this, HandleTerminationAndRestartEnum.CanBeTerminated);
                            break;
                        case ("CAN-BE-TERMINATED-AND-RESTARTED"):
                            OpenAccessEnhancedSethandleTerminationAndRestart(this, HandleTerminationAndRestartEnum.CanBeTerminatedAndRestarted);
                            break;
                        case ("NO-SUPPORT"):
                            OpenAccessEnhancedSethandleTerminationAndRestart(this, HandleTerminationAndRestartEnum.NoSupport);
                            break;
                        default:
                            // Any other text, such as a lower-case spelling of a known value,
                            // falls back to the enum default.
                            this.HandleTerminationAndRestart.Set(default(HandleTerminationAndRestartEnum));
                            break;
                    }
                }
                else
                {
                    // The empty-element branch only steps past the element.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        
            // Implicit inter-runnable variables are merged like the explicit ones, but in their
            // own collection.
            if (reader.IsStartElement("IMPLICIT-INTER-RUNNABLE-VARIABLES", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    currentHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    objectCount = 0;
                    while (currentHeader != null)
                    {
                        currentObject = (ARObject)XmlReaderHelper.TryGetByShortName(this.ImplicitInterRunnableVariables, currentHeader.ShortName, out objectItemPosition);
                        if (currentObject == null)
                        {
                            currentObject = (ARObject)this.ImplicitInterRunnableVariables.AddNew();
                        }
                        else if ((objectCount != objectItemPosition) && (!this.ImplicitInterRunnableVariables.IsDefaultSorting))
                        {
                            this.ImplicitInterRunnableVariables.TryMove((VariableDataPrototype)currentObject, objectCount);
                        }
                        objectCount++;
                        ((Referrable)currentObject).TouchedByXmlRead = true;
                        currentObject.ReadFromXml(reader, currentHeader);
                        XmlReaderHelper.SkipOutToNext(reader);
                        currentHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    }
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        
            // Deleting here covers only implicit variables. The other collections are handled by
            // their own calls.
            XmlReaderHelper.DeleteUntouched(this.ImplicitInterRunnableVariables);
        
            // Included data type sets are not matched by name, so the list is emptied and rebuilt
            // in file order on every read. If the element is absent, the list stays empty.
            this.IncludedDataTypeSets.Clear();
        
            if (reader.IsStartElement("INCLUDED-DATA-TYPE-SETS", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    // Every child element up to the wrapper's end tag becomes a new entry. The
                    // child's element name is not checked.
                    while (reader.NodeType != XmlNodeType.EndElement)
                    {
                        // A new entry is added for each child, unlike the named collections whose
                        // objects are reused.
                        currentObject = (ARObject)this.IncludedDataTypeSets.AddNew();
                        // Called without a header, because these entries are not read as
                        // identifiable items.
                        currentObject.ReadFromXml(reader);
                        // This is relied on to leave the reader on the next child or on the
                        // wrapper's end tag, which ends the loop.
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    // Steps past the wrapper's end tag.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        
            // Mode declaration group sets get the same clear-and-rebuild treatment as data type
            // sets.
            this.IncludedModeDeclarationGroupSets.Clear();
        
            if (reader.IsStartElement("INCLUDED-MODE-DECLARATION-GROUP-SETS", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    // The loop stops at the wrapper's end tag. An empty wrapper written with
                    // separate start and end tags gives zero entries.
                    while (reader.NodeType != XmlNodeType.EndElement)
                    {
                        currentObject = (ARObject)this.IncludedModeDeclarationGroupSets.AddNew();
                        currentObject.ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        
            // Instantiation data-def props are also cleared and rebuilt, so their order always
            // follows the file.
            this.InstantiationDataDefPropss.Clear();
        
            if (reader.IsStartElement("INSTANTIATION-DATA-DEF-PROPSS", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    while (reader.NodeType != XmlNodeType.EndElement)
                    {
                        currentObject = (ARObject)this.InstantiationDataDefPropss.AddNew();
                        currentObject.ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        
            // Per-instance memories are merged by short name, and reused items are moved as
            // PerInstanceMemory.
            if (reader.IsStartElement("PER-INSTANCE-MEMORYS", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    currentHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    objectCount = 0;
                    while (currentHeader != null)
                    {
                        currentObject = (ARObject)XmlReaderHelper.TryGetByShortName(this.PerInstanceMemorys, currentHeader.ShortName, out objectItemPosition);
                        if (currentObject == null)
                        {
                            currentObject = (ARObject)this.PerInstanceMemorys.AddNew();
                        }
                        else if ((objectCount != objectItemPosition) && (!this.PerInstanceMemorys.IsDefaultSorting))
                        {
                            // The reorder rule is the same as for the typed memories above: a move
                            // happens only when the index differs and the collection is not
                            // default-sorted.
                            this.PerInstanceMemorys.TryMove((PerInstanceMemory)currentObject, objectCount);
                        }
                        objectCount++;
                        ((Referrable)currentObject).TouchedByXmlRead = true;
                        currentObject.ReadFromXml(reader, currentHeader);
                        XmlReaderHelper.SkipOutToNext(reader);
                        currentHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    }
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        
            // Runs even when PER-INSTANCE-MEMORYS is absent from the file.
            XmlReaderHelper.DeleteUntouched(this.PerInstanceMemorys);
        
            // Per-instance parameters are merged by short name and moved as
            // ParameterDataPrototype, the same type used for shared parameters further down.
            if (reader.IsStartElement("PER-INSTANCE-PARAMETERS", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    currentHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    objectCount = 0;
                    while (currentHeader != null)
                    {
                        currentObject = (ARObject)XmlReaderHelper.TryGetByShortName(this.PerInstanceParameters, currentHeader.ShortName, out objectItemPosition);
                        if (currentObject == null)
                        {
                            currentObject = (ARObject)this.PerInstanceParameters.AddNew();
                        }
                        else if ((objectCount != objectItemPosition) && (!this.PerInstanceParameters.IsDefaultSorting))
                        {
                            this.PerInstanceParameters.TryMove((ParameterDataPrototype)currentObject, objectCount);
                        }
                        objectCount++;
                        ((Referrable)currentObject).TouchedByXmlRead = true;
                        currentObject.ReadFromXml(reader, currentHeader);
                        XmlReaderHelper.SkipOutToNext(reader);
                        currentHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    }
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        
            // Called after the loop, so only parameters that were not read in this pass are
            // candidates.
            XmlReaderHelper.DeleteUntouched(this.PerInstanceParameters);
        
            // Port API options are cleared and recreated on every read, so entries held from an
            // earlier read are not the ones in the list afterwards.
            this.PortApiOptions.Clear();
        
            if (reader.IsStartElement("PORT-API-OPTIONS", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    while (reader.NodeType != XmlNodeType.EndElement)
                    {
                        // Each child becomes a new option regardless of its element name.
                        currentObject = (ARObject)this.PortApiOptions.AddNew();
                        currentObject.ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        
            // Runnables are merged by short name, so a reused RunnableEntity keeps its object
            // identity across reads.
            if (reader.IsStartElement("RUNNABLES", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    currentHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    objectCount = 0;
                    while (currentHeader != null)
                    {
                        currentObject = (ARObject)XmlReaderHelper.TryGetByShortName(this.Runnables, currentHeader.ShortName, out objectItemPosition);
                        if (currentObject == null)
                        {
                            currentObject = (ARObject)this.Runnables.AddNew();
                        }
                        else if ((objectCount != objectItemPosition) && (!this.Runnables.IsDefaultSorting))
                        {
                            // Only reused runnables can be out of place. New ones are appended in
                            // file order as they are met.
                            this.Runnables.TryMove((RunnableEntity)currentObject, objectCount);
                        }
                        objectCount++;
                        ((Referrable)currentObject).TouchedByXmlRead = true;
                        currentObject.ReadFromXml(reader, currentHeader);
                        XmlReaderHelper.SkipOutToNext(reader);
                        currentHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    }
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        
            // Runs once all RUNNABLES children have been read, or directly when the element is
            // absent.
            XmlReaderHelper.DeleteUntouched(this.Runnables);
        
            // Service dependencies are merged by short name and moved as SwcServiceDependency.
            if (reader.IsStartElement("SERVICE-DEPENDENCYS", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    currentHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    objectCount = 0;
                    while (currentHeader != null)
                    {
                        currentObject = (ARObject)XmlReaderHelper.TryGetByShortName(this.ServiceDependencys, currentHeader.ShortName, out objectItemPosition);
                        if (currentObject == null)
                        {
                            currentObject = (ARObject)this.ServiceDependencys.AddNew();
                        }
                        else if ((objectCount != objectItemPosition) && (!this.ServiceDependencys.IsDefaultSorting))
                        {
                            this.ServiceDependencys.TryMove((SwcServiceDependency)currentObject, objectCount);
                        }
                        objectCount++;
                        ((Referrable)currentObject).TouchedByXmlRead = true;
                        currentObject.ReadFromXml(reader, currentHeader);
                        XmlReaderHelper.SkipOutToNext(reader);
                        currentHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    }
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        
            // Applied to service dependencies even without a SERVICE-DEPENDENCYS element.
            XmlReaderHelper.DeleteUntouched(this.ServiceDependencys);
        
            // Shared parameters are merged by short name, separately from the per-instance
            // parameters, although both use ParameterDataPrototype.
            if (reader.IsStartElement("SHARED-PARAMETERS", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    currentHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    objectCount = 0;
                    while (currentHeader != null)
                    {
                        currentObject = (ARObject)XmlReaderHelper.TryGetByShortName(this.SharedParameters, currentHeader.ShortName, out objectItemPosition);
                        if (currentObject == null)
                        {
                            currentObject = (ARObject)this.SharedParameters.AddNew();
                        }
                        else if ((objectCount != objectItemPosition) && (!this.SharedParameters.IsDefaultSorting))
                        {
                            this.SharedParameters.TryMove((ParameterDataPrototype)currentObject, objectCount);
                        }
                        objectCount++;
                        ((Referrable)currentObject).TouchedByXmlRead = true;
                        currentObject.ReadFromXml(reader, currentHeader);
                        XmlReaderHelper.SkipOutToNext(reader);
                        currentHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    }
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        
            // Shared parameters not read in this pass are handed to DeleteUntouched with the rest
            // of the collection.
            XmlReaderHelper.DeleteUntouched(this.SharedParameters);
        
            // Reset to null rather than false, so an absent element is told apart from an explicit
            // false.
            this.SupportsMultipleInstantiation.Set(default(bool?));
        
            if (reader.IsStartElement("SUPPORTS-MULTIPLE-INSTANTIATION", reader.NamespaceURI))
            {
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    // ReadElementContentAsBoolean accepts the XML Schema boolean forms "true",
                    // "false", "1" and "0", consumes the element, and throws on any other text.
                    this.SupportsMultipleInstantiation.Set(reader.ReadElementContentAsBoolean());
                }
                else
                {
                    // An empty element without attributes leaves the value null.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        
            // Variation point proxies are merged by short name and moved as VariationPointProxy.
            if (reader.IsStartElement("VARIATION-POINT-PROXYS", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    currentHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    objectCount = 0;
                    while (currentHeader != null)
                    {
                        currentObject = (ARObject)XmlReaderHelper.TryGetByShortName(this.VariationPointProxys, currentHeader.ShortName, out objectItemPosition);
                        if (currentObject == null)
                        {
                            currentObject = (ARObject)this.VariationPointProxys.AddNew();
                        }
                        else if ((objectCount != objectItemPosition) && (!this.VariationPointProxys.IsDefaultSorting))
                        {
                            this.VariationPointProxys.TryMove((VariationPointProxy)currentObject, objectCount);
                        }
                        objectCount++;
                        ((Referrable)currentObject).TouchedByXmlRead = true;
                        currentObject.ReadFromXml(reader, currentHeader);
                        XmlReaderHelper.SkipOutToNext(reader);
                        currentHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    }
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        
            // This is the last collection call. Only the single variation point remains to be
            // read.
            XmlReaderHelper.DeleteUntouched(this.VariationPointProxys);
        
                        // The optional single variation point is the last child read. An existing
                        // object is reused so its identity survives a re-read.
                        if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
                        {
                            currentObject = (ARObject)this.VariationPoint.Value;
                            if (currentObject == null)
                            {
                                // SetNew is used only when no variation point exists yet. Its
                                // result is read into in the same way as a reused one.
                                currentObject = (ARObject)this.VariationPoint.SetNew();
                            }
                            // Read without a header, like the unnamed collection entries.
                            currentObject.ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                        }
                        else
                        {
        
        					// With no VARIATION-POINT element, any existing variation point is
        					// cleared so the object matches the file.
        					if (this.VariationPoint.Value != null)
                            {
                                this.VariationPoint.Clear();
                            }
                        }
        }
    }
}
