using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using VariantHandling = torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// This class represents AUTOSAR's SERVER-CALL-POINT element and 
    /// is a wrapper for its actual XML element SERVER-CALL-POINT.
    /// <seealso cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IServerCallPoint"/>
    /// </summary>
    [ContextID(101, 700, 281)]
    [DataContract(IsReference = true)]
    public abstract partial class ServerCallPoint : AccessCount.AbstractAccessPoint, IServerCallPoint
    {
        #region Fields

        /// <summary>
        /// Descriptor for <see cref="OperationIref"/>.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private CreateablePropertyDescriptor<IROperationInAtomicSwcInstanceRef, ROperationInAtomicSwcInstanceRef> operationIrefDescriptor;
        /// <summary>
        /// Descriptor for <see cref="Timeout"/>.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<double?> timeoutDescriptor;
        /// <summary>
        /// Descriptor for <see cref="VariationPoint"/>.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private CreateablePropertyDescriptor<VariantHandling.IVariationPoint, VariantHandling.VariationPoint> variationPointDescriptor;

        #endregion

        /// <summary>
        /// Gets the clean-up reason if the element is not allowed to exist, otherwise null.
        /// An element is cleaned up if it has required references set to null.
        /// </summary>
        public RawMessage GetCleanUpReason()
        {
            if (OperationIref.Value == null)
                return SoftwareSystems.Messages.SoftwareSystemsMessages.CleanUpReasonReferenceNotSetMessage("OperationIref");
            if (OperationIref.Value.ContextRPortRef.Value == null)
                return SoftwareSystems.Messages.SoftwareSystemsMessages.CleanUpReasonReferenceNotSetMessage("ContextRPortRef");
            if (OperationIref.Value.TargetRequiredOperationRef.Value == null)
                return SoftwareSystems.Messages.SoftwareSystemsMessages.CleanUpReasonReferenceNotSetMessage("TargetRequiredOperationRef");
            return null;
        }
        internal void SetToOperation(IRPortPrototype port, IClientServerOperation operation)
        {
            var iRef = OperationIref.SetNew();
            iRef.ContextRPortRef.Set(port);
            iRef.TargetRequiredOperationRef.Set(operation);
        }
        internal bool IsSetToOperation(IRPortPrototype port, IClientServerOperation operation)
        {
            if (port.Equals(OperationIref.Value?.ContextRPortRef.Value))
                return operation.Equals(OperationIref.Value?.TargetRequiredOperationRef.Value);
            return false;
        }
        /// <summary>
        /// Tries to name the call point after the port and the operation it calls (Port_Operation), numbered if a sibling bears that name.
        /// </summary>
        /// <returns>The check result of setting the short name; empty if the call point refers to no operation.</returns>
        internal ElementCheckResult TrySetGeneratedShortName()
        {
            var iref = OperationIref.Value;
            if (iref?.ContextRPortRef.Value == null || iref.TargetRequiredOperationRef.Value == null)
                return ElementCheckResult.Empty;
            var name = iref.ContextRPortRef.Value.ShortName.Value + "_" + iref.TargetRequiredOperationRef.Value.ShortName.Value;
            return ShortName.TrySet(ElementNameHelper.GenerateDefaultName(name, name, ElementNameHelper.CollectUsedNames(Owner, this)));
        }

        #region Constructors & Factory Methods

        /// <summary>
        /// Initializes a new instance of the <see cref="ServerCallPoint"/> class.
        /// </summary>
        /// <param name="owner">The owner object holding this element.</param>
        /// <remarks>The constructor receives a default name that depends on the owner object.</remarks>
        [GeneratedCode("AR", "")]
        public ServerCallPoint(BaseElement owner)
          : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }
        /// <summary>
        /// Gets the default name of <see cref="ServerCallPoint"/>.
        /// </summary>
        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get { return "ServerCallPoint"; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ServerCallPoint"/> class.
        /// </summary>
        /// <param name="name">The unique, case-sensitive name of this element within its given <paramref name="owner"/>.</param>
        /// <param name="owner">The owner object holding this element.</param>
        [GeneratedCode("AR", "")]
        public ServerCallPoint(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// The constructor that is called from <see cref="DeepCopy(ElementContainer, ICopyProtocol, BaseElement, ref uint, bool)" /> and others
        /// to create a copy of this element using reflection. Nobody else should use it.
        /// </summary>
        /// <param name="source">The object to create a copy from.</param>
        /// <param name="newOwner">The new owner of the copied element.</param>
        /// <param name="copyProtocol">The protocol to use.</param>
        [GeneratedCode("AR", "")]
        protected ServerCallPoint(ServerCallPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets a descriptor for the <see cref="OperationIref"/> property.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IROperationInAtomicSwcInstanceRef> OperationIref
        {
            get
            {
                operationIrefDescriptor = operationIrefDescriptor ?? new CreateablePropertyDescriptor<IROperationInAtomicSwcInstanceRef, ROperationInAtomicSwcInstanceRef>();
                if (!operationIrefDescriptor.IsInitialized)
                { operationIrefDescriptor.Initialize(this, OperationIrefStatic, () => new ROperationInAtomicSwcInstanceRef(this), true, false, null, null); }
                return operationIrefDescriptor;
            }
        }

        /// <summary>
        /// Gets the metadata object for the <see cref="OperationIref"/> property.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic OperationIrefStatic
        {
            get { return ServerCallPointStatic.OperationIref ?? (ServerCallPointStatic.OperationIref = new PropertyDescriptorStatic("OperationIref")); }
        }

        /// <summary>
        /// Gets a descriptor for the <see cref="Timeout"/> property.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<double?> Timeout
        {
            get
            {
                timeoutDescriptor = timeoutDescriptor ?? new PrimitiveDescriptor<double?>();
                if (!timeoutDescriptor.IsInitialized)
                { timeoutDescriptor.Initialize(this, TimeoutStatic, true); }
                return timeoutDescriptor;
            }
        }

        /// <summary>
        /// Gets the metadata object for the <see cref="Timeout"/> property.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic TimeoutStatic
        {
            get { return ServerCallPointStatic.Timeout ?? (ServerCallPointStatic.Timeout = new PrimitiveDescriptorStatic("Timeout")); }
        }

        /// <summary>
        /// Gets a descriptor for the <see cref="VariationPoint"/> property.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<VariantHandling.IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<VariantHandling.IVariationPoint, VariantHandling.VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                { variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariantHandling.VariationPoint(this), true, false, null, null); }
                return variationPointDescriptor;
            }
        }

        /// <summary>
        /// Gets the metadata object for the <see cref="VariationPoint"/> property.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic
        {
            get { return ServerCallPointStatic.VariationPoint ?? (ServerCallPointStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint")); }
        }


        #endregion

        #region XML Serialization

        /// <summary>
        /// Populates the element based on the <paramref name="node"/> XML element, and sets the
        /// parent element to the <paramref name="atElement"/> node.
        /// Any exception occurring during read is thrown to the caller together with the invalid XML element as <see cref="ExceptionWithXmlInfo"/>
        /// </summary>
        /// <param name="node">The XML element providing the data.</param>
        /// <param name="atElement">The current element node.</param>
        /// <param name="protocol">The protocol to use.</param>
        /// <param name="clearNonSplits">Whether non-splits shall be cleared if not set in <paramref name="node"/>.</param>
        /// <exception cref="ExceptionWithXmlInfo">If an exception occurs.</exception>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement xelem;
            if ((xelem = node.Element(node.Name.Namespace + @"OPERATION-IREF")) != null)
            {
                if (OperationIref.Value == null)
                    OperationIref.SetNew();
                ((ARObject)OperationIref.Value).ReadFromXml(xelem, ref atElement, protocol);
            }
            else if (clearNonSplits)
            {
                if (OperationIref.Value != null)
                    OperationIref.Clear();
            }
            if ((xelem = node.Element(node.Name.Namespace + @"TIMEOUT")) != null)
            {
                Timeout.Set(XmlReaderHelper.ReadCustomDouble(xelem, this));
            }
            else if (clearNonSplits)
            {
                Timeout.Set(null);
            }
            if ((xelem = node.Element(node.Name.Namespace + @"VARIATION-POINT")) != null)
            {
                if (VariationPoint.Value == null)
                    VariationPoint.SetNew();
                ((ARObject)VariationPoint.Value).ReadFromXml(xelem, ref atElement, protocol);
            }
            else if (clearNonSplits)
            {
                if (VariationPoint.Value != null)
                    VariationPoint.Clear();
            }
        }
        /// <summary>
        /// Writes the Xml representation of this instance to <paramref name="writer"/>
        /// </summary>
        /// <param name="writer">The XmlWriter to write to.</param>
        /// <param name="autosarProjectFile"></param>
        /// <param name="writeNonSplits">Whether non split properties shall be written.</param>
        /// <param name="splitKeyList">List of split keys to be considered for this element.</param>
        /// <exception cref="ApplicationException">For errors.</exception>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (OperationIref.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(OperationIref)))
                {
                    writer.WriteStartElement(@"OPERATION-IREF");
                    OperationIref.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (Timeout.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString(@"TIMEOUT", XmlReaderHelper.GetCustomDoubleString(Timeout.Value.Value));
            }
            if (VariationPoint.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(VariationPoint)))
                {
                    writer.WriteStartElement(@"VARIATION-POINT");
                    VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }

        #endregion

        #region ISplittable Members

        #region ISplittable Metadata

        #region ISplittable Member: AutosarProjectFileRefs

        /// <summary>
        /// Gets the AUTOSAR project file descriptors which contains the element.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
                if (!autosarProjectFileRefsDescriptor.IsInitialized)
                { autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true, null, null, null); }
                return autosarProjectFileRefsDescriptor;
            }
        }
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
        /// <summary>
        /// Gets the meta object for the <see cref="AutosarProjectFileRefs"/> property.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get { return ServerCallPointStatic.AutosarProjectFileRefs ?? (ServerCallPointStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs")); }
        }

        #endregion 

        #region ISplittable Member: ActiveSplitCarrierRef

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
        /// <summary>
        /// Gets the meta object for the <see cref="ActiveSplitCarrierRef"/> property.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get { return ServerCallPointStatic.ActiveSplitCarrierRef ?? (ServerCallPointStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef")); }
        }

        #endregion 

        #region ISplitCarrier Member: MainSplitCarrierRef

        /// <summary>
        /// Gets a descriptor for the <see cref="MainSplitCarrierRef"/> property.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!mainSplitCarrierRefDescriptor.IsInitialized)
                { mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, CheckSetMainSplitCarrierRef); }
                return mainSplitCarrierRefDescriptor;
            }
        }
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;
        /// <summary>
        /// Gets the meta object for the <see cref="MainSplitCarrierRef"/> property.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get { return ServerCallPointStatic.MainSplitCarrierRef ?? (ServerCallPointStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef")); }
        }

        #endregion

        #region Member: ReadableSplitKey

        /// <summary>
        /// Gets the metadata object for the <see cref="ReadableSplitKey"/> property.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get { return ServerCallPointStatic.ReadableSplitKey ?? (ServerCallPointStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey")); }
        }
        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        #endregion

        #region ISplittable Member: UniqueAutosarProjectFileAssignment

        /// <summary>
        /// Gets the descriptor for the read-only property <see cref="UniqueAutosarProjectFileAssignment"/>.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if(!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                { uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile(), false); }
                return uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }
        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;
        /// <summary>
        /// Gets the metadata object for the <see cref="UniqueAutosarProjectFileAssignment"/> property.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            get { return CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment")); }
        }

        #endregion

        #endregion

        #region ISplittable Elements

        /// <summary>
        /// Gets all <see cref="IAutosarProjectFile"/>s which contain splits of this element.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override System.Collections.Generic.IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            return AutosarProjectFileRefs.Any() || !IsSplitable ? AutosarProjectFileRefs : base.GetAutosarProjectFileRefs();
        }

        /// <summary>
        /// Checks whether this element has a unique <see cref="IAutosarProjectFile"/>.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
        }

        /// <summary>
        /// Determines whether a split of this element is in the specified AUTOSAR project file.
        /// </summary>
        /// <param name="file">The AUTOSAR project file to checks.</param>
        /// <returns><c>true</c> if split is in the AUTOSAR project file, <c>false</c> otherwise.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return this.GetAutosarProjectFileRefs().Contains(file);
        }

        /// <summary>
        /// Moves a split to the specified AUTOSAR project file.
        /// </summary>
        /// <param name="source">The source AUTOSAR project file.</param>
        /// <param name="target">The target AUTOSAR project file.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }
        
        /// <summary>
        /// Determines whether a split can be moved to the specified AUTOSAR project file.
        /// The result is represented in an ResultType.
        /// </summary>
        /// <param name="source">The source AUTOSAR project file.</param>
        /// <param name="target">The target AUTOSAR project file.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }

        /// <summary>
        /// Moves all other splits to the specified AUTOSAR project file.
        /// </summary>
        /// <param name="target">The AUTOSAR project file where all splits shall be moved to.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }
        
        /// <summary>
        /// Determines whether all other splits can be moved to the specified AUTOSAR project file.
        /// The result is represented in an ResultType.
        /// </summary>
        /// <param name="target">The AUTOSAR project file where all splits shall be moved to.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }

        /// <summary>
        /// Adds a split to the specified AUTOSAR project file.
        /// </summary>
        /// <param name="target">The target AUTOSAR project file.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile(this, target, null, new Guid());
        }

        /// <summary>
        /// Determines whether a split can be added to the specified AUTOSAR project file.
        /// The result is represented in an ResultType.
        /// </summary>
        /// <param name="target">The target AUTOSAR project file.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }

        /// <summary>
        /// Gets the AUTOSAR project file where new (added) elements for this object shall be added.
        /// </summary>
        /// <returns>The actual AUTOSAR project file.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }
        
        #endregion
        #region ISplittable Internals

        /// <summary>
        /// Gets the owner of this element as an <see cref="ISplitCarrier"/> object if possible.
        /// The owner of a split is <c>null</c> or <see cref="ISplittable"/>.
        /// <seealso cref="BaseElement.Owner" />
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier
        {
            get { return Owner as ISplitCarrier; }
        }

        /// <summary>
        /// Bare splittable set protocol: Do only register the passed AutosarProjectFile but do not change any structures.
        /// This method may only be called by the framework.
        /// </summary>
        /// <param name="target">The AutosarProjectFile to register.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            AutosarProjectFileRefs.Add(target);
        }

        /// <summary>
        /// Bare splittable remove protocol: Do only deregister the passed AutosarProjectFile but do not change any structures.
        /// This method may only be called by the framework.
        /// </summary>
        /// <param name="target">The AutosarProjectFile to deregister.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            AutosarProjectFileRefs.Remove(target);
        }

        /// <summary>
        /// Gets all AutosarProjectFiles set to this element bypassing any other prior actions.
        /// </summary>
        /// <returns>All AutosarProjectFiles which are sent to this element.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public System.Collections.Generic.IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return AutosarProjectFileRefs;
        }

        /// <summary>
        /// Initializes the AutosarProjectFile of this element from its owner.
        /// Note: If <paramref name="suppressEvent"/> is <c>false</c> then the property AutosarProjectFileChanged will be raised when the property value is not <c>null</c>.
        /// </summary>
        /// <param name="suppressEvent">True to suppress firing AutosarProjectFileChangedEvent.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if(IsSplitable)
            {
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }

        /// <summary>
        /// Deletes an element from its owner.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach(var autosarProjectFile in GetAutosarProjectFileRefs())
            {
                autosarProjectFile.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
            }
            base.DeleteElement();
        }

        /// <summary>
        /// This method is called internally after a new element was deep copied and initialized by the new owner.
        /// The method allows handling of special tasks, which have not been be done by constructor and <see cref="BaseElement.Initialize(BaseElement)" />.
        /// </summary>
        /// <param name="copyProtocol">The CopyProtocol that has been used for copying.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);

            AutosarProjectFileRefs.Clear();
        }
        
        /// <summary>
        /// Overridden to support <see cref="ISplittable.GetCheckSetOwnerResult"/> and store an element for move if necessary.
        /// </summary>
        /// <param name="value">The new owner of this element.</param>
        /// <returns>Is set in any case (<see cref="ResultType.Success"/>).</returns>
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
        /// Fires <see cref="IAutosarProjectFile.StructureChanged"/> on all <see cref="IAutosarProjectFile"/>s for the <see cref="ISplitCarrier"/>.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if(IsSplitable)
            {
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }


        #endregion

        #endregion

        #region Method: InternalDeleteNonSplitProperties(System.Collections.Generic.HashSet<IBaseDescriptor>)

        /// <summary>
        /// This method is internally used to set all properties which are NOT identified by the given list (splitKeyList)
        /// to the default value if there is no default value. Or the property shall be set to null;
        /// The method will be called recursively for all child objects.
        /// </summary>
        /// <param name="splitKeyList">List of properties which shall be kept</param>
        protected override void InternalDeleteNonSplitProperties(System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);


            if (!splitKeyList.Contains(OperationIref))
            { OperationIref.Clear(); }

            if (!splitKeyList.Contains(Timeout))
            { Timeout.Set(null); }

            if (!splitKeyList.Contains(VariationPoint))
            { VariationPoint.Clear(); }

        }

        #endregion
        #region Method: HasNonSplits(System.Xml.Linq.XElement, System.Collections.Generic.HashSet<string>)

        /// <summary>
        /// Tells whether the given Xml element has non-splits.
        /// </summary>
        /// <param name="node">The XML element read with required protocol.</param>
        /// <param name="splitKeyList">List of properties which shall not be regarded.</param>
        /// <returns><c>true</c> if there are non-splits to read, otherwise <c>false</c>.</returns>
        protected override bool HasNonSplits(XElement node, System.Collections.Generic.HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
                return true;


            if (!splitKeyList.Contains("OPERATION-IREF"))
            { if (node.Element(node.Name.Namespace + @"OPERATION-IREF") != null) return true; }

            if (!splitKeyList.Contains("TIMEOUT"))
            { if (node.Element(node.Name.Namespace + @"TIMEOUT") != null) return true; }

            if (!splitKeyList.Contains("VARIATION-POINT"))
            { if (node.Element(node.Name.Namespace + @"VARIATION-POINT") != null) return true; }

            return false;
        }

        #endregion
        #region Method: HasNonSplits(System.Collections.Generic.HashSet<IBaseDescriptor>)

        /// <summary>
        /// Checks for Xml export whether there are properties in the given split key list that are not allowed as a split.
        /// </summary>
        /// <param name="splitKeyList">List of properties that shall be split.</param>
        /// <returns><c>true</c> if there are non-splits in the list, otherwise <c>false</c>.</returns>
        protected override bool HasNonSplits(System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
                return true;

            if (!splitKeyList.Contains(OperationIref))
            { if (OperationIref.Value != null) return true; }

            if (!splitKeyList.Contains(Timeout))
            { if (Timeout.Value != null) return true; }

            if (!splitKeyList.Contains(VariationPoint))
            { if (VariationPoint.Value != null) return true; }

            return false;
        }

        #endregion
       
        /// <summary>
        /// Indicated whether an element may be split or not.
        /// </summary>
        public override bool IsSplitable
        {
            get { return Owner != null && Owner.IsSplitable; }
        }

        #region SplitKey handling
        /// <summary>
        /// Adds all elements that need to be split to a list of split keys.
        /// </summary>
        /// <param name="splitKeyList">list of split keys</param>
        protected override void FillSplitKeyList(System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
            splitKeyList.Add(VariationPoint);
        } 
        #endregion
    }
}
