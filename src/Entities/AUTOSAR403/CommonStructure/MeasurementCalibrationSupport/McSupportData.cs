/*
 * Models a persisted element that holds three owned child lists and one list of object references.
 * It reads and writes this data as XML and maps it to the OpenAccess object-relational mapper.
 * Each public list property builds one descriptor per instance on first access. That descriptor
 * reaches the backing list through a static accessor delegate, which goes through the ORM state
 * manager when one is attached so unloaded fields are fetched on demand. ReadFromXml fills the
 * lists in a fixed element order after the base class has read its part, and WriteToXml emits them
 * in the same order, leaving out empty lists. The static constructor registers the four backing
 * fields with the ORM registry as slots 0 to 3, offset by the field count inherited from ARObject,
 * and every ORM accessor and switch below relies on that same numbering.
 */
using System;
using System.Xml;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.MeasurementCalibrationSupport
{
    /// <summary>
    /// <para>
    /// This is Version 4 entity with Release Version 0 
    /// in general browsing path: AUTOSAR:1.1.0;AUTOSAR403.
    /// It inherits from torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.
    /// </para>
    /// </summary>
    [ContextIDAttribute(101, 700, 353)]
    [global::Telerik.OpenAccess.Persistent]
    public class McSupportData : ARObject, IMcSupportData
    {
        /// <summary>
        /// Holds the corresponding descriptor instance for the list property <see cref="EmulationSupports"/>.
        /// </summary>
        private ICreateableListDescriptor<IMcSwEmulationMethodSupport> emulationSupportsDescriptor = null;
        /// <summary>
        /// Holds the corresponding descriptor instance for the list property <see cref="McParameterInstances"/>.
        /// </summary>
        private ICreateableListDescriptor<IMcDataInstance> mcParameterInstancesDescriptor = null;
        /// <summary>
        /// Holds the corresponding descriptor instance for the list property <see cref="McVariableInstances"/>.
        /// </summary>
        private ICreateableListDescriptor<IMcDataInstance> mcVariableInstancesDescriptor = null;
        /// <summary>
        /// Holds the corresponding descriptor instance for the list property <see cref="MeasurableSystemConstantValuesRefs"/>.
        /// </summary>
        private IORListDescriptor<ISwSystemconstantValueSet> measurableSystemConstantValuesRefsDesriptor = null;

        /// <summary>
        /// Static accessor shared by all instances. The descriptor calls it with its owner, and the
        /// cast to McSupportData holds because the descriptor is built with this element as owner.
        /// Going through the ORM getter instead of the field lets a list the state manager has not
        /// loaded yet be fetched before use.
        /// </summary>
        private static Func<BaseElement, IList<McSwEmulationMethodSupport>> delegateFor_EmulationSupports = (BaseElement owner) =>
        {
            return OpenAccessEnhancedGetemulationSupports((McSupportData)owner);
        };

        /// <summary>
        /// Factory the descriptor uses for AddNew. The new item gets the owner passed in, which is
        /// this element, as its owner.
        /// </summary>
        private static Func<BaseElement, McSwEmulationMethodSupport> creatorForObjectOf_EmulationSupports = (BaseElement owner) =>
        {
            return new McSwEmulationMethodSupport(owner);
        };

        /// <summary>
        /// Same accessor scheme as above, pointing at the parameter-instance list, which is ORM
        /// field 1 of this class.
        /// </summary>
        private static Func<BaseElement, IList<McDataInstance>> delegateFor_McParameterInstances = (BaseElement owner) =>
        {
            return OpenAccessEnhancedGetmcParameterInstances((McSupportData)owner);
        };

        /// <summary>
        /// Creates a McDataInstance owned by this element. The variable-instance list has its own
        /// creator that does exactly the same.
        /// </summary>
        private static Func<BaseElement, McDataInstance> creatorForObjectOf_McParameterInstances = (BaseElement owner) =>
        {
            return new McDataInstance(owner);
        };

        /// <summary>
        /// Accessor for the variable-instance list, ORM field 2 of this class.
        /// </summary>
        private static Func<BaseElement, IList<McDataInstance>> delegateFor_McVariableInstances = (BaseElement owner) =>
        {
            return OpenAccessEnhancedGetmcVariableInstances((McSupportData)owner);
        };

        /// <summary>
        /// Creator used by AddNew on the variable-instance descriptor.
        /// </summary>
        private static Func<BaseElement, McDataInstance> creatorForObjectOf_McVariableInstances = (BaseElement owner) =>
        {
            return new McDataInstance(owner);
        };

        /// <summary>
        /// Accessor for the reference list, ORM field 3. No creator is paired with it, because the
        /// reference descriptor below is built without one.
        /// </summary>
        private static Func<BaseElement, IList<ObjectReference>> delegateFor_MeasurableSystemConstantValuesRefs = (BaseElement owner) =>
        {
            return OpenAccessEnhancedGetmeasurableSystemConstantValuesRefs((McSupportData)owner);
        };


        /// <summary>
        /// Holds the value of the list property <see cref="EmulationSupports"/>.
        /// If accessed, it will be set to a real List instance. By default, it is a the empty list instance.
        /// </summary>
        private IList<McSwEmulationMethodSupport> emulationSupports = new List<McSwEmulationMethodSupport>();
        /// <summary>
        /// Holds the value of the list property <see cref="McParameterInstances"/>.
        /// If accessed, it will be set to a real List instance. By default, it is a the empty list instance.
        /// </summary>
        private IList<McDataInstance> mcParameterInstances = new List<McDataInstance>();
        /// <summary>
        /// Holds the value of the list property <see cref="McVariableInstances"/>.
        /// If accessed, it will be set to a real List instance. By default, it is a the empty list instance.
        /// </summary>
        private IList<McDataInstance> mcVariableInstances = new List<McDataInstance>();
        /// <summary>
        /// Holds the value of the list property <see cref="MeasurableSystemConstantValuesRefs"/>.
        /// If accessed, it will be set to a real List instance. By default, it is a the empty list instance.
        /// </summary>
        private IList<ObjectReference> measurableSystemConstantValuesRefs = new List<ObjectReference>();

        /// <summary>
        /// Special OpenAccess constructor. Only designed for ORM usage.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected McSupportData()
        {
        }

        /// <summary>
        /// Constructor method for the torneTec.ZalmeRa.Entities.McSupportData.
        /// </summary>
        /// <param name="owner">The owner of the created McSupportData. Could be <see langword="null" />.</param>
        public McSupportData(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Copy constructor. This constructor will be called from method <see cref="CreateElementForCopy"/>
        /// only.
        /// <para><b>Note: </b>This constructor does not make a 'deep' copy. This will be done from the 
        /// ZalmeRa copy-n-paste machinery. If you create copy of a torneTec.ZalmeRa.Entities.McSupportData
        /// by yourself, you also have to invoke the copy contructor of all children and add them to the copy
        /// of the torneTec.ZalmeRa.Entities.McSupportData.
        /// </para>
        /// </summary>
        protected McSupportData(McSupportData source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Type safe access to the list property <see cref="EmulationSupports"/>.
        /// </summary>
        public ICreateableListDescriptor<IMcSwEmulationMethodSupport> EmulationSupports
        {
            // Builds the descriptor on first access and caches it in the field. Every later use,
            // including the calls inside ReadFromXml and WriteToXml, works through that one
            // descriptor.
            get
            {
                if (emulationSupportsDescriptor == null)
                {
                    // The descriptor receives the property name, this element as owner, the static
                    // accessor and creator declared above, and a fresh Checks instance. No
                    // mixed-content descriptor is supplied.
                    emulationSupportsDescriptor =
                        new CreateableListDescriptor<IMcSwEmulationMethodSupport, McSwEmulationMethodSupport>(
                                "EmulationSupports",
                                this,
                                delegateFor_EmulationSupports,
                                creatorForObjectOf_EmulationSupports,
                                new CreateableListDescriptor<IMcSwEmulationMethodSupport, McSwEmulationMethodSupport>.Checks(),
                                true,
                                (Func<BaseElement, IMixedContentDescriptor>)null,
                                0,
                                255);
                }
                return emulationSupportsDescriptor;
            }
        }

        /// <summary>
        /// Type safe access to the list property <see cref="McParameterInstances"/>.
        /// </summary>
        public ICreateableListDescriptor<IMcDataInstance> McParameterInstances
        {
            // Same lazy build-and-cache as EmulationSupports, wired to the parameter-instance
            // accessor and creator.
            get
            {
                if (mcParameterInstancesDescriptor == null)
                {
                    mcParameterInstancesDescriptor =
                        new CreateableListDescriptor<IMcDataInstance, McDataInstance>(
                                "McParameterInstances",
                                this,
                                delegateFor_McParameterInstances,
                                creatorForObjectOf_McParameterInstances,
                                new CreateableListDescriptor<IMcDataInstance, McDataInstance>.Checks(),
                                true,
                                (Func<BaseElement, IMixedContentDescriptor>)null,
                                0,
                                255);
                }
                return mcParameterInstancesDescriptor;
            }
        }

        /// <summary>
        /// Type safe access to the list property <see cref="McVariableInstances"/>.
        /// </summary>
        public ICreateableListDescriptor<IMcDataInstance> McVariableInstances
        {
            // Same lazy build-and-cache, wired to the variable-instance accessor and creator. Both
            // instance lists hold McDataInstance items but have separate descriptors and backing
            // lists.
            get
            {
                if (mcVariableInstancesDescriptor == null)
                {
                    mcVariableInstancesDescriptor =
                        new CreateableListDescriptor<IMcDataInstance, McDataInstance>(
                                "McVariableInstances",
                                this,
                                delegateFor_McVariableInstances,
                                creatorForObjectOf_McVariableInstances,
                                new CreateableListDescriptor<IMcDataInstance, McDataInstance>.Checks(),
                                true,
                                (Func<BaseElement, IMixedContentDescriptor>)null,
                                0,
                                255);
                }
                return mcVariableInstancesDescriptor;
            }
        }

        /// <summary>
        /// Type safe access to the list property <see cref="MeasurableSystemConstantValuesRefs"/>.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IORListDescriptor<ISwSystemconstantValueSet> MeasurableSystemConstantValuesRefs
        {
            // Reference lists use ORListDescriptor, which takes only the accessor and no creator.
            // This getter also carries UncheckedGetterAttribute, unlike the three child-list
            // getters.
            get
            {
                if (measurableSystemConstantValuesRefsDesriptor == null)
                {
                    measurableSystemConstantValuesRefsDesriptor =
                        new ORListDescriptor<ISwSystemconstantValueSet>(
                                "MeasurableSystemConstantValuesRefs",
                                this,
                                delegateFor_MeasurableSystemConstantValuesRefs,
                                new ORListDescriptor<ISwSystemconstantValueSet>.Checks(),
                                true,
                                (Func<BaseElement, IMixedContentDescriptor>)null,
                                0,
                                255);
                }
                return measurableSystemConstantValuesRefsDesriptor;
            }
        }

        /// <summary>
        /// Clones the element. For internal use only.
        /// 
        /// This method adjusts the new copied  instance to have a child element list 
        /// of new copied instances, too.
        /// 
        /// This method uses the copy contructor McSupportData(McSupportData source, IBaseElement newOwner, ICopyProtocol copyProtocol). 
        /// </summary>
        /// <param name="newOwner">The new owner in the clone operation.</param>
        /// <param name="copyProtocol">The copy protocol. Might be <see langword="null" />.</param>
        /// <returns>The clone of the current McSupportData.</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Field initializers run for this constructor too, so the copy starts with fresh empty
            // backing lists and no cached descriptors. Filling the lists is left to the copy
            // machinery described above.
            return new McSupportData(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Method to read this instance from an XmlReader.
        /// </summary>
        /// <param name="reader">The XmlReader to use while reading.</param>
        /// <param name="header">The identifiable header read before this instance.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base part is read first. Each block below then tests the reader's current node,
            // so the list elements are only picked up in this order: EMULATION-SUPPORTS,
            // MC-PARAMETER-INSTANCES, MC-VARIABLE-INSTANCES,
            // MEASURABLE-SYSTEM-CONSTANT-VALUES-REFS. An element that appears out of that order
            // fails its IsStartElement test and is not read by its block.
            base.ReadFromXml(reader, header);
            ((IListDescriptor<IMcSwEmulationMethodSupport>)EmulationSupports).Clear();
            // Emulation supports have no short name to match on. The list is therefore cleared
            // just before this test, and every child in the file is appended as a new item, so
            // reading the same element twice leaves no duplicates.
            if (reader.IsStartElement("EMULATION-SUPPORTS", reader.NamespaceURI))
            {
                // The body is read unless the element is self-closing and has no attributes. For
                // example, <EMULATION-SUPPORTS/> leaves the list empty and goes straight to the
                // skip below.
                if (!(reader.IsEmptyElement && !(reader.HasAttributes)))
                {
                    // Steps from the list's start tag to its first child. The loop then reads one
                    // child per pass until the list's end tag is the current node.
                    reader.Read(); reader.MoveToContent();
                    while (reader.NodeType != XmlNodeType.EndElement)
                    {
                        ARObject target;
                        // AddNew creates the child through the creator delegate and appends it
                        // before its content is read, so the child already has this element as
                        // owner while it reads.
                        target = (ARObject)EmulationSupports.AddNew();
                        target.ReadFromXml(reader);
                        // Moves past the child just read, so the loop test sees either the next
                        // sibling or the end tag.
                        XmlReaderHelper.SkipOutToNext(reader);
                    } // end of while - loop
                } // end of empty element else
                // Leaves the list element, so the next block's IsStartElement test sees the
                // sibling that follows.
                XmlReaderHelper.SkipOutToNext(reader);
            } // end of list element EmulationSupports

            // Parameter instances are merged rather than rebuilt. Each child in the file is
            // matched to an existing item by short name, so matched objects keep their identity
            // and only names not yet present create new items.
            if (reader.IsStartElement("MC-PARAMETER-INSTANCES", reader.NamespaceURI))
            {
                if (!(reader.IsEmptyElement && !(reader.HasAttributes)))
                {
                    reader.Read(); reader.MoveToContent();
                    // Each child's identifiable header is read ahead of its content. A null header
                    // ends the loop, which here takes the place of the end-tag test used for
                    // emulation supports.
                    IdentifiableHeader childHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    // i is the position of the current child within the file.
                    int i = 0;
                    while (childHeader != null)
                    {
                        int index;
                        ARObject target;
                        // index receives the matched item's current position in the list, which is
                        // compared with i below to restore file order.
                        target = (ARObject)XmlReaderHelper.TryGetByShortName(McParameterInstances, childHeader.ShortName, out index, false);
                        if (target == null)
                        {
                            // A short name with no match creates a new item at the end of the
                            // list.
                            target = (ARObject)McParameterInstances.AddNew();
                        }
                        else
                        {
                            // Items are reordered only when the list is not in default sorting.
                            // Example: the list holds A at 0 and B at 1, and the file lists B then
                            // A. B is found at index 1 while i is 0, so it moves to 0. A is then
                            // found at 1 while i is 1 and stays where it is.
                            if (!((IListDescriptor<IMcDataInstance>)McParameterInstances).IsDefaultSorting)
                            { // the current item is not on it's correct position
                                if (i != index)
                                { //move the current item to it's correct position
                                    ((IListDescriptor<IMcDataInstance>)McParameterInstances).TryMove((IMcDataInstance)target, i);
                                } // end of index unequal 
                            } // end of not default sorting
                        }
                        // i advances for matched and new items alike, so it counts every child
                        // read so far.
                        i = i + 1;
                        ((Referrable)target).TouchedByXmlRead = true;
                        // The flag set just above marks the item as present in the file. The item
                        // then reads its own content, and the already consumed header is passed to
                        // it.
                        target.ReadFromXml(reader, childHeader);
                        XmlReaderHelper.SkipOutToNext(reader);
                        // Reading the next header here keeps the loop condition in step with the
                        // reader position.
                        childHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    } // end of while - loop
                } // end of empty element else
                XmlReaderHelper.SkipOutToNext(reader);
            } // end of list element McParameterInstances
            // Runs whether or not MC-PARAMETER-INSTANCES was present. The items marked
            // TouchedByXmlRead above are the ones matched to or created from the file.
            XmlReaderHelper.DeleteUntouched(McParameterInstances);
            // Same merge-by-short-name procedure as for parameter instances, applied to the
            // variable-instance list with its own position counter starting at 0.
            if (reader.IsStartElement("MC-VARIABLE-INSTANCES", reader.NamespaceURI))
            {
                if (!(reader.IsEmptyElement && !(reader.HasAttributes)))
                {
                    reader.Read(); reader.MoveToContent();
                    IdentifiableHeader childHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    int i = 0;
                    while (childHeader != null)
                    {
                        int index;
                        ARObject target;
                        // Matching uses the variable-instance descriptor only, so a short name
                        // that also exists among the parameter instances is not found here.
                        target = (ARObject)XmlReaderHelper.TryGetByShortName(McVariableInstances, childHeader.ShortName, out index, false);
                        if (target == null)
                        {
                            target = (ARObject)McVariableInstances.AddNew();
                        }
                        else
                        {
                            // Reordering follows the same rule and example as for parameter
                            // instances.
                            if (!((IListDescriptor<IMcDataInstance>)McVariableInstances).IsDefaultSorting)
                            { // the current item is not on it's correct position
                                if (i != index)
                                { //move the current item to it's correct position
                                    ((IListDescriptor<IMcDataInstance>)McVariableInstances).TryMove((IMcDataInstance)target, i);
                                } // end of index unequal 
                            } // end of not default sorting
                        }
                        i = i + 1;
                        ((Referrable)target).TouchedByXmlRead = true;
                        // The item reads its content only after being flagged as touched and
                        // placed at its file position.
                        target.ReadFromXml(reader, childHeader);
                        XmlReaderHelper.SkipOutToNext(reader);
                        childHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    } // end of while - loop
                } // end of empty element else
                XmlReaderHelper.SkipOutToNext(reader);
            } // end of list element McVariableInstances
            // As with parameter instances, this runs even when the element is absent from the
            // input.
            XmlReaderHelper.DeleteUntouched(McVariableInstances);
            ((IListDescriptor<ISwSystemconstantValueSet>)MeasurableSystemConstantValuesRefs).Clear();
            // The references were cleared just above and are added again in file order. Unlike the
            // child lists, any self-closing element skips the body here, whatever attributes it
            // has.
            if (reader.IsStartElement("MEASURABLE-SYSTEM-CONSTANT-VALUES-REFS", reader.NamespaceURI))
            {
                if (!(reader.IsEmptyElement))
                {
                    reader.Read(); reader.MoveToContent();
                    // Each pass reads one reference element. Nothing else in the loop moves the
                    // reader, so ReadObjectReferenceContent is relied on to advance it.
                    while (reader.NodeType != XmlNodeType.EndElement)
                    {
                        string packageName;
                        string relativeADPath;
                        // The package name and relative path come back as out values and are
                        // stored together with the reference.
                        MeasurableSystemConstantValuesRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out packageName, out relativeADPath), packageName, relativeADPath);
                    } // while loop
                } // empty element
                // Leaves the reference list element, which ends this element's reading.
                XmlReaderHelper.SkipOutToNext(reader);
            } // end reading objectRef list MeasurableSystemConstantValuesRefs
        }

        /// <summary>
        /// Method to write this element to the specified XmlWriter.
        /// </summary>
        /// <param name="writer">The writer to write to.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            // Base content is written first, and the lists follow in the same order ReadFromXml
            // expects them.
            base.WriteToXml(writer);
            // An empty list writes no wrapper element at all. On reading, its IsStartElement test
            // then fails and the list stays cleared, or for the instance lists, DeleteUntouched
            // runs on it.
            if (((IListDescriptor<IMcSwEmulationMethodSupport>)this.EmulationSupports).Count > 0)
            {
                writer.WriteStartElement("EMULATION-SUPPORTS");
                foreach (McSwEmulationMethodSupport value in this.EmulationSupports)
                {
                    // The wrapper tag for each child is written here, so the child's own
                    // WriteToXml writes only its content.
                    writer.WriteStartElement("MC-SW-EMULATION-METHOD-SUPPORT");
                    value.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (((IListDescriptor<IMcDataInstance>)this.McParameterInstances).Count > 0)
            {
                writer.WriteStartElement("MC-PARAMETER-INSTANCES");
                foreach (McDataInstance value in this.McParameterInstances)
                {
                    // Both instance lists use the same MC-DATA-INSTANCE item tag, and only the
                    // surrounding wrapper element tells them apart.
                    writer.WriteStartElement("MC-DATA-INSTANCE");
                    value.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (((IListDescriptor<IMcDataInstance>)this.McVariableInstances).Count > 0)
            {
                // Written after the parameter instances, matching the order the reading blocks
                // test for.
                writer.WriteStartElement("MC-VARIABLE-INSTANCES");
                foreach (McDataInstance value in this.McVariableInstances)
                {
                    writer.WriteStartElement("MC-DATA-INSTANCE");
                    value.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // The reference list is read straight from the backing list through the ORM getter
            // rather than through the descriptor.
            if (OpenAccessEnhancedGetmeasurableSystemConstantValuesRefs(this).Count > 0)
            {
                writer.WriteStartElement("MEASURABLE-SYSTEM-CONSTANT-VALUES-REFS");
                foreach (ObjectReference listElement in OpenAccessEnhancedGetmeasurableSystemConstantValuesRefs(this))
                {
                    // References whose export path is null or empty are skipped. The wrapper was
                    // opened based on the raw count, so a list holding only such references still
                    // produces an empty MEASURABLE-SYSTEM-CONSTANT-VALUES-REFS element.
                    if (!(string.IsNullOrEmpty(listElement.ReferenceState.ExportInformation.Path)))// isn't erroneous object reference
                    {
                        XmlReaderHelper.WriteObjectReference(writer, listElement, "MEASURABLE-SYSTEM-CONSTANT-VALUES-REF");
                    }
                }
                writer.WriteEndElement();
            }
        }

        #region ORM enhanced

        /// <summary>
        /// Getter for this class's field 0. With no state manager attached, it returns the plain
        /// field. Otherwise the absolute field number is 0 plus the inherited count, which is 5 if
        /// ARObject reports 5 managed fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<McSwEmulationMethodSupport> OpenAccessEnhancedGetemulationSupports(McSupportData owner) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessSM = owner.OpenAccessEnhancedStateManager;
            if (openAccessSM != null) {
                int field = 0 + OpenAccessEnhancedInheritedFieldCount;
                // Only a field not yet loaded is requested from the state manager, which receives
                // the current field value as well. A loaded field is returned directly from the
                // backing field.
                if (!openAccessSM.IsLoaded(owner, field)) {
                    return (IList<McSwEmulationMethodSupport>)openAccessSM.GetObjectField(owner, field, owner.emulationSupports);
                }
            }
            return owner.emulationSupports;
        }
        
        /// <summary>
        /// Setter counterpart to the getter. With a state manager attached, the change goes through
        /// SetObjectField, which receives both the old and the new list. Without one, the field is
        /// assigned directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetemulationSupports(McSupportData owner, IList<McSwEmulationMethodSupport> value) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessSM = owner.OpenAccessEnhancedStateManager;
            if (openAccessSM != null) {
                openAccessSM.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.emulationSupports, value);
            }
            else {
                    owner.emulationSupports = value;
                }
            }
        
        /// <summary>
        /// Same scheme for field 1. The offset must stay equal to the index of mcParameterInstances
        /// in the static constructor's registry array.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<McDataInstance> OpenAccessEnhancedGetmcParameterInstances(McSupportData owner) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessSM = owner.OpenAccessEnhancedStateManager;
            if (openAccessSM != null) {
                int field = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!openAccessSM.IsLoaded(owner, field)) {
                    return (IList<McDataInstance>)openAccessSM.GetObjectField(owner, field, owner.mcParameterInstances);
                }
            }
            return owner.mcParameterInstances;
        }
        
        /// <summary>
        /// Setter for field 1, with the same state-manager or direct-assignment split.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmcParameterInstances(McSupportData owner, IList<McDataInstance> value) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessSM = owner.OpenAccessEnhancedStateManager;
            if (openAccessSM != null) {
                openAccessSM.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.mcParameterInstances, value);
            }
            else {
                    owner.mcParameterInstances = value;
                }
            }
        
        /// <summary>
        /// Same scheme for field 2, the variable-instance list.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<McDataInstance> OpenAccessEnhancedGetmcVariableInstances(McSupportData owner) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessSM = owner.OpenAccessEnhancedStateManager;
            if (openAccessSM != null) {
                int field = 2 + OpenAccessEnhancedInheritedFieldCount;
                if (!openAccessSM.IsLoaded(owner, field)) {
                    return (IList<McDataInstance>)openAccessSM.GetObjectField(owner, field, owner.mcVariableInstances);
                }
            }
            return owner.mcVariableInstances;
        }
        
        /// <summary>
        /// Setter for field 2, with the same split.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmcVariableInstances(McSupportData owner, IList<McDataInstance> value) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessSM = owner.OpenAccessEnhancedStateManager;
            if (openAccessSM != null) {
                openAccessSM.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.mcVariableInstances, value);
            }
            else {
                    owner.mcVariableInstances = value;
                }
            }
        
        /// <summary>
        /// Getter for field 3, used both by the reference descriptor's accessor delegate and
        /// directly by WriteToXml.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<ObjectReference> OpenAccessEnhancedGetmeasurableSystemConstantValuesRefs(McSupportData owner) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessSM = owner.OpenAccessEnhancedStateManager;
            if (openAccessSM != null) {
                int field = 3 + OpenAccessEnhancedInheritedFieldCount;
                if (!openAccessSM.IsLoaded(owner, field)) {
                    return (IList<ObjectReference>)openAccessSM.GetObjectField(owner, field, owner.measurableSystemConstantValuesRefs);
                }
            }
            return owner.measurableSystemConstantValuesRefs;
        }
        
        /// <summary>
        /// Setter for field 3, with the same split.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmeasurableSystemConstantValuesRefs(McSupportData owner, IList<ObjectReference> value) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessSM = owner.OpenAccessEnhancedStateManager;
            if (openAccessSM != null) {
                openAccessSM.SetObjectField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.measurableSystemConstantValuesRefs, value);
            }
            else {
                    owner.measurableSystemConstantValuesRefs = value;
                }
            }
        /// <summary>
        /// Called by the state manager to store a new value into a numbered field. Subtracting the
        /// inherited count maps absolute numbers onto this class's 0 to 3. Any other result,
        /// including negative values for ARObject's own fields, is passed on to the base class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
                case 0:
                    this.emulationSupports = (IList<McSwEmulationMethodSupport>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 1:
                    this.mcParameterInstances = (IList<McDataInstance>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 2:
                    this.mcVariableInstances = (IList<McDataInstance>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 3:
                    this.measurableSystemConstantValuesRefs = (IList<ObjectReference>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }
        
        /// <summary>
        /// Reverse direction of OpenAccessEnhancedReplaceField: it hands the current value of the
        /// numbered field to the state manager, using the same mapping and the same fallback to the
        /// base.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber) {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.emulationSupports);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.mcParameterInstances);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.mcVariableInstances);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.measurableSystemConstantValuesRefs);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
        /// <summary>
        /// Factory registered with the persistent-classes registry in the static constructor. It
        /// uses the parameterless ORM constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new McSupportData();
        }

        /// <summary>
        /// Number of managed fields declared by ARObject and its bases. Every field number this
        /// class uses is offset by it.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Count of fields this class manages itself, set to 4 in the static constructor.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Fixes the field numbering. Registry slot k describes the field that every getter, setter
        /// and switch above addresses as k plus the inherited count. Adding or reordering a field
        /// therefore means changing the array, those methods, managedFieldCount and the 4 in
        /// OpenAccessEnhancedGetManagedFieldCount together.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static McSupportData() {
            int managedFieldCount = 4;
            OpenAccessEnhancedSlotCount = managedFieldCount;
            // Calling ARObject's static method runs ARObject's static initialization first if it
            // has not run yet, so its count is available here.
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[managedFieldCount];
            // Fields are located by reflection on their private names. If a backing field is
            // renamed without updating the string, GetField returns null for that slot.
            registryFieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
                typeof(McSupportData).GetField("emulationSupports", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
                false, 
                false,
                false,
                "EmulationSupports");
            registryFieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
                typeof(McSupportData).GetField("mcParameterInstances", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
                false, 
                false,
                false,
                "McParameterInstances");
            registryFieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
                typeof(McSupportData).GetField("mcVariableInstances", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
                false, 
                false,
                false,
                "McVariableInstances");
            registryFieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
                typeof(McSupportData).GetField("measurableSystemConstantValuesRefs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
                false, 
                false,
                false,
                "MeasurableSystemConstantValuesRefs");
            // ARObject is passed as the persistent base, while the persistent superclass argument
            // is left null.
            Type persistentBase = typeof(ARObject);
            Type persistentSuperClass = null;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(McSupportData), persistentSuperClass, registryFieldInfos, persistentBase, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        /// <summary>
        /// Returns the inherited count plus this class's own fields, for example 5 + 4 = 9 if
        /// ARObject reports 5. A derived class can then number its fields after these.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return 4 + OpenAccessEnhancedInheritedFieldCount;
        }
        /// <summary>
        /// Creates an empty instance through the ORM constructor, attaches the given state manager,
        /// and then resets the flags.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
            McSupportData result = new McSupportData();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
        /// <summary>
        /// Same steps as the overload above, for callers that supply no object id.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            McSupportData result = new McSupportData();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        /// <summary>
        /// Adds no handling for this class's list fields beyond what the base clone does, and only
        /// casts the result.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone() {
            McSupportData clone = (McSupportData)base.OpenAccessEnhancedMemberwiseClone();
            return clone;
        }
        #endregion
    }
}
