/*
 * Reads one XML element into this SwcInternalBehavior by merging each child container into the
 * collection already held, so existing objects are updated rather than rebuilt. For each keyed
 * collection, the items present are indexed in a ReferrablesDictionary. Each child element is
 * matched by the key its class's ParseSplitKey derives, then reused or appended, flagged
 * TouchedByXmlRead, read recursively and, if the list is not default-sorted, moved to its XML
 * position. After each collection, DeleteUntouched runs in import mode or when this object is not
 * splittable. The flag returned by protocol.HandleMainSplitCarrier decides whether unkeyed content
 * missing from this node is reset: the two included-set lists, SupportsMultipleInstantiation and
 * VariationPoint.
 */
using System.Collections;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    public partial class SwcInternalBehavior
    {
        /// <inheritdoc/>
        public override void ReadFromXml(
          XElement node,
          ref uint atElement,
          XmlReadProtocol protocol,
          bool clearNonSplits = true)
        {
            // HandleMainSplitCarrier runs before anything else is read, and its result replaces
            // the caller's clearNonSplits. That replaced value is what the base read, the
            // included-set trimming, the SupportsMultipleInstantiation reset and the
            // VariationPoint clear all see. With true, unkeyed content absent from this node is
            // reset or trimmed. With false, the values already held are kept and positional lists
            // are appended to.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, (ISplitCarrier)this);
            // Inherited content is read first with the same protocol and the same atElement
            // reference. Every nested ReadFromXml below receives that reference too, so all of
            // them share one counter for the whole read.
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits: clearNonSplits);
            // index is shared by the two included-set blocks. It stays 0 when
            // INCLUDED-DATA-TYPE-SETS is absent, so with clearNonSplits the trim loop after that
            // block deletes every existing data type set.
            int index = 0;
            XElement arTypedPerInstanceMemorysElement;
            // node.Element returns only the first child with this name in the node's namespace, so
            // a second container of the same name is never read. When the container is missing,
            // the whole merge is skipped, but the cleanup check after the block still runs.
            if ((arTypedPerInstanceMemorysElement = node.Element(node.Name.Namespace + "AR-TYPED-PER-INSTANCE-MEMORYS")) != null)
            {
                // The dictionary is built from the items the collection already holds, keyed by
                // split key. TryGetByKey reports a match's list position through foundIndex, which
                // lets repeated reads land on the same objects instead of creating duplicates.
                ReferrablesDictionary referrablesDictionary = ReferrablesDictionary.InitializeSplittable((IEnumerable)((ISwcInternalBehavior)this).ArTypedPerInstanceMemorys);
                // targetIndex is the ordinal of the current element among the matching children,
                // i.e. the position the item should take in the list. foundIndex receives the
                // position TryGetByKey reports for a match.
                int targetIndex = 0;
                int foundIndex = 0;
                // Only VARIABLE-DATA-PROTOTYPE children in the container's own namespace are
                // visited. Any other child is skipped and takes no target position.
                foreach (XElement childElement in arTypedPerInstanceMemorysElement.Elements(arTypedPerInstanceMemorysElement.Name.Namespace + "VARIABLE-DATA-PROTOTYPE"))
                {
                    // The key is derived by VariableDataPrototype.ParseSplitKey with this behavior
                    // as context. The explicit and implicit inter-runnable variable blocks use the
                    // same parser, but each builds its own dictionary, so equal keys in different
                    // collections never match each other.
                    ARObject arObject = (ARObject)referrablesDictionary.TryGetByKey(VariableDataPrototype.ParseSplitKey(this, childElement), ref foundIndex);
                    if (arObject == null)
                    {
                        // No existing item carries this key, so a new one is appended with
                        // AddNew(false). Its UUID is set to null before the element is read, so an
                        // identifier the new object held beforehand does not carry into the read.
                        arObject = (ARObject)((ISwcInternalBehavior)this).ArTypedPerInstanceMemorys.AddNew(false);
                        ((IIdentifiable)arObject).Uuid.Set((string)null);
                        // Registering the new item keeps the dictionary in step with the
                        // collection for the remaining elements and for the Move call below.
                        referrablesDictionary.AddSplittable((ISplitCarrier)arObject);
                    }
                    // The flag marks this item as named by the current node. The DeleteUntouched
                    // call after the loop receives the whole collection, and this flag is what
                    // separates items read here from the rest.
                    arObject.TouchedByXmlRead = true;
                    // The child reads its own content recursively with the same protocol and
                    // shared atElement counter, so its nested elements are merged by the same
                    // rules.
                    arObject.ReadFromXml(childElement, ref atElement, protocol);
                    // Reordering happens only for lists that are not default-sorted. The
                    // dictionary is moved only when TryMove succeeds, so its positions keep
                    // matching the list. Example: with list [C-key a, D-key b] and XML order b
                    // then a, the first element finds foundIndex 1 at targetIndex 0 and moves to
                    // the front. The second then finds a at 1, equal to targetIndex 1, so nothing
                    // moves.
                    if (!((IListDescriptor<IVariableDataPrototype>)((ISwcInternalBehavior)this).ArTypedPerInstanceMemorys).IsDefaultSorting && targetIndex != foundIndex && ((IListDescriptor<IVariableDataPrototype>)((ISwcInternalBehavior)this).ArTypedPerInstanceMemorys).TryMove((IVariableDataPrototype)(VariableDataPrototype)arObject, targetIndex))
                        referrablesDictionary.Move(foundIndex, targetIndex);
                    // targetIndex advances for every element handled, whether it was matched,
                    // created or left in place. It therefore always equals the element's ordinal
                    // among the visited children.
                    ++targetIndex;
                }
            }
            // This check runs whether or not the container was present. When this behavior is
            // splittable and the protocol is not in import mode, the call is skipped and items
            // this node did not mention stay in the collection. Otherwise the helper gets the
            // collection, and if the container was absent, no item in it was flagged by this call.
            if (protocol.ImportMode() || !((BaseElement)this).IsSplitable)
                XmlReaderHelper.DeleteUntouched((IEnumerable)((ISwcInternalBehavior)this).ArTypedPerInstanceMemorys, true);
            XElement eventsElement;
            // EVENTS mixes many event classes in one collection, so this block visits every child
            // element and dispatches on its local name instead of filtering by a single element
            // name.
            if ((eventsElement = node.Element(node.Name.Namespace + "EVENTS")) != null)
            {
                // A single dictionary covers all event classes. An existing event of one class and
                // an XML element of another can therefore produce the same key, and every case
                // below resolves that clash before reading.
                ReferrablesDictionary referrablesDictionary = ReferrablesDictionary.InitializeSplittable((IEnumerable)((ISwcInternalBehavior)this).Events);
                // splitCarrier is assigned afresh at the start of every case, so nothing from a
                // previous element leaks into the next one.
                ISplitCarrier splitCarrier;
                int foundIndex = 0;
                int targetIndex = 0;
                // A child whose local name matches no case falls through the switch. It creates
                // nothing and does not advance targetIndex. Example: children TIMING-EVENT, an
                // unrecognised name, then INIT-EVENT receive target positions 0 and 1.
                foreach (XElement element in eventsElement.Elements())
                {
                    // Only LocalName is compared, so the case labels match regardless of the
                    // child's namespace, unlike the filtered loops of the other collections.
                    switch (element.Name.LocalName)
                    {
                        // Each case repeats the same steps for its own class: look up by that
                        // class's split key, replace a match of another class, create if missing,
                        // flag, read, reorder and advance targetIndex. A change to one case must
                        // be repeated in all of them.
                        case "ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT":
                            // The lookup writes foundIndex through the ref, so a match reports its
                            // own position, not one left over from the previous element.
                            splitCarrier = (ISplitCarrier)referrablesDictionary.TryGetByKey(AsynchronousServerCallReturnsEvent.ParseSplitKey(this, element), ref foundIndex);
                            // A key match of a different class cannot be read as this class, so it
                            // is discarded. Example: an existing BackgroundEvent and an
                            // ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT element with the same key
                            // leave only a new AsynchronousServerCallReturnsEvent in Events.
                            if (splitCarrier != null && !(splitCarrier is AsynchronousServerCallReturnsEvent))
                            {
                                // The mismatched event is removed from the dictionary before it is
                                // deleted, so later lookups in this loop cannot return the deleted
                                // object.
                                referrablesDictionary.RemoveSplittable(splitCarrier);
                                ((BaseElement)splitCarrier).Delete();
                                // Setting the variable to null sends control into the creation
                                // branch below, so a replacement is built in the same pass.
                                splitCarrier = (ISplitCarrier)null;
                            }
                            // This branch handles both a key seen for the first time and a key
                            // whose previous holder was just deleted for being of another class.
                            if (splitCarrier == null)
                            {
                                // The class-specific factory on Events creates an item of exactly
                                // the class this element names. The UUID is then set to null
                                // before reading, as for new items in the other identifiable
                                // collections.
                                splitCarrier = (ISplitCarrier)((ISwcInternalBehavior)this).Events.AddNewAsynchronousServerCallReturnsEvent(false);
                                ((IIdentifiable)splitCarrier).Uuid.Set((string)null);
                                // The replacement is registered so the dictionary once more
                                // mirrors the Events list for the rest of the loop.
                                referrablesDictionary.AddSplittable(splitCarrier);
                            }
                            ((ARObject)splitCarrier).TouchedByXmlRead = true;
                            ((ARObject)splitCarrier).ReadFromXml(element, ref atElement, protocol);
                            // The cast to the concrete class relies on the steps above: a match of
                            // another class was replaced, and a new item came from this class's
                            // factory.
                            if (!((IListDescriptor<IRTEEvent>)((ISwcInternalBehavior)this).Events).IsDefaultSorting && targetIndex != foundIndex && ((IListDescriptor<IRTEEvent>)((ISwcInternalBehavior)this).Events).TryMove((IRTEEvent)(AsynchronousServerCallReturnsEvent)splitCarrier, targetIndex))
                                referrablesDictionary.Move(foundIndex, targetIndex);
                            // targetIndex is incremented only inside recognised cases, which is
                            // why unrecognised children occupy no position.
                            ++targetIndex;
                            break;
                        // BACKGROUND-EVENT follows the same steps with BackgroundEvent's key
                        // parser, class test and factory. Only those three parts differ between
                        // cases.
                        case "BACKGROUND-EVENT":
                            splitCarrier = (ISplitCarrier)referrablesDictionary.TryGetByKey(BackgroundEvent.ParseSplitKey(this, element), ref foundIndex);
                            if (splitCarrier != null && !(splitCarrier is BackgroundEvent))
                            {
                                referrablesDictionary.RemoveSplittable(splitCarrier);
                                ((BaseElement)splitCarrier).Delete();
                                splitCarrier = (ISplitCarrier)null;
                            }
                            if (splitCarrier == null)
                            {
                                splitCarrier = (ISplitCarrier)((ISwcInternalBehavior)this).Events.AddNewBackgroundEvent(false);
                                ((IIdentifiable)splitCarrier).Uuid.Set((string)null);
                                referrablesDictionary.AddSplittable(splitCarrier);
                            }
                            ((ARObject)splitCarrier).TouchedByXmlRead = true;
                            ((ARObject)splitCarrier).ReadFromXml(element, ref atElement, protocol);
                            if (!((IListDescriptor<IRTEEvent>)((ISwcInternalBehavior)this).Events).IsDefaultSorting && targetIndex != foundIndex && ((IListDescriptor<IRTEEvent>)((ISwcInternalBehavior)this).Events).TryMove((IRTEEvent)(BackgroundEvent)splitCarrier, targetIndex))
                                referrablesDictionary.Move(foundIndex, targetIndex);
                            ++targetIndex;
                            break;
                        // DATA-RECEIVE-ERROR-EVENT and DATA-RECEIVED-EVENT are separate classes.
                        // Because of the class test, an element of one never reuses an event of
                        // the other, even under the same key.
                        case "DATA-RECEIVE-ERROR-EVENT":
                            splitCarrier = (ISplitCarrier)referrablesDictionary.TryGetByKey(DataReceiveErrorEvent.ParseSplitKey(this, element), ref foundIndex);
                            if (splitCarrier != null && !(splitCarrier is DataReceiveErrorEvent))
                            {
                                referrablesDictionary.RemoveSplittable(splitCarrier);
                                ((BaseElement)splitCarrier).Delete();
                                splitCarrier = (ISplitCarrier)null;
                            }
                            if (splitCarrier == null)
                            {
                                splitCarrier = (ISplitCarrier)((ISwcInternalBehavior)this).Events.AddNewDataReceiveErrorEvent(false);
                                ((IIdentifiable)splitCarrier).Uuid.Set((string)null);
                                referrablesDictionary.AddSplittable(splitCarrier);
                            }
                            ((ARObject)splitCarrier).TouchedByXmlRead = true;
                            ((ARObject)splitCarrier).ReadFromXml(element, ref atElement, protocol);
                            if (!((IListDescriptor<IRTEEvent>)((ISwcInternalBehavior)this).Events).IsDefaultSorting && targetIndex != foundIndex && ((IListDescriptor<IRTEEvent>)((ISwcInternalBehavior)this).Events).TryMove((IRTEEvent)(DataReceiveErrorEvent)splitCarrier, targetIndex))
                                referrablesDictionary.Move(foundIndex, targetIndex);
                            ++targetIndex;
                            break;
                        case "DATA-RECEIVED-EVENT":
                            splitCarrier = (ISplitCarrier)referrablesDictionary.TryGetByKey(DataReceivedEvent.ParseSplitKey(this, element), ref foundIndex);
                            if (splitCarrier != null && !(splitCarrier is DataReceivedEvent))
                            {
                                referrablesDictionary.RemoveSplittable(splitCarrier);
                                ((BaseElement)splitCarrier).Delete();
                                splitCarrier = (ISplitCarrier)null;
                            }
                            if (splitCarrier == null)
                            {
                                splitCarrier = (ISplitCarrier)((ISwcInternalBehavior)this).Events.AddNewDataReceivedEvent(false);
                                ((IIdentifiable)splitCarrier).Uuid.Set((string)null);
                                referrablesDictionary.AddSplittable(splitCarrier);
                            }
                            ((ARObject)splitCarrier).TouchedByXmlRead = true;
                            ((ARObject)splitCarrier).ReadFromXml(element, ref atElement, protocol);
                            if (!((IListDescriptor<IRTEEvent>)((ISwcInternalBehavior)this).Events).IsDefaultSorting && targetIndex != foundIndex && ((IListDescriptor<IRTEEvent>)((ISwcInternalBehavior)this).Events).TryMove((IRTEEvent)(DataReceivedEvent)splitCarrier, targetIndex))
                                referrablesDictionary.Move(foundIndex, targetIndex);
                            ++targetIndex;
                            break;
                        // DATA-SEND-COMPLETED-EVENT and DATA-WRITE-COMPLETED-EVENT are distinct
                        // classes. A key clash between them deletes the existing one and creates
                        // the class the element names.
                        case "DATA-SEND-COMPLETED-EVENT":
                            splitCarrier = (ISplitCarrier)referrablesDictionary.TryGetByKey(DataSendCompletedEvent.ParseSplitKey(this, element), ref foundIndex);
                            if (splitCarrier != null && !(splitCarrier is DataSendCompletedEvent))
                            {
                                referrablesDictionary.RemoveSplittable(splitCarrier);
                                ((BaseElement)splitCarrier).Delete();
                                splitCarrier = (ISplitCarrier)null;
                            }
                            if (splitCarrier == null)
                            {
                                splitCarrier = (ISplitCarrier)((ISwcInternalBehavior)this).Events.AddNewDataSendCompletedEvent(false);
                                ((IIdentifiable)splitCarrier).Uuid.Set((string)null);
                                referrablesDictionary.AddSplittable(splitCarrier);
                            }
                            ((ARObject)splitCarrier).TouchedByXmlRead = true;
                            ((ARObject)splitCarrier).ReadFromXml(element, ref atElement, protocol);
                            if (!((IListDescriptor<IRTEEvent>)((ISwcInternalBehavior)this).Events).IsDefaultSorting && targetIndex != foundIndex && ((IListDescriptor<IRTEEvent>)((ISwcInternalBehavior)this).Events).TryMove((IRTEEvent)(DataSendCompletedEvent)splitCarrier, targetIndex))
                                referrablesDictionary.Move(foundIndex, targetIndex);
                            ++targetIndex;
                            break;
                        case "DATA-WRITE-COMPLETED-EVENT":
                            splitCarrier = (ISplitCarrier)referrablesDictionary.TryGetByKey(DataWriteCompletedEvent.ParseSplitKey(this, element), ref foundIndex);
                            if (splitCarrier != null && !(splitCarrier is DataWriteCompletedEvent))
                            {
                                referrablesDictionary.RemoveSplittable(splitCarrier);
                                ((BaseElement)splitCarrier).Delete();
                                splitCarrier = (ISplitCarrier)null;
                            }
                            if (splitCarrier == null)
                            {
                                splitCarrier = (ISplitCarrier)((ISwcInternalBehavior)this).Events.AddNewDataWriteCompletedEvent(false);
                                ((IIdentifiable)splitCarrier).Uuid.Set((string)null);
                                referrablesDictionary.AddSplittable(splitCarrier);
                            }
                            ((ARObject)splitCarrier).TouchedByXmlRead = true;
                            ((ARObject)splitCarrier).ReadFromXml(element, ref atElement, protocol);
                            if (!((IListDescriptor<IRTEEvent>)((ISwcInternalBehavior)this).Events).IsDefaultSorting && targetIndex != foundIndex && ((IListDescriptor<IRTEEvent>)((ISwcInternalBehavior)this).Events).TryMove((IRTEEvent)(DataWriteCompletedEvent)splitCarrier, targetIndex))
                                referrablesDictionary.Move(foundIndex, targetIndex);
                            ++targetIndex;
                            break;
                        // EXTERNAL-TRIGGER-OCCURRED-EVENT and INTERNAL-TRIGGER-OCCURRED-EVENT are
                        // told apart by the class test, so switching an event between them in XML
                        // replaces the object rather than reusing it.
                        case "EXTERNAL-TRIGGER-OCCURRED-EVENT":
                            splitCarrier = (ISplitCarrier)referrablesDictionary.TryGetByKey(ExternalTriggerOccurredEvent.ParseSplitKey(this, element), ref foundIndex);
                            if (splitCarrier != null && !(splitCarrier is ExternalTriggerOccurredEvent))
                            {
                                referrablesDictionary.RemoveSplittable(splitCarrier);
                                ((BaseElement)splitCarrier).Delete();
                                splitCarrier = (ISplitCarrier)null;
                            }
                            if (splitCarrier == null)
                            {
                                splitCarrier = (ISplitCarrier)((ISwcInternalBehavior)this).Events.AddNewExternalTriggerOccurredEvent(false);
                                ((IIdentifiable)splitCarrier).Uuid.Set((string)null);
                                referrablesDictionary.AddSplittable(splitCarrier);
                            }
                            ((ARObject)splitCarrier).TouchedByXmlRead = true;
                            ((ARObject)splitCarrier).ReadFromXml(element, ref atElement, protocol);
                            if (!((IListDescriptor<IRTEEvent>)((ISwcInternalBehavior)this).Events).IsDefaultSorting && targetIndex != foundIndex && ((IListDescriptor<IRTEEvent>)((ISwcInternalBehavior)this).Events).TryMove((IRTEEvent)(ExternalTriggerOccurredEvent)splitCarrier, targetIndex))
                                referrablesDictionary.Move(foundIndex, targetIndex);
                            ++targetIndex;
                            break;
                        // INIT-EVENT is looked up with InitEvent's key parser. As in every case,
                        // an existing event of another class under that key is deleted, not
                        // converted.
                        case "INIT-EVENT":
                            splitCarrier = (ISplitCarrier)referrablesDictionary.TryGetByKey(InitEvent.ParseSplitKey(this, element), ref foundIndex);
                            if (splitCarrier != null && !(splitCarrier is InitEvent))
                            {
                                referrablesDictionary.RemoveSplittable(splitCarrier);
                                ((BaseElement)splitCarrier).Delete();
                                splitCarrier = (ISplitCarrier)null;
                            }
                            if (splitCarrier == null)
                            {
                                splitCarrier = (ISplitCarrier)((ISwcInternalBehavior)this).Events.AddNewInitEvent(false);
                                ((IIdentifiable)splitCarrier).Uuid.Set((string)null);
                                referrablesDictionary.AddSplittable(splitCarrier);
                            }
                            ((ARObject)splitCarrier).TouchedByXmlRead = true;
                            ((ARObject)splitCarrier).ReadFromXml(element, ref atElement, protocol);
                            if (!((IListDescriptor<IRTEEvent>)((ISwcInternalBehavior)this).Events).IsDefaultSorting && targetIndex != foundIndex && ((IListDescriptor<IRTEEvent>)((ISwcInternalBehavior)this).Events).TryMove((IRTEEvent)(InitEvent)splitCarrier, targetIndex))
                                referrablesDictionary.Move(foundIndex, targetIndex);
                            ++targetIndex;
                            break;
                        case "INTERNAL-TRIGGER-OCCURRED-EVENT":
                            splitCarrier = (ISplitCarrier)referrablesDictionary.TryGetByKey(InternalTriggerOccurredEvent.ParseSplitKey(this, element), ref foundIndex);
                            if (splitCarrier != null && !(splitCarrier is InternalTriggerOccurredEvent))
                            {
                                referrablesDictionary.RemoveSplittable(splitCarrier);
                                ((BaseElement)splitCarrier).Delete();
                                splitCarrier = (ISplitCarrier)null;
                            }
                            if (splitCarrier == null)
                            {
                                splitCarrier = (ISplitCarrier)((ISwcInternalBehavior)this).Events.AddNewInternalTriggerOccurredEvent(false);
                                ((IIdentifiable)splitCarrier).Uuid.Set((string)null);
                                referrablesDictionary.AddSplittable(splitCarrier);
                            }
                            ((ARObject)splitCarrier).TouchedByXmlRead = true;
                            ((ARObject)splitCarrier).ReadFromXml(element, ref atElement, protocol);
                            if (!((IListDescriptor<IRTEEvent>)((ISwcInternalBehavior)this).Events).IsDefaultSorting && targetIndex != foundIndex && ((IListDescriptor<IRTEEvent>)((ISwcInternalBehavior)this).Events).TryMove((IRTEEvent)(InternalTriggerOccurredEvent)splitCarrier, targetIndex))
                                referrablesDictionary.Move(foundIndex, targetIndex);
                            ++targetIndex;
                            break;
                        // MODE-SWITCHED-ACK-EVENT, SWC-MODE-MANAGER-ERROR-EVENT and
                        // SWC-MODE-SWITCH-EVENT each have their own case. A key clash among them
                        // replaces the existing event just as for any other pair.
                        case "MODE-SWITCHED-ACK-EVENT":
                            splitCarrier = (ISplitCarrier)referrablesDictionary.TryGetByKey(ModeSwitchedAckEvent.ParseSplitKey(this, element), ref foundIndex);
                            if (splitCarrier != null && !(splitCarrier is ModeSwitchedAckEvent))
                            {
                                referrablesDictionary.RemoveSplittable(splitCarrier);
                                ((BaseElement)splitCarrier).Delete();
                                splitCarrier = (ISplitCarrier)null;
                            }
                            if (splitCarrier == null)
                            {
                                splitCarrier = (ISplitCarrier)((ISwcInternalBehavior)this).Events.AddNewModeSwitchedAckEvent(false);
                                ((IIdentifiable)splitCarrier).Uuid.Set((string)null);
                                referrablesDictionary.AddSplittable(splitCarrier);
                            }
                            ((ARObject)splitCarrier).TouchedByXmlRead = true;
                            ((ARObject)splitCarrier).ReadFromXml(element, ref atElement, protocol);
                            if (!((IListDescriptor<IRTEEvent>)((ISwcInternalBehavior)this).Events).IsDefaultSorting && targetIndex != foundIndex && ((IListDescriptor<IRTEEvent>)((ISwcInternalBehavior)this).Events).TryMove((IRTEEvent)(ModeSwitchedAckEvent)splitCarrier, targetIndex))
                                referrablesDictionary.Move(foundIndex, targetIndex);
                            ++targetIndex;
                            break;
                        // OPERATION-INVOKED-EVENT is matched with OperationInvokedEvent's key
                        // parser, and a new one is made by its own factory on Events.
                        case "OPERATION-INVOKED-EVENT":
                            splitCarrier = (ISplitCarrier)referrablesDictionary.TryGetByKey(OperationInvokedEvent.ParseSplitKey(this, element), ref foundIndex);
                            if (splitCarrier != null && !(splitCarrier is OperationInvokedEvent))
                            {
                                referrablesDictionary.RemoveSplittable(splitCarrier);
                                ((BaseElement)splitCarrier).Delete();
                                splitCarrier = (ISplitCarrier)null;
                            }
                            if (splitCarrier == null)
                            {
                                splitCarrier = (ISplitCarrier)((ISwcInternalBehavior)this).Events.AddNewOperationInvokedEvent(false);
                                ((IIdentifiable)splitCarrier).Uuid.Set((string)null);
                                referrablesDictionary.AddSplittable(splitCarrier);
                            }
                            ((ARObject)splitCarrier).TouchedByXmlRead = true;
                            ((ARObject)splitCarrier).ReadFromXml(element, ref atElement, protocol);
                            if (!((IListDescriptor<IRTEEvent>)((ISwcInternalBehavior)this).Events).IsDefaultSorting && targetIndex != foundIndex && ((IListDescriptor<IRTEEvent>)((ISwcInternalBehavior)this).Events).TryMove((IRTEEvent)(OperationInvokedEvent)splitCarrier, targetIndex))
                                referrablesDictionary.Move(foundIndex, targetIndex);
                            ++targetIndex;
                            break;
                        // OS-TASK-EXECUTION-EVENT follows the same lookup, replace, create and
                        // reorder steps as the other cases.
                        case "OS-TASK-EXECUTION-EVENT":
                            splitCarrier = (ISplitCarrier)referrablesDictionary.TryGetByKey(OsTaskExecutionEvent.ParseSplitKey(this, element), ref foundIndex);
                            if (splitCarrier != null && !(splitCarrier is OsTaskExecutionEvent))
                            {
                                referrablesDictionary.RemoveSplittable(splitCarrier);
                                ((BaseElement)splitCarrier).Delete();
                                splitCarrier = (ISplitCarrier)null;
                            }
                            if (splitCarrier == null)
                            {
                                splitCarrier = (ISplitCarrier)((ISwcInternalBehavior)this).Events.AddNewOsTaskExecutionEvent(false);
                                ((IIdentifiable)splitCarrier).Uuid.Set((string)null);
                                referrablesDictionary.AddSplittable(splitCarrier);
                            }
                            ((ARObject)splitCarrier).TouchedByXmlRead = true;
                            ((ARObject)splitCarrier).ReadFromXml(element, ref atElement, protocol);
                            if (!((IListDescriptor<IRTEEvent>)((ISwcInternalBehavior)this).Events).IsDefaultSorting && targetIndex != foundIndex && ((IListDescriptor<IRTEEvent>)((ISwcInternalBehavior)this).Events).TryMove((IRTEEvent)(OsTaskExecutionEvent)splitCarrier, targetIndex))
                                referrablesDictionary.Move(foundIndex, targetIndex);
                            ++targetIndex;
                            break;
                        case "SWC-MODE-MANAGER-ERROR-EVENT":
                            splitCarrier = (ISplitCarrier)referrablesDictionary.TryGetByKey(SwcModeManagerErrorEvent.ParseSplitKey(this, element), ref foundIndex);
                            if (splitCarrier != null && !(splitCarrier is SwcModeManagerErrorEvent))
                            {
                                referrablesDictionary.RemoveSplittable(splitCarrier);
                                ((BaseElement)splitCarrier).Delete();
                                splitCarrier = (ISplitCarrier)null;
                            }
                            if (splitCarrier == null)
                            {
                                splitCarrier = (ISplitCarrier)((ISwcInternalBehavior)this).Events.AddNewSwcModeManagerErrorEvent(false);
                                ((IIdentifiable)splitCarrier).Uuid.Set((string)null);
                                referrablesDictionary.AddSplittable(splitCarrier);
                            }
                            ((ARObject)splitCarrier).TouchedByXmlRead = true;
                            ((ARObject)splitCarrier).ReadFromXml(element, ref atElement, protocol);
                            if (!((IListDescriptor<IRTEEvent>)((ISwcInternalBehavior)this).Events).IsDefaultSorting && targetIndex != foundIndex && ((IListDescriptor<IRTEEvent>)((ISwcInternalBehavior)this).Events).TryMove((IRTEEvent)(SwcModeManagerErrorEvent)splitCarrier, targetIndex))
                                referrablesDictionary.Move(foundIndex, targetIndex);
                            ++targetIndex;
                            break;
                        case "SWC-MODE-SWITCH-EVENT":
                            splitCarrier = (ISplitCarrier)referrablesDictionary.TryGetByKey(SwcModeSwitchEvent.ParseSplitKey(this, element), ref foundIndex);
                            if (splitCarrier != null && !(splitCarrier is SwcModeSwitchEvent))
                            {
                                referrablesDictionary.RemoveSplittable(splitCarrier);
                                ((BaseElement)splitCarrier).Delete();
                                splitCarrier = (ISplitCarrier)null;
                            }
                            if (splitCarrier == null)
                            {
                                splitCarrier = (ISplitCarrier)((ISwcInternalBehavior)this).Events.AddNewSwcModeSwitchEvent(false);
                                ((IIdentifiable)splitCarrier).Uuid.Set((string)null);
                                referrablesDictionary.AddSplittable(splitCarrier);
                            }
                            ((ARObject)splitCarrier).TouchedByXmlRead = true;
                            ((ARObject)splitCarrier).ReadFromXml(element, ref atElement, protocol);
                            if (!((IListDescriptor<IRTEEvent>)((ISwcInternalBehavior)this).Events).IsDefaultSorting && targetIndex != foundIndex && ((IListDescriptor<IRTEEvent>)((ISwcInternalBehavior)this).Events).TryMove((IRTEEvent)(SwcModeSwitchEvent)splitCarrier, targetIndex))
                                referrablesDictionary.Move(foundIndex, targetIndex);
                            ++targetIndex;
                            break;
                        // Example of a class clash: an existing BackgroundEvent with key k and a
                        // TIMING-EVENT element with key k. The lookup returns the BackgroundEvent,
                        // the class test fails, it is removed and deleted, and a new TimingEvent
                        // is created, registered and read.
                        case "TIMING-EVENT":
                            splitCarrier = (ISplitCarrier)referrablesDictionary.TryGetByKey(TimingEvent.ParseSplitKey(this, element), ref foundIndex);
                            if (splitCarrier != null && !(splitCarrier is TimingEvent))
                            {
                                referrablesDictionary.RemoveSplittable(splitCarrier);
                                ((BaseElement)splitCarrier).Delete();
                                splitCarrier = (ISplitCarrier)null;
                            }
                            if (splitCarrier == null)
                            {
                                splitCarrier = (ISplitCarrier)((ISwcInternalBehavior)this).Events.AddNewTimingEvent(false);
                                ((IIdentifiable)splitCarrier).Uuid.Set((string)null);
                                referrablesDictionary.AddSplittable(splitCarrier);
                            }
                            ((ARObject)splitCarrier).TouchedByXmlRead = true;
                            ((ARObject)splitCarrier).ReadFromXml(element, ref atElement, protocol);
                            // Trace with a non-default-sorted list [InitEvent a, TimingEvent b]
                            // and XML order TIMING b, INIT a. First, b is found at 1 with
                            // targetIndex 0, so TryMove gives [b, a] and the dictionary moves 1 to
                            // 0. Next, a is found at 1, which equals targetIndex 1, so nothing
                            // moves.
                            if (!((IListDescriptor<IRTEEvent>)((ISwcInternalBehavior)this).Events).IsDefaultSorting && targetIndex != foundIndex && ((IListDescriptor<IRTEEvent>)((ISwcInternalBehavior)this).Events).TryMove((IRTEEvent)(TimingEvent)splitCarrier, targetIndex))
                                referrablesDictionary.Move(foundIndex, targetIndex);
                            ++targetIndex;
                            break;
                        // TRANSFORMER-HARD-ERROR-EVENT is the last recognised name. Any later
                        // unrecognised names in EVENTS are simply skipped.
                        case "TRANSFORMER-HARD-ERROR-EVENT":
                            splitCarrier = (ISplitCarrier)referrablesDictionary.TryGetByKey(TransformerHardErrorEvent.ParseSplitKey(this, element), ref foundIndex);
                            if (splitCarrier != null && !(splitCarrier is TransformerHardErrorEvent))
                            {
                                referrablesDictionary.RemoveSplittable(splitCarrier);
                                ((BaseElement)splitCarrier).Delete();
                                splitCarrier = (ISplitCarrier)null;
                            }
                            if (splitCarrier == null)
                            {
                                splitCarrier = (ISplitCarrier)((ISwcInternalBehavior)this).Events.AddNewTransformerHardErrorEvent(false);
                                ((IIdentifiable)splitCarrier).Uuid.Set((string)null);
                                referrablesDictionary.AddSplittable(splitCarrier);
                            }
                            ((ARObject)splitCarrier).TouchedByXmlRead = true;
                            ((ARObject)splitCarrier).ReadFromXml(element, ref atElement, protocol);
                            if (!((IListDescriptor<IRTEEvent>)((ISwcInternalBehavior)this).Events).IsDefaultSorting && targetIndex != foundIndex && ((IListDescriptor<IRTEEvent>)((ISwcInternalBehavior)this).Events).TryMove((IRTEEvent)(TransformerHardErrorEvent)splitCarrier, targetIndex))
                                referrablesDictionary.Move(foundIndex, targetIndex);
                            ++targetIndex;
                            break;
                    }
                }
            }
            // The same cleanup rule as for the other collections applies to events of every class.
            // Events replaced by a class clash were already deleted inside the loop and are no
            // longer in the collection.
            if (protocol.ImportMode() || !((BaseElement)this).IsSplitable)
                XmlReaderHelper.DeleteUntouched((IEnumerable)((ISwcInternalBehavior)this).Events, true);
            XElement exclusiveAreaPolicysElement;
            // The same keyed merge as above, reading SWC-EXCLUSIVE-AREA-POLICY children and
            // matching them by SwcExclusiveAreaPolicy.ParseSplitKey.
            if ((exclusiveAreaPolicysElement = node.Element(node.Name.Namespace + "EXCLUSIVE-AREA-POLICYS")) != null)
            {
                ReferrablesDictionary referrablesDictionary = ReferrablesDictionary.InitializeSplittable((IEnumerable)((ISwcInternalBehavior)this).ExclusiveAreaPolicys);
                int targetIndex = 0;
                int foundIndex = 0;
                foreach (XElement childElement in exclusiveAreaPolicysElement.Elements(exclusiveAreaPolicysElement.Name.Namespace + "SWC-EXCLUSIVE-AREA-POLICY"))
                {
                    // An existing policy with an equal key is reused and read over, and its list
                    // position comes back through foundIndex.
                    ARObject arObject = (ARObject)referrablesDictionary.TryGetByKey(SwcExclusiveAreaPolicy.ParseSplitKey(this, childElement), ref foundIndex);
                    if (arObject == null)
                    {
                        // New policies are read without first setting a UUID to null.
                        // InstantiationDataDefPropss and PortApiOptions behave the same way, while
                        // the other keyed collections here clear it.
                        arObject = (ARObject)((ISwcInternalBehavior)this).ExclusiveAreaPolicys.AddNew(false);
                        referrablesDictionary.AddSplittable((ISplitCarrier)arObject);
                    }
                    arObject.TouchedByXmlRead = true;
                    arObject.ReadFromXml(childElement, ref atElement, protocol);
                    if (!((IListDescriptor<ISwcExclusiveAreaPolicy>)((ISwcInternalBehavior)this).ExclusiveAreaPolicys).IsDefaultSorting && targetIndex != foundIndex && ((IListDescriptor<ISwcExclusiveAreaPolicy>)((ISwcInternalBehavior)this).ExclusiveAreaPolicys).TryMove((ISwcExclusiveAreaPolicy)(SwcExclusiveAreaPolicy)arObject, targetIndex))
                        referrablesDictionary.Move(foundIndex, targetIndex);
                    ++targetIndex;
                }
            }
            // This cleanup runs even when EXCLUSIVE-AREA-POLICYS is absent, subject to the
            // import-mode and splittable test.
            if (protocol.ImportMode() || !((BaseElement)this).IsSplitable)
                XmlReaderHelper.DeleteUntouched((IEnumerable)((ISwcInternalBehavior)this).ExclusiveAreaPolicys, true);
            XElement explicitVariablesElement;
            // This block reads VARIABLE-DATA-PROTOTYPE children into
            // ExplicitInterRunnableVariables with a dictionary of their own. The container name,
            // not the child name, decides which collection an element goes to.
            if ((explicitVariablesElement = node.Element(node.Name.Namespace + "EXPLICIT-INTER-RUNNABLE-VARIABLES")) != null)
            {
                ReferrablesDictionary referrablesDictionary = ReferrablesDictionary.InitializeSplittable((IEnumerable)((ISwcInternalBehavior)this).ExplicitInterRunnableVariables);
                int targetIndex = 0;
                int foundIndex = 0;
                foreach (XElement childElement in explicitVariablesElement.Elements(explicitVariablesElement.Name.Namespace + "VARIABLE-DATA-PROTOTYPE"))
                {
                    // The key parser is the same one used for typed per-instance memories and
                    // implicit variables. Matching stays within this collection's dictionary.
                    ARObject arObject = (ARObject)referrablesDictionary.TryGetByKey(VariableDataPrototype.ParseSplitKey(this, childElement), ref foundIndex);
                    if (arObject == null)
                    {
                        arObject = (ARObject)((ISwcInternalBehavior)this).ExplicitInterRunnableVariables.AddNew(false);
                        ((IIdentifiable)arObject).Uuid.Set((string)null);
                        referrablesDictionary.AddSplittable((ISplitCarrier)arObject);
                    }
                    arObject.TouchedByXmlRead = true;
                    arObject.ReadFromXml(childElement, ref atElement, protocol);
                    if (!((IListDescriptor<IVariableDataPrototype>)((ISwcInternalBehavior)this).ExplicitInterRunnableVariables).IsDefaultSorting && targetIndex != foundIndex && ((IListDescriptor<IVariableDataPrototype>)((ISwcInternalBehavior)this).ExplicitInterRunnableVariables).TryMove((IVariableDataPrototype)(VariableDataPrototype)arObject, targetIndex))
                        referrablesDictionary.Move(foundIndex, targetIndex);
                    ++targetIndex;
                }
            }
            // The cleanup applies to explicit variables only. Implicit variables get their own
            // check after the next block.
            if (protocol.ImportMode() || !((BaseElement)this).IsSplitable)
                XmlReaderHelper.DeleteUntouched((IEnumerable)((ISwcInternalBehavior)this).ExplicitInterRunnableVariables, true);
            XElement implicitVariablesElement;
            // IMPLICIT-INTER-RUNNABLE-VARIABLES uses the same child name and key parser as the
            // explicit block but fills ImplicitInterRunnableVariables.
            if ((implicitVariablesElement = node.Element(node.Name.Namespace + "IMPLICIT-INTER-RUNNABLE-VARIABLES")) != null)
            {
                ReferrablesDictionary referrablesDictionary = ReferrablesDictionary.InitializeSplittable((IEnumerable)((ISwcInternalBehavior)this).ImplicitInterRunnableVariables);
                int targetIndex = 0;
                int foundIndex = 0;
                // Only VARIABLE-DATA-PROTOTYPE children are taken. targetIndex counts them alone,
                // so other children do not affect ordering.
                foreach (XElement childElement in implicitVariablesElement.Elements(implicitVariablesElement.Name.Namespace + "VARIABLE-DATA-PROTOTYPE"))
                {
                    ARObject arObject = (ARObject)referrablesDictionary.TryGetByKey(VariableDataPrototype.ParseSplitKey(this, childElement), ref foundIndex);
                    if (arObject == null)
                    {
                        arObject = (ARObject)((ISwcInternalBehavior)this).ImplicitInterRunnableVariables.AddNew(false);
                        ((IIdentifiable)arObject).Uuid.Set((string)null);
                        referrablesDictionary.AddSplittable((ISplitCarrier)arObject);
                    }
                    arObject.TouchedByXmlRead = true;
                    arObject.ReadFromXml(childElement, ref atElement, protocol);
                    if (!((IListDescriptor<IVariableDataPrototype>)((ISwcInternalBehavior)this).ImplicitInterRunnableVariables).IsDefaultSorting && targetIndex != foundIndex && ((IListDescriptor<IVariableDataPrototype>)((ISwcInternalBehavior)this).ImplicitInterRunnableVariables).TryMove((IVariableDataPrototype)(VariableDataPrototype)arObject, targetIndex))
                        referrablesDictionary.Move(foundIndex, targetIndex);
                    ++targetIndex;
                }
            }
            // The cleanup applies to ImplicitInterRunnableVariables under the same condition as
            // every keyed collection.
            if (protocol.ImportMode() || !((BaseElement)this).IsSplitable)
                XmlReaderHelper.DeleteUntouched((IEnumerable)((ISwcInternalBehavior)this).ImplicitInterRunnableVariables, true);
            XElement includedDataTypeSetsElement;
            // Included data type sets carry no split key and are merged by position instead, so
            // clearNonSplits rather than a dictionary decides what happens to the existing
            // entries.
            if ((includedDataTypeSetsElement = node.Element(node.Name.Namespace + "INCLUDED-DATA-TYPE-SETS")) != null)
            {
                // With clearNonSplits, existing sets are overwritten in order from position 0.
                // Otherwise index starts at Count, so each element appends a new set. Example:
                // with 3 existing sets, 2 elements and clearNonSplits false, the list ends with 5
                // sets.
                index = clearNonSplits ? 0 : ((IListDescriptor<IIncludedDataTypeSet>)((ISwcInternalBehavior)this).IncludedDataTypeSets).Count;
                foreach (XElement setElement in includedDataTypeSetsElement.Elements(includedDataTypeSetsElement.Name.Namespace + "INCLUDED-DATA-TYPE-SET"))
                {
                    // Once index reaches Count, a set is appended and read. Before that, the set
                    // at index is read over in place. Example: with clearNonSplits true, 3
                    // existing sets and 2 elements, the elements fill positions 0 and 1 and index
                    // ends at 2.
                    if (((IListDescriptor<IIncludedDataTypeSet>)((ISwcInternalBehavior)this).IncludedDataTypeSets).Count == index)
                        ((ARObject)((ISwcInternalBehavior)this).IncludedDataTypeSets.AddNew(false)).ReadFromXml(setElement, ref atElement, protocol);
                    else
                        ((ARObject)((ISwcInternalBehavior)this).IncludedDataTypeSets.ElementAt<IIncludedDataTypeSet>(index)).ReadFromXml(setElement, ref atElement, protocol);
                    // After the loop, index equals the number of sets kept from this read, which
                    // is what the trim loop below compares against.
                    ++index;
                }
            }
            // With clearNonSplits, sets beyond index are deleted one by one from the end. In the
            // example, Count 3 is greater than 2, so the last set is removed. With the container
            // absent, index is 0 and every set is deleted.
            while (clearNonSplits && ((IListDescriptor<IIncludedDataTypeSet>)((ISwcInternalBehavior)this).IncludedDataTypeSets).Count > index)
                ((BaseElement)((ISwcInternalBehavior)this).IncludedDataTypeSets.Last<IIncludedDataTypeSet>()).Delete();
            XElement includedModeGroupSetsElement;
            // index is reset here. Without the reset, the count left by the data-type-set block
            // would make the trim below keep that many mode-group sets when
            // INCLUDED-MODE-DECLARATION-GROUP-SETS is absent.
            index = 0;
            if ((includedModeGroupSetsElement = node.Element(node.Name.Namespace + "INCLUDED-MODE-DECLARATION-GROUP-SETS")) != null)
            {
                // The same start rule as for data type sets: overwrite from 0 when clearNonSplits,
                // otherwise append after the existing Count.
                index = clearNonSplits ? 0 : ((IListDescriptor<IIncludedModeDeclarationGroupSet>)((ISwcInternalBehavior)this).IncludedModeDeclarationGroupSets).Count;
                foreach (XElement setElement in includedModeGroupSetsElement.Elements(includedModeGroupSetsElement.Name.Namespace + "INCLUDED-MODE-DECLARATION-GROUP-SET"))
                {
                    // The sets are matched purely by position, so a set whose element moved in the
                    // XML is read over by whichever element now sits at its index.
                    if (((IListDescriptor<IIncludedModeDeclarationGroupSet>)((ISwcInternalBehavior)this).IncludedModeDeclarationGroupSets).Count == index)
                        ((ARObject)((ISwcInternalBehavior)this).IncludedModeDeclarationGroupSets.AddNew(false)).ReadFromXml(setElement, ref atElement, protocol);
                    else
                        ((ARObject)((ISwcInternalBehavior)this).IncludedModeDeclarationGroupSets.ElementAt<IIncludedModeDeclarationGroupSet>(index)).ReadFromXml(setElement, ref atElement, protocol);
                    ++index;
                }
            }
            // With clearNonSplits, mode-group sets past the last one read are deleted from the
            // end. Example: 4 existing sets and 1 element leave exactly 1.
            while (clearNonSplits && ((IListDescriptor<IIncludedModeDeclarationGroupSet>)((ISwcInternalBehavior)this).IncludedModeDeclarationGroupSets).Count > index)
                ((BaseElement)((ISwcInternalBehavior)this).IncludedModeDeclarationGroupSets.Last<IIncludedModeDeclarationGroupSet>()).Delete();
            XElement instantiationPropsElement;
            // INSTANTIATION-DATA-DEF-PROPS children are merged by
            // InstantiationDataDefProps.ParseSplitKey into their own dictionary and reordered like
            // the other keyed collections.
            if ((instantiationPropsElement = node.Element(node.Name.Namespace + "INSTANTIATION-DATA-DEF-PROPSS")) != null)
            {
                ReferrablesDictionary referrablesDictionary = ReferrablesDictionary.InitializeSplittable((IEnumerable)((ISwcInternalBehavior)this).InstantiationDataDefPropss);
                int targetIndex = 0;
                int foundIndex = 0;
                foreach (XElement childElement in instantiationPropsElement.Elements(instantiationPropsElement.Name.Namespace + "INSTANTIATION-DATA-DEF-PROPS"))
                {
                    // A match reuses the existing props object and reports its position through
                    // foundIndex for the move check.
                    ARObject arObject = (ARObject)referrablesDictionary.TryGetByKey(InstantiationDataDefProps.ParseSplitKey(this, childElement), ref foundIndex);
                    if (arObject == null)
                    {
                        // A new props object is registered without first setting its UUID to null.
                        arObject = (ARObject)((ISwcInternalBehavior)this).InstantiationDataDefPropss.AddNew(false);
                        referrablesDictionary.AddSplittable((ISplitCarrier)arObject);
                    }
                    arObject.TouchedByXmlRead = true;
                    arObject.ReadFromXml(childElement, ref atElement, protocol);
                    if (!((IListDescriptor<IInstantiationDataDefProps>)((ISwcInternalBehavior)this).InstantiationDataDefPropss).IsDefaultSorting && targetIndex != foundIndex && ((IListDescriptor<IInstantiationDataDefProps>)((ISwcInternalBehavior)this).InstantiationDataDefPropss).TryMove((IInstantiationDataDefProps)(InstantiationDataDefProps)arObject, targetIndex))
                        referrablesDictionary.Move(foundIndex, targetIndex);
                    ++targetIndex;
                }
            }
            // The cleanup runs under the same condition, even when INSTANTIATION-DATA-DEF-PROPSS
            // is absent.
            if (protocol.ImportMode() || !((BaseElement)this).IsSplitable)
                XmlReaderHelper.DeleteUntouched((IEnumerable)((ISwcInternalBehavior)this).InstantiationDataDefPropss, true);
            XElement perInstanceMemorysElement;
            // PER-INSTANCE-MEMORY children are merged by PerInstanceMemory.ParseSplitKey. New
            // entries have their UUID set to null before the read.
            if ((perInstanceMemorysElement = node.Element(node.Name.Namespace + "PER-INSTANCE-MEMORYS")) != null)
            {
                ReferrablesDictionary referrablesDictionary = ReferrablesDictionary.InitializeSplittable((IEnumerable)((ISwcInternalBehavior)this).PerInstanceMemorys);
                int targetIndex = 0;
                int foundIndex = 0;
                foreach (XElement childElement in perInstanceMemorysElement.Elements(perInstanceMemorysElement.Name.Namespace + "PER-INSTANCE-MEMORY"))
                {
                    // The lookup key depends on this behavior as context and on the child element,
                    // so the same element may match differently under another behavior.
                    ARObject arObject = (ARObject)referrablesDictionary.TryGetByKey(PerInstanceMemory.ParseSplitKey(this, childElement), ref foundIndex);
                    if (arObject == null)
                    {
                        arObject = (ARObject)((ISwcInternalBehavior)this).PerInstanceMemorys.AddNew(false);
                        ((IIdentifiable)arObject).Uuid.Set((string)null);
                        referrablesDictionary.AddSplittable((ISplitCarrier)arObject);
                    }
                    arObject.TouchedByXmlRead = true;
                    arObject.ReadFromXml(childElement, ref atElement, protocol);
                    if (!((IListDescriptor<IPerInstanceMemory>)((ISwcInternalBehavior)this).PerInstanceMemorys).IsDefaultSorting && targetIndex != foundIndex && ((IListDescriptor<IPerInstanceMemory>)((ISwcInternalBehavior)this).PerInstanceMemorys).TryMove((IPerInstanceMemory)(PerInstanceMemory)arObject, targetIndex))
                        referrablesDictionary.Move(foundIndex, targetIndex);
                    ++targetIndex;
                }
            }
            // When this behavior is splittable and the protocol is not in import mode,
            // per-instance memories absent from this node are left in place.
            if (protocol.ImportMode() || !((BaseElement)this).IsSplitable)
                XmlReaderHelper.DeleteUntouched((IEnumerable)((ISwcInternalBehavior)this).PerInstanceMemorys, true);
            XElement perInstanceParametersElement;
            // PARAMETER-DATA-PROTOTYPE children of PER-INSTANCE-PARAMETERS fill
            // PerInstanceParameters. SHARED-PARAMETERS uses the same child name and parser but a
            // separate collection.
            if ((perInstanceParametersElement = node.Element(node.Name.Namespace + "PER-INSTANCE-PARAMETERS")) != null)
            {
                ReferrablesDictionary referrablesDictionary = ReferrablesDictionary.InitializeSplittable((IEnumerable)((ISwcInternalBehavior)this).PerInstanceParameters);
                int targetIndex = 0;
                int foundIndex = 0;
                foreach (XElement childElement in perInstanceParametersElement.Elements(perInstanceParametersElement.Name.Namespace + "PARAMETER-DATA-PROTOTYPE"))
                {
                    // The match is made within this dictionary only, so a parameter with the same
                    // key in SharedParameters is never reused here.
                    ARObject arObject = (ARObject)referrablesDictionary.TryGetByKey(ParameterDataPrototype.ParseSplitKey(this, childElement), ref foundIndex);
                    if (arObject == null)
                    {
                        arObject = (ARObject)((ISwcInternalBehavior)this).PerInstanceParameters.AddNew(false);
                        ((IIdentifiable)arObject).Uuid.Set((string)null);
                        referrablesDictionary.AddSplittable((ISplitCarrier)arObject);
                    }
                    arObject.TouchedByXmlRead = true;
                    arObject.ReadFromXml(childElement, ref atElement, protocol);
                    if (!((IListDescriptor<IParameterDataPrototype>)((ISwcInternalBehavior)this).PerInstanceParameters).IsDefaultSorting && targetIndex != foundIndex && ((IListDescriptor<IParameterDataPrototype>)((ISwcInternalBehavior)this).PerInstanceParameters).TryMove((IParameterDataPrototype)(ParameterDataPrototype)arObject, targetIndex))
                        referrablesDictionary.Move(foundIndex, targetIndex);
                    ++targetIndex;
                }
            }
            // The cleanup covers PerInstanceParameters only. SharedParameters is handled after its
            // own block.
            if (protocol.ImportMode() || !((BaseElement)this).IsSplitable)
                XmlReaderHelper.DeleteUntouched((IEnumerable)((ISwcInternalBehavior)this).PerInstanceParameters, true);
            XElement portApiOptionsElement;
            // PORT-API-OPTION children are merged by PortAPIOption.ParseSplitKey with the same
            // reuse, create and reorder steps.
            if ((portApiOptionsElement = node.Element(node.Name.Namespace + "PORT-API-OPTIONS")) != null)
            {
                ReferrablesDictionary referrablesDictionary = ReferrablesDictionary.InitializeSplittable((IEnumerable)((ISwcInternalBehavior)this).PortApiOptions);
                int targetIndex = 0;
                int foundIndex = 0;
                foreach (XElement childElement in portApiOptionsElement.Elements(portApiOptionsElement.Name.Namespace + "PORT-API-OPTION"))
                {
                    // An existing option with an equal key is read over, which keeps references to
                    // that object valid across reads.
                    ARObject arObject = (ARObject)referrablesDictionary.TryGetByKey(PortAPIOption.ParseSplitKey(this, childElement), ref foundIndex);
                    if (arObject == null)
                    {
                        // As with exclusive-area policies, a new option is read without first
                        // setting a UUID to null.
                        arObject = (ARObject)((ISwcInternalBehavior)this).PortApiOptions.AddNew(false);
                        referrablesDictionary.AddSplittable((ISplitCarrier)arObject);
                    }
                    arObject.TouchedByXmlRead = true;
                    arObject.ReadFromXml(childElement, ref atElement, protocol);
                    if (!((IListDescriptor<IPortAPIOption>)((ISwcInternalBehavior)this).PortApiOptions).IsDefaultSorting && targetIndex != foundIndex && ((IListDescriptor<IPortAPIOption>)((ISwcInternalBehavior)this).PortApiOptions).TryMove((IPortAPIOption)(PortAPIOption)arObject, targetIndex))
                        referrablesDictionary.Move(foundIndex, targetIndex);
                    ++targetIndex;
                }
            }
            // Port API options missing from this node are handed to DeleteUntouched only in import
            // mode or when this object is not splittable.
            if (protocol.ImportMode() || !((BaseElement)this).IsSplitable)
                XmlReaderHelper.DeleteUntouched((IEnumerable)((ISwcInternalBehavior)this).PortApiOptions, true);
            XElement runnablesElement;
            // RUNNABLE-ENTITY children are merged into Runnables by RunnableEntity.ParseSplitKey.
            // An existing runnable with the same key is updated in place rather than replaced.
            if ((runnablesElement = node.Element(node.Name.Namespace + "RUNNABLES")) != null)
            {
                ReferrablesDictionary referrablesDictionary = ReferrablesDictionary.InitializeSplittable((IEnumerable)((ISwcInternalBehavior)this).Runnables);
                int targetIndex = 0;
                int foundIndex = 0;
                foreach (XElement childElement in runnablesElement.Elements(runnablesElement.Name.Namespace + "RUNNABLE-ENTITY"))
                {
                    // foundIndex is the runnable's current list position. The move below uses it
                    // together with targetIndex when the list is not default-sorted.
                    ARObject arObject = (ARObject)referrablesDictionary.TryGetByKey(RunnableEntity.ParseSplitKey(this, childElement), ref foundIndex);
                    if (arObject == null)
                    {
                        arObject = (ARObject)((ISwcInternalBehavior)this).Runnables.AddNew(false);
                        ((IIdentifiable)arObject).Uuid.Set((string)null);
                        referrablesDictionary.AddSplittable((ISplitCarrier)arObject);
                    }
                    arObject.TouchedByXmlRead = true;
                    arObject.ReadFromXml(childElement, ref atElement, protocol);
                    if (!((IListDescriptor<IRunnableEntity>)((ISwcInternalBehavior)this).Runnables).IsDefaultSorting && targetIndex != foundIndex && ((IListDescriptor<IRunnableEntity>)((ISwcInternalBehavior)this).Runnables).TryMove((IRunnableEntity)(RunnableEntity)arObject, targetIndex))
                        referrablesDictionary.Move(foundIndex, targetIndex);
                    ++targetIndex;
                }
            }
            // The cleanup for runnables follows the same import-mode and splittable rule as every
            // keyed collection.
            if (protocol.ImportMode() || !((BaseElement)this).IsSplitable)
                XmlReaderHelper.DeleteUntouched((IEnumerable)((ISwcInternalBehavior)this).Runnables, true);
            XElement serviceDependencysElement;
            // SWC-SERVICE-DEPENDENCY children are merged by SwcServiceDependency.ParseSplitKey.
            // New dependencies have their UUID set to null before the read.
            if ((serviceDependencysElement = node.Element(node.Name.Namespace + "SERVICE-DEPENDENCYS")) != null)
            {
                ReferrablesDictionary referrablesDictionary = ReferrablesDictionary.InitializeSplittable((IEnumerable)((ISwcInternalBehavior)this).ServiceDependencys);
                int targetIndex = 0;
                int foundIndex = 0;
                foreach (XElement childElement in serviceDependencysElement.Elements(serviceDependencysElement.Name.Namespace + "SWC-SERVICE-DEPENDENCY"))
                {
                    // A key match reuses the existing dependency, so its nested content is merged
                    // by its own ReadFromXml rather than rebuilt.
                    ARObject arObject = (ARObject)referrablesDictionary.TryGetByKey(SwcServiceDependency.ParseSplitKey(this, childElement), ref foundIndex);
                    if (arObject == null)
                    {
                        arObject = (ARObject)((ISwcInternalBehavior)this).ServiceDependencys.AddNew(false);
                        ((IIdentifiable)arObject).Uuid.Set((string)null);
                        referrablesDictionary.AddSplittable((ISplitCarrier)arObject);
                    }
                    arObject.TouchedByXmlRead = true;
                    arObject.ReadFromXml(childElement, ref atElement, protocol);
                    if (!((IListDescriptor<ISwcServiceDependency>)((ISwcInternalBehavior)this).ServiceDependencys).IsDefaultSorting && targetIndex != foundIndex && ((IListDescriptor<ISwcServiceDependency>)((ISwcInternalBehavior)this).ServiceDependencys).TryMove((ISwcServiceDependency)(SwcServiceDependency)arObject, targetIndex))
                        referrablesDictionary.Move(foundIndex, targetIndex);
                    ++targetIndex;
                }
            }
            // Service dependencies not named here are kept when this object is splittable and the
            // protocol is not in import mode.
            if (protocol.ImportMode() || !((BaseElement)this).IsSplitable)
                XmlReaderHelper.DeleteUntouched((IEnumerable)((ISwcInternalBehavior)this).ServiceDependencys, true);
            XElement sharedParametersElement;
            // SharedParameters takes PARAMETER-DATA-PROTOTYPE children from SHARED-PARAMETERS with
            // a fresh dictionary, independent of the per-instance parameter block.
            if ((sharedParametersElement = node.Element(node.Name.Namespace + "SHARED-PARAMETERS")) != null)
            {
                ReferrablesDictionary referrablesDictionary = ReferrablesDictionary.InitializeSplittable((IEnumerable)((ISwcInternalBehavior)this).SharedParameters);
                int targetIndex = 0;
                int foundIndex = 0;
                foreach (XElement childElement in sharedParametersElement.Elements(sharedParametersElement.Name.Namespace + "PARAMETER-DATA-PROTOTYPE"))
                {
                    // The key parser is shared with PerInstanceParameters, but this lookup sees
                    // only the items of SharedParameters.
                    ARObject arObject = (ARObject)referrablesDictionary.TryGetByKey(ParameterDataPrototype.ParseSplitKey(this, childElement), ref foundIndex);
                    if (arObject == null)
                    {
                        arObject = (ARObject)((ISwcInternalBehavior)this).SharedParameters.AddNew(false);
                        ((IIdentifiable)arObject).Uuid.Set((string)null);
                        referrablesDictionary.AddSplittable((ISplitCarrier)arObject);
                    }
                    arObject.TouchedByXmlRead = true;
                    arObject.ReadFromXml(childElement, ref atElement, protocol);
                    if (!((IListDescriptor<IParameterDataPrototype>)((ISwcInternalBehavior)this).SharedParameters).IsDefaultSorting && targetIndex != foundIndex && ((IListDescriptor<IParameterDataPrototype>)((ISwcInternalBehavior)this).SharedParameters).TryMove((IParameterDataPrototype)(ParameterDataPrototype)arObject, targetIndex))
                        referrablesDictionary.Move(foundIndex, targetIndex);
                    ++targetIndex;
                }
            }
            // The cleanup covers SharedParameters under the same condition as the other keyed
            // collections.
            if (protocol.ImportMode() || !((BaseElement)this).IsSplitable)
                XmlReaderHelper.DeleteUntouched((IEnumerable)((ISwcInternalBehavior)this).SharedParameters, true);
            XElement supportsMultipleInstantiationElement;
            // The explicit bool conversion on XElement parses the element text as an XML boolean,
            // accepting true, false, 1 or 0 and throwing FormatException otherwise; nothing here
            // catches it. When the element is absent, the value becomes an empty bool? only if
            // clearNonSplits, and otherwise the previous value stays.
            if ((supportsMultipleInstantiationElement = node.Element(node.Name.Namespace + "SUPPORTS-MULTIPLE-INSTANTIATION")) != null)
                ((ISwcInternalBehavior)this).SupportsMultipleInstantiation.Set(new bool?((bool)supportsMultipleInstantiationElement));
            else if (clearNonSplits)
                ((ISwcInternalBehavior)this).SupportsMultipleInstantiation.Set(new bool?());
            XElement variationPointProxysElement;
            // VARIATION-POINT-PROXY children are merged by VariationPointProxy.ParseSplitKey, with
            // UUIDs set to null on new proxies and reordering as above.
            if ((variationPointProxysElement = node.Element(node.Name.Namespace + "VARIATION-POINT-PROXYS")) != null)
            {
                ReferrablesDictionary referrablesDictionary = ReferrablesDictionary.InitializeSplittable((IEnumerable)((ISwcInternalBehavior)this).VariationPointProxys);
                int targetIndex = 0;
                int foundIndex = 0;
                foreach (XElement childElement in variationPointProxysElement.Elements(variationPointProxysElement.Name.Namespace + "VARIATION-POINT-PROXY"))
                {
                    // An existing proxy with an equal key is reused, and its position goes into
                    // foundIndex for the move check.
                    ARObject arObject = (ARObject)referrablesDictionary.TryGetByKey(VariationPointProxy.ParseSplitKey(this, childElement), ref foundIndex);
                    if (arObject == null)
                    {
                        arObject = (ARObject)((ISwcInternalBehavior)this).VariationPointProxys.AddNew(false);
                        ((IIdentifiable)arObject).Uuid.Set((string)null);
                        referrablesDictionary.AddSplittable((ISplitCarrier)arObject);
                    }
                    arObject.TouchedByXmlRead = true;
                    arObject.ReadFromXml(childElement, ref atElement, protocol);
                    if (!((IListDescriptor<IVariationPointProxy>)((ISwcInternalBehavior)this).VariationPointProxys).IsDefaultSorting && targetIndex != foundIndex && ((IListDescriptor<IVariationPointProxy>)((ISwcInternalBehavior)this).VariationPointProxys).TryMove((IVariationPointProxy)(VariationPointProxy)arObject, targetIndex))
                        referrablesDictionary.Move(foundIndex, targetIndex);
                    ++targetIndex;
                }
            }
            // This is the last keyed cleanup. It follows the same import-mode and splittable rule.
            if (protocol.ImportMode() || !((BaseElement)this).IsSplitable)
                XmlReaderHelper.DeleteUntouched((IEnumerable)((ISwcInternalBehavior)this).VariationPointProxys, true);
            XElement variationPointElement;
            // VariationPoint is a single optional child, not a list. It is read into the existing
            // object when there is one, so its identity survives repeated reads.
            if ((variationPointElement = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
            {
                // A new variation point is created with SetNew only when none exists yet, and the
                // read that follows fills it.
                if (((IPropertyDescriptor<IVariationPoint>)((ISwcInternalBehavior)this).VariationPoint).Value == null)
                    ((ISwcInternalBehavior)this).VariationPoint.SetNew(false);
                ((ARObject)((IPropertyDescriptor<IVariationPoint>)((ISwcInternalBehavior)this).VariationPoint).Value).ReadFromXml(variationPointElement, ref atElement, protocol);
            }
            else
            {
                // When the element is absent, the variation point is cleared only if
                // clearNonSplits is true and one exists. The return simply ends the method, since
                // this is the final step.
                if (!clearNonSplits || ((IPropertyDescriptor<IVariationPoint>)((ISwcInternalBehavior)this).VariationPoint).Value == null)
                    return;
                ((IPropertyDescriptor<IVariationPoint>)((ISwcInternalBehavior)this).VariationPoint).Clear();
            }
        }
    }
}
