using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using Core = torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using Foundation = torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport
{
    /// <summary>
    /// AUTOSAR class: RptSupportData
    /// </summary>
    [DataContract(IsReference = true)]
    [Foundation.ContextIDAttribute((byte)101, (ushort)700, (uint)998)]
    public partial class RptSupportData : ARObject, IRptSupportData
    {
        #region RptSupportData Members

        #region Fields

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IRptExecutionContext, RptExecutionContext> executionContextsDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IRptComponent, RptComponent> rptComponentsDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IRptServicePoint, RptServicePoint> rptServicePointsDescriptor;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Constructor 'RptSupportData'
        /// </summary>
        /// <param name="owner">The owner of the created 'RptSupportData'.</param>
        [GeneratedCode("AR", "")]
        public RptSupportData(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="source">The source to copy.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        /// <param name="newOwner">The owner of the copied element.</param>
        [GeneratedCode("AR", "")]
        protected RptSupportData(RptSupportData source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        #endregion Constructors

        #region Properties

        /// <summary>
        /// Provides RW access to the subelements 'EXECUTION-CONTEXT'.
        /// </summary>
       [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IRptExecutionContext> ExecutionContexts
        {
            get
            {
                executionContextsDescriptor = executionContextsDescriptor ?? new CreateableListDescriptor<IRptExecutionContext, RptExecutionContext>();
                if (!executionContextsDescriptor.IsInitialized)
                {
                    executionContextsDescriptor.Initialize(this, ExecutionContextsStatic, () => new RptExecutionContext(ElementNameHelper.CreateNewDefaultName(this, "ExecutionContext"), this), true, 0, 255, false, null, null, null, null);
                }
                return executionContextsDescriptor;
            }
        }

        /// <summary>
        /// Provides access to the functional cluster meta data base 'EXECUTION-CONTEXTS'.
        /// </summary>
       [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ExecutionContextsStatic
        {
            get
            {
                return RptSupportDataStatic.ExecutionContexts ??= new ListDescriptorStatic("ExecutionContexts");
            }
        }
        /// <summary>
        /// Provides RW access to the subelements 'RPT-COMPONENT'.
        /// </summary>
       [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IRptComponent> RptComponents
        {
            get
            {
                rptComponentsDescriptor = rptComponentsDescriptor ?? new CreateableListDescriptor<IRptComponent, RptComponent>();
                if (!rptComponentsDescriptor.IsInitialized)
                {
                    rptComponentsDescriptor.Initialize(this, RptComponentsStatic, () => new RptComponent(ElementNameHelper.CreateNewDefaultName(this, "RptComponent"), this), true, 0, 255, false, null, null, null, null);
                }
                return rptComponentsDescriptor;
            }
        }

        /// <summary>
        /// Provides access to the functional cluster meta data base 'RPT-COMPONENTS'.
        /// </summary>
       [GeneratedCode("AR", "")]
        public static IListDescriptorStatic RptComponentsStatic
        {
            get
            {
                return RptSupportDataStatic.RptComponents ??= new ListDescriptorStatic("RptComponents");
            }
        }
        /// <summary>
        /// Provides RW access to the subelements 'RPT-SERVICE-POINT'.
        /// </summary>
       [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IRptServicePoint> RptServicePoints
        {
            get
            {
                rptServicePointsDescriptor = rptServicePointsDescriptor ?? new CreateableListDescriptor<IRptServicePoint, RptServicePoint>();
                if (!rptServicePointsDescriptor.IsInitialized)
                {
                    rptServicePointsDescriptor.Initialize(this, RptServicePointsStatic, () => new RptServicePoint(ElementNameHelper.CreateNewDefaultName(this, "RptServicePoint"), this), true, 0, 255, false, null, null, null, null);
                }
                return rptServicePointsDescriptor;
            }
        }

        /// <summary>
        /// Provides access to the functional cluster meta data base 'RPT-SERVICE-POINTS'.
        /// </summary>
       [GeneratedCode("AR", "")]
        public static IListDescriptorStatic RptServicePointsStatic
        {
            get
            {
                return RptSupportDataStatic.RptServicePoints ??= new ListDescriptorStatic("RptServicePoints");
            }
        }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Gets all contained, non-null splittables.
        /// </summary>
        /// <returns>All contained, non-null splittables.</returns>
        public override IEnumerable<ISplittable> GetSplittables()
        {
            if (!IsSplitable)
            {
                yield break;
            }
            foreach (ISplittable splittable in base.GetSplittables())
            {
                yield return splittable;
            }
            foreach (IRptComponent element in RptComponents)
            {
                yield return element;
            }
            foreach (IRptServicePoint element in RptServicePoints)
            {
                yield return element;
            }
        }

        /// <summary>
        /// Creates an element for copy.
        /// </summary>
        /// <param name="newOwner">Owner of the new element.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        /// <returns>The created element.</returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new RptSupportData(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the element from an XML node.
        /// </summary>
        /// <param name="node">The XML node.</param>
        /// <param name="atElement">The count of elements already read.</param>
        /// <param name="protocol">The xml read protocol.</param>
        /// <param name="clearNonSplits">The flag to tell if all non splits should be deleted</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement nodeChildContainer;
            if ((nodeChildContainer = node.Element(node.Name.Namespace + "EXECUTION-CONTEXTS")) != null)
            {
                ReferrablesDictionary myReferrables = ReferrablesDictionary.InitializeReferrable(ExecutionContexts);
                int index = 0;
                foreach (XElement execContextNode in nodeChildContainer.Elements(nodeChildContainer.Name.Namespace + "RPT-EXECUTION-CONTEXT"))
                {
                    var shortName = execContextNode.Element(execContextNode.Name.Namespace + "SHORT-NAME").Value;
                    int existingIndex = default;
                    var execContext = myReferrables.TryGetByKey(shortName, ref existingIndex);
                    if (execContext == null)
                    {
                        execContext = (ARObject)ExecutionContexts.AddNew(false);
                        ((IIdentifiable)execContext).Uuid.Set(null);
                        myReferrables.AddReferrable((IReferrable)execContext);
                    }
                    execContext.TouchedByXmlRead = true;
                    execContext.ReadFromXml(execContextNode, ref atElement, protocol, clearNonSplits: true);
                    if (!ExecutionContexts.IsDefaultSorting && index != existingIndex && ExecutionContexts.TryMove((RptExecutionContext)execContext, index))
                    {
                        myReferrables.Move(existingIndex, index);
                    }
                    index++;
                }
            }
            if (clearNonSplits)
            {
                XmlReaderHelper.DeleteUntouched(ExecutionContexts);
            }
            {
                XElement nodeChildContainer2;
                if ((nodeChildContainer2 = node.Element(node.Name.Namespace + "RPT-COMPONENTS")) != null)
                {
                    ReferrablesDictionary myReferrables = ReferrablesDictionary.InitializeSplittable(RptComponents);
                    int index = 0;
                    foreach (XElement containedNode in nodeChildContainer2.Elements(nodeChildContainer2.Name.Namespace + "RPT-COMPONENT"))
                    {
                        string splitKey2 = RptComponent.ParseSplitKey(this, containedNode);
                        int existingIndex = default;
                        var containedElement = myReferrables.TryGetByKey(splitKey2, ref existingIndex);
                        if (containedElement == null)
                        {
                            containedElement = (ARObject)RptComponents.AddNew(false);
                            ((IIdentifiable)containedElement).Uuid.Set(null);
                            myReferrables.AddSplittable((ISplitCarrier)containedElement);
                        }
                        containedElement.TouchedByXmlRead = true;
                        containedElement.ReadFromXml(containedNode, ref atElement, protocol, clearNonSplits: true);
                        if (!RptComponents.IsDefaultSorting && index != existingIndex && RptComponents.TryMove((RptComponent)containedElement, index))
                        {
                            myReferrables.Move(existingIndex, index);
                        }
                        index++;
                    }
                }
                if (protocol.ImportMode() || !IsSplitable)
                {
                    XmlReaderHelper.DeleteUntouched(RptComponents);
                }
            }
            {
                XElement nodeChildContainer3;
                if ((nodeChildContainer3 = node.Element(node.Name.Namespace + "RPT-SERVICE-POINTS")) != null)
                {
                    ReferrablesDictionary myReferrables = ReferrablesDictionary.InitializeSplittable(RptServicePoints);
                    int index = 0;
                    foreach (XElement containedNode in nodeChildContainer3.Elements(nodeChildContainer3.Name.Namespace + "RPT-SERVICE-POINT"))
                    {
                        string splitKey2 = RptServicePoint.ParseSplitKey(this, containedNode);
                        int existingIndex = default;
                        var containedElement = myReferrables.TryGetByKey(splitKey2, ref existingIndex);
                        if (containedElement == null)
                        {
                            containedElement = (ARObject)RptServicePoints.AddNew(false);
                            ((IIdentifiable)containedElement).Uuid.Set(null);
                            myReferrables.AddSplittable((ISplitCarrier)containedElement);
                        }
                        containedElement.TouchedByXmlRead = true;
                        containedElement.ReadFromXml(containedNode, ref atElement, protocol, clearNonSplits: true);
                        if (!RptServicePoints.IsDefaultSorting && index != existingIndex && RptServicePoints.TryMove((RptServicePoint)containedElement, index))
                        {
                            myReferrables.Move(existingIndex, index);
                        }
                        index++;
                    }
                }
                if (protocol.ImportMode() || !IsSplitable)
                {
                    XmlReaderHelper.DeleteUntouched(RptServicePoints);
                }
            }
        }

        /// <summary>
        /// Writes the element to an XML stream applying Xml serialization rules following ARXML standard.
        /// </summary>
        /// <param name="writer">The XML stream.</param>
        /// <param name="autosarProjectFile">The autosar project file to write to.</param>
        /// <param name="writeNonSplits">Specifies if non split element shall be written</param>
        /// <param name="splitKeyList">The list of splitfiles where this element is written to.</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile? autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor>? splitKeyList)
        {
            writeNonSplits = (autosarProjectFile == null) || (MainSplitCarrierRef.Value == autosarProjectFile) || !IsSplitable;

            var localSplitKeyList = new HashSet<IBaseDescriptor>();
            FillSplitKeyList(localSplitKeyList);
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, localSplitKeyList);

            if ((ExecutionContexts.Count > 0) && (writeNonSplits))
            {
                writer.WriteStartElement("EXECUTION-CONTEXTS");
                foreach (IRptExecutionContext executioncontexts1 in ExecutionContexts)
                {
                    writer.WriteStartElement("RPT-EXECUTION-CONTEXT");
                    executioncontexts1.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (RptComponents.Count > 0)
            {
                if (!IsSplitable || autosarProjectFile == null || RptComponents.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("RPT-COMPONENTS");
                    foreach (IRptComponent rptcomponents1 in RptComponents)
                    {
                        if (!IsSplitable || autosarProjectFile == null || rptcomponents1.BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            writer.WriteStartElement("RPT-COMPONENT");
                            rptcomponents1.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
            }
            if (RptServicePoints.Count > 0)
            {
                if (!IsSplitable || autosarProjectFile == null || RptServicePoints.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("RPT-SERVICE-POINTS");
                    foreach (IRptServicePoint rptservicepoints1 in RptServicePoints)
                    {
                        if (!IsSplitable || autosarProjectFile == null || rptservicepoints1.BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            writer.WriteStartElement("RPT-SERVICE-POINT");
                            rptservicepoints1.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
            }
        }

        #endregion Methods

        #region Events

        /// <summary>
        /// Notifies the owner after a collection change.
        /// </summary>
        /// <param name="descriptor">The descriptor of a collection property.</param>
        /// <param name="action">The collection action.</param>
        /// <param name="item">The item of the collection that has changed.</param>
        protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
        {
            base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);

            if (action == NotifyCollectionChangedAction.Reset)
            {
                if (descriptor == RptComponents || descriptor == RptServicePoints)
                {
                    InternalFireStructureChangedToAutosarProjectFiles();
                }
            }
        }
        #endregion Events

        #endregion RptSupportData Members

        #region IAutosarProjectFileRefCarrier Members

        #region Fields
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Provides RW access to the property AutosarProjectFileRefs.
        /// </summary>
       [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
                if (!autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true, null, null, null);
                }
                return autosarProjectFileRefsDescriptor;
            }
        }

        /// <summary>
        /// Provides access to the property meta data AutosarProjectFileRefs.
        /// </summary>
       [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get
            {
                return RptSupportDataStatic.AutosarProjectFileRefs ??= new ListDescriptorStatic("AutosarProjectFileRefs");
            }
        }
        #endregion Properties

        #endregion IAutosarProjectFileRefCarrier Members

        #region ISplitCarrier Members

        #region Fields
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;
        [Foundation.TransientFieldAttribute]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
        [Foundation.TransientFieldAttribute]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Provides RW access to the property ActiveSplitCarrierRef.
        /// </summary>
       [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
        {
            get
            {
                activeSplitCarrierRefDescriptor = activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!activeSplitCarrierRefDescriptor.IsInitialized)
                {
                    activeSplitCarrierRefDescriptor.Initialize(this, ActiveSplitCarrierRefStatic, false, false, null, CheckSetActiveSplitCarrierRef);
                }
                return activeSplitCarrierRefDescriptor;
            }
        }

        /// <summary>
        /// Provides access to the property meta data ActiveSplitCarrierRef.
        /// </summary>
       [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get
            {
                return RptSupportDataStatic.ActiveSplitCarrierRef ??= new PropertyDescriptorStatic("ActiveSplitCarrierRef");
            }
        }
        /// <summary>
        /// Provides RW access to the property MainSplitCarrierRef.
        /// </summary>
       [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!mainSplitCarrierRefDescriptor.IsInitialized)
                {
                    mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, CheckSetMainSplitCarrierRef);
                }
                return mainSplitCarrierRefDescriptor;
            }
        }

        /// <summary>
        /// Provides access to the property meta data MainSplitCarrierRef.
        /// </summary>
       [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get
            {
                return RptSupportDataStatic.MainSplitCarrierRef ??= new PropertyDescriptorStatic("MainSplitCarrierRef");
            }
        }

        /// <summary>
        /// Provides read access to the property ReadableSplitKey.
        /// </summary>
       [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
        {
            get
            {
                readableSplitKeyDescriptor = readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>();
                if (!readableSplitKeyDescriptor.IsInitialized)
                {
                    readableSplitKeyDescriptor.Initialize(this, ReadableSplitKeyStatic, InternalReadableSplitKey, false, InternalReadableSplitKeyNotificationDescriptors);
                }
                return readableSplitKeyDescriptor;
            }
        }

        /// <summary>
        /// Provides access to the property meta data ReadableSplitKey.
        /// </summary>
       [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get
            {
                return RptSupportDataStatic.ReadableSplitKey ??= new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
            }
        }
        /// <summary>
        /// Provides read access to the property UniqueAutosarProjectFileAssignment.
        /// </summary>
       [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile());
                }
                return uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        /// <summary>
        /// Provides access to the property meta data UniqueAutosarProjectFileAssignment.
        /// </summary>
       [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            get
            {
                return CollectableElementStatic.UniqueAutosarProjectFileAssignment ??= new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
            }
        }
        #endregion Properties

        #region Methods

        #region ISplittable Members

        /// <summary>
        /// Gets all ArProjectFiles in which the object is assigned.
        /// </summary>
        /// <returns>
        /// All ArProjectFiles in which the object is assigned.
        /// </returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if (AutosarProjectFileRefs.Any() || !IsSplitable)
            {
                return AutosarProjectFileRefs;
            }
            return base.GetAutosarProjectFileRefs();
        }
        #endregion ISplittable Members

        /// <summary>
        /// Checks for unique ARProjectFile assignment.
        /// </summary>
        /// <returns>False if ARProjectFileRefs not empty and contains more than one ArProjectFile else true.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
        }
        /// <summary>
        /// Checks if the element is assigned the source ARProjectFile
        /// </summary>
        /// <param name="file">The file to check.</param>
        /// <returns>True if element is associated to the source ARProjectFile else false.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return GetAutosarProjectFileRefs().Contains(file);
        }
        /// <summary>
        /// Moves the element to the target ARProjectFile.
        /// </summary>
        /// <param name="source">The source file.</param>
        /// <param name="target">The target file.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }
        /// <summary>
        /// Checks if the element can be moved to the target ARProjectFile.
        /// </summary>
        /// <param name="source">The source file.</param>
        /// <param name="target">The target file.</param>
        /// <returns>True if the move is allowed else false.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }
        /// <summary>
        /// Moves the element to the target ARProjectFile only - removes all other ARProjectFile associations.
        /// </summary>
        /// <param name="target">The target file.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }
        /// <summary>
        /// Checks if the element can be moved to the target ARProjectFile.
        /// </summary>
        /// <param name="target">The target file.</param>
        /// <returns>True if the move is allowed else false.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }
        /// <summary>
        /// Adds the element to the list of ARProjectFileRefs.
        /// </summary>
        /// <param name="target">The target file.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile(this, target);
        }
        /// <summary>
        /// Checks if the element can be added to the list of ARProjectFileRefs.
        /// </summary>
        /// <param name="target">The target file.</param>
        /// <returns>True if the add is allowed else false.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }
        /// <summary>
        /// Gets the list of ARProjectFileRefs for a new element that is added to this element.
        /// </summary>
        /// <returns>The ARProjectFile for the new element</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }
        /// <summary>
        /// Gets the owner split carrier.
        /// </summary>
        /// <value>
        /// The owner split carrier.
        /// </value>
       [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier? OwnerSplitCarrier
        {
            get { return Owner as ISplitCarrier; }
        }
        /// <summary>
        /// Just sets the ArProjectFileRef. Must not be called from user.
        /// </summary>
        /// <param name="target">The target file.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            AutosarProjectFileRefs.Add(target);
        }
        /// <summary>
        /// Internally removes the autosar project file reference.
        /// </summary>
        /// <param name="target">The target autosar project file.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            AutosarProjectFileRefs.Remove(target);
        }
        /// <summary>
        /// Internally gets the autosar project file references list
        /// </summary>
        /// <returns>The autosar project file references list.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return AutosarProjectFileRefs;
        }

        #region ISplittable Members
        /// <summary>
        /// Inits the autosar project file reference after the split was created or a FileInfo was renamed.
        /// </summary>
        /// <param name="suppressEvent">Indicates if the event shall be suppressed.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (IsSplitable)
            {
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }
        #endregion ISplittable Members

        /// <summary>
        /// Deletes an element and finally fires an event.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach (var file in GetAutosarProjectFileRefs())
            {
                file.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }
            base.DeleteElement();
        }
        /// <summary>
        /// Initializes after a deep copy operation.
        /// </summary>
        /// <param name="copyProtocol">The copy protocol.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            AutosarProjectFileRefs.Clear();
        }
        /// <summary>
        /// Tries to set the owner.
        /// </summary>
        /// <param name="value">The new owner.</param>
        /// <returns>The check result.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            if (Owner != null && IsSplitable)
            {
                Splittables.StoreForMove(this);
            }
            return base.TrySetOwner(value);
        }
        /// <summary>
        /// Raises an event that indicates a change in structure to all ARProjectFiles of the element.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (IsSplitable)
            {
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }
        #endregion Methods

        #endregion ISplitCarrier Members

        #region IReadXml & IWriteXml Support

        /// <summary>
        /// Deletes all non split properties.
        /// </summary>
        /// <param name="splitKeyList">The list of splitkeys where this element reads from/writes to.</param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(ExecutionContexts))
            {
                ExecutionContexts.Clear();
            }
        }

        /// <summary>
        /// Check if there are any non splits
        /// </summary>
        /// <param name="node">The XML node.</param>
        /// <param name="splitKeyList">The split list</param>
        /// <returns>True if any non split property was found, false otherwise</returns>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains("EXECUTION-CONTEXTS"))
            {
                var execctxNode = node.Element(node.Name.Namespace + "EXECUTION-CONTEXTS");
                if (execctxNode != null)
                {
                    return !execctxNode.IsEmpty;
                }
            }
            return false;
        }

        /// <summary>
        /// Check if there are any non splits
        /// </summary>
        /// <param name="splitKeyList">The split list</param>
        /// <returns>True if any non split property was found, false otherwise</returns>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains(ExecutionContexts))
            {
                if (ExecutionContexts.Any())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Indicates that the class can be a splitable file.
        /// </summary>
        public override bool IsSplitable
        {
            get { return Owner != null && ((BaseElement)Owner).IsSplitable; }
        }

        /// <summary>
        /// Parses the split key out of an xml node
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="node">The XML node.</param>
        /// <returns>The split key</returns>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            return "RptSupportData";
        }

        /// <summary>
        /// Returns the split key which is the c-node itself
        /// </summary>
        /// <returns>The split key</returns>
        public override string SplitKey()
        {
            return "RptSupportData";
        }

        /// <summary>
        /// Gets the splittable list descriptors (children).
        /// </summary>
        public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
        {
            get
            {
                foreach (var descriptor in base.SplittableListDescriptors)
                {
                    yield return descriptor;
                }
                yield return RptComponents;
                yield return RptServicePoints;
            }
        }
        #endregion IReadXml & IWriteXml Support
    }
}
