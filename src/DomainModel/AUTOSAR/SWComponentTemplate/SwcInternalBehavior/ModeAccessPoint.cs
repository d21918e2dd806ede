namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.Core;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.RPTScenario;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;

    [DataContract(IsReference = true)]
    [ContextIDAttribute(101, 700, 289)]
    public class ModeAccessPoint : ARObject, IModeAccessPoint, IHasIdentCaption, ICanBeCleanedUp
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private CreateablePropertyDescriptor<IModeAccessPointIdent, ModeAccessPointIdent> identDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private ModeGroupIrefDescriptor modeGroupIrefDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        /// <inheritdoc/>
        protected override void Configure()
        {
            base.Configure();

            // Start of user code: Configuration
            Ident.SetNew(true);
            // End of user code
        }

        // Start of user code: Additionale Methods

        /// <summary>
        /// Gets the ident caption of this element.
        /// </summary>
        /// <returns>The ident caption or <c>null</c> if no ident is set.</returns>
        public IIdentCaption GetIdentCaption()
        {
            IModeAccessPointIdent ident;
            if (!(bool)this.Ident.TryGet(out ident))
            {
                return null;
            }

            return ident;
        }

        /// <summary>
        /// Gets the reason why this element should be cleaned up.
        /// </summary>
        /// <returns>The reason or <c>null</c> if the element is complete.</returns>
        public RawMessage GetCleanUpReason()
        {
            if (this.ModeGroupIref.Value == null)
            {
                return SoftwareSystemsMessages.CleanUpReasonReferenceNotSetMessage("ModeGroupIref");
            }

            if (this.ModeGroupIref.Value.GetContextPort() == null)
            {
                return SoftwareSystemsMessages.CleanUpReasonReferenceNotSetMessage("ModeGroupIref.ContextPPortRef/ContextRPortRef");
            }

            if (this.ModeGroupIref.Value.GetTargetModeGroup() == null)
            {
                return SoftwareSystemsMessages.CleanUpReasonReferenceNotSetMessage("ModeGroupIref.TargetModeGroupRef");
            }

            return null;
        }

        // End of user code

        /// <inheritdoc />
        [GeneratedCode("AR", "")]
        public ModeAccessPoint(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Copy constructor used for deep copying elements
        /// </summary>
        /// <param name="source">The source object to copy from</param>
        /// <param name="newOwner">The new owner of the copy</param>
        /// <param name="copyProtocol">The protocol for copying</param>
        [GeneratedCode("AR", "")]
        protected ModeAccessPoint(ModeAccessPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <inheritdoc/>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IModeAccessPointIdent> Ident
        {
            get
            {
                this.identDescriptor = this.identDescriptor ?? new CreateablePropertyDescriptor<IModeAccessPointIdent, ModeAccessPointIdent>();
                if (!this.identDescriptor.IsInitialized)
                {
                    this.identDescriptor.Initialize(this, ModeAccessPoint.IdentStatic, () => new ModeAccessPointIdent(ElementNameHelper.CreateNewDefaultName(this, nameof(this.Ident)), this), true, false);
                }

                return this.identDescriptor;
            }
        }

        /// <inheritdoc/>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic IdentStatic
        {
            get
            {
                IPropertyDescriptorStatic semanticProperties = ModeAccessPointStatic.Ident;
                if (semanticProperties is null)
                {
                    semanticProperties = new PropertyDescriptorStatic("Ident");
                    ModeAccessPointStatic.Ident = semanticProperties;
                }

                return semanticProperties;
            }
        }

        /// <inheritdoc/>
        [GeneratedCode("AR", "")]
        public ModeAccessPointDescriptors.IModeGroupIrefDescriptor ModeGroupIref
        {
            get
            {
                this.modeGroupIrefDescriptor = this.modeGroupIrefDescriptor ?? new ModeGroupIrefDescriptor();
                if (!this.modeGroupIrefDescriptor.IsInitialized)
                {
                    this.modeGroupIrefDescriptor.Initialize(this, ModeAccessPoint.ModeGroupIrefStatic, true, false);
                }

                return this.modeGroupIrefDescriptor;
            }
        }

        /// <inheritdoc/>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ModeGroupIrefStatic
        {
            get
            {
                IPropertyDescriptorStatic semanticProperties = ModeAccessPointStatic.ModeGroupIref;
                if (semanticProperties is null)
                {
                    semanticProperties = new PropertyDescriptorStatic("ModeGroupIref");
                    ModeAccessPointStatic.ModeGroupIref = semanticProperties;
                }

                return semanticProperties;
            }
        }

        /// <inheritdoc/>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                this.variationPointDescriptor = this.variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!this.variationPointDescriptor.IsInitialized)
                {
                    this.variationPointDescriptor.Initialize(this, ModeAccessPoint.VariationPointStatic, () => new VariationPoint(this), true, false);
                }

                return this.variationPointDescriptor;
            }
        }

        /// <inheritdoc/>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic
        {
            get
            {
                IPropertyDescriptorStatic semanticProperties = ModeAccessPointStatic.VariationPoint;
                if (semanticProperties is null)
                {
                    semanticProperties = new PropertyDescriptorStatic("VariationPoint");
                    ModeAccessPointStatic.VariationPoint = semanticProperties;
                }

                return semanticProperties;
            }
        }

        /// <summary>
        /// <see cref="IBaseElement.CreateElementForCopy"/>
        /// </summary>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ModeAccessPoint(this, newOwner, copyProtocol);
        }

        /// <inheritdoc/>
        public override void ReadFromXml(
            XElement node,
            ref uint atElement,
            XmlReadProtocol protocol,
            bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement childElement;

            childElement = node.Element(node.Name.Namespace + "IDENT");
            if (childElement != null)
            {
                if (this.Ident.Value is null)
                {
                    this.Ident.SetNew();
                    this.Ident.Value.Uuid.Set(null);
                }

                ((ARObject)this.Ident.Value).ReadFromXml(childElement, ref atElement, protocol);
            }
            else
            if (clearNonSplits && this.Ident.Value != null)
            {
                this.Ident.Clear();
            }

            childElement = node.Element(node.Name.Namespace + "MODE-GROUP-IREF");
            if (childElement is not null)
            {
                childElement = childElement.Elements().FirstOrDefault();
                if (childElement is not null)
                {
                    switch (childElement.Name.LocalName)
                    {
                        case "P-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF":
                            if (this.ModeGroupIref.Value is not PModeGroupInAtomicSwcInstanceRef)
                            {
                                this.ModeGroupIref.SetNewPModeGroupInAtomicSwcInstanceRef();
                            }

                            ((ARObject)this.ModeGroupIref.Value).ReadFromXml(childElement, ref atElement, protocol);
                            break;
                        case "R-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF":
                            if (this.ModeGroupIref.Value is not RModeGroupInAtomicSWCInstanceRef)
                            {
                                this.ModeGroupIref.SetNewRModeGroupInAtomicSWCInstanceRef();
                            }

                            ((ARObject)this.ModeGroupIref.Value).ReadFromXml(childElement, ref atElement, protocol);
                            break;
                        default:
                            break;
                    }
                }
                else
                if (clearNonSplits && this.ModeGroupIref.Value != null)
                {
                    this.ModeGroupIref.Clear();
                }
            }
            else
            if (clearNonSplits && this.ModeGroupIref.Value != null)
            {
                this.ModeGroupIref.Clear();
            }

            childElement = node.Element(node.Name.Namespace + "VARIATION-POINT");
            if (childElement != null)
            {
                if (this.VariationPoint.Value is null)
                {
                    this.VariationPoint.SetNew();
                }

                ((ARObject)this.VariationPoint.Value).ReadFromXml(childElement, ref atElement, protocol);
            }
            else
            if (clearNonSplits && this.VariationPoint.Value != null)
            {
                this.VariationPoint.Clear();
            }
        }

        /// <summary>
        /// <see cref="IXmlSerializable.WriteToXml"/>
        /// </summary>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;

            this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());

            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (this.Ident.Value is not null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Ident)))
                {
                    writer.WriteStartElement("IDENT");
                    this.Ident.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    writer.WriteEndElement();
                }
            }

            if (this.ModeGroupIref.Value is not null && writeNonSplits)
            {
                writer.WriteStartElement("MODE-GROUP-IREF");
                if (this.ModeGroupIref.Value.GetType() == typeof(PModeGroupInAtomicSwcInstanceRef))
                {
                    writer.WriteStartElement("P-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF");
                }
                else if (this.ModeGroupIref.Value.GetType() == typeof(RModeGroupInAtomicSWCInstanceRef))
                {
                    writer.WriteStartElement("R-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF");
                }

                this.ModeGroupIref.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }

            if (this.VariationPoint.Value is not null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.VariationPoint)))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    this.VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    writer.WriteEndElement();
                }
            }
        }

        #region Splittable

        /// <inheritdoc />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        /// <inheritdoc />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

        /// <inheritdoc />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        /// <inheritdoc />
        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        /// <inheritdoc />
        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

        /// <inheritdoc />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                this.autosarProjectFileRefsDescriptor = this.autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
                if (!this.autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    this.autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true, null, null);
                }

                return this.autosarProjectFileRefsDescriptor;
            }
        }

        /// <inheritdoc />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get
            {
                IListDescriptorStatic semanticProperties = ModeAccessPointStatic.AutosarProjectFileRefs;
                if (semanticProperties is null)
                {
                    semanticProperties = new ListDescriptorStatic("AutosarProjectFileRefs");
                    ModeAccessPointStatic.AutosarProjectFileRefs = semanticProperties;
                }

                return semanticProperties;
            }
        }

        /// <inheritdoc />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
        {
            get
            {
                this.activeSplitCarrierRefDescriptor = this.activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!this.activeSplitCarrierRefDescriptor.IsInitialized)
                {
                    this.activeSplitCarrierRefDescriptor.Initialize(this, ModeAccessPoint.ActiveSplitCarrierRefStatic, false, false, null, this.CheckSetActiveSplitCarrierRef);
                }

                return this.activeSplitCarrierRefDescriptor;
            }
        }

        /// <inheritdoc />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get
            {
                IPropertyDescriptorStatic semanticProperties = ModeAccessPointStatic.ActiveSplitCarrierRef;
                if (semanticProperties is null)
                {
                    semanticProperties = new PropertyDescriptorStatic("ActiveSplitCarrierRef");
                    ModeAccessPointStatic.ActiveSplitCarrierRef = semanticProperties;
                }

                return semanticProperties;
            }
        }

        /// <inheritdoc />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                this.mainSplitCarrierRefDescriptor = this.mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!this.mainSplitCarrierRefDescriptor.IsInitialized)
                {
                    this.mainSplitCarrierRefDescriptor.Initialize(this, ModeAccessPoint.MainSplitCarrierRefStatic, false, false, null, this.CheckSetMainSplitCarrierRef);
                }

                return this.mainSplitCarrierRefDescriptor;
            }
        }

        /// <inheritdoc />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get
            {
                IPropertyDescriptorStatic semanticProperties = ModeAccessPointStatic.MainSplitCarrierRef;
                if (semanticProperties is null)
                {
                    semanticProperties = new PropertyDescriptorStatic("MainSplitCarrierRef");
                    ModeAccessPointStatic.MainSplitCarrierRef = semanticProperties;
                }

                return semanticProperties;
            }
        }

        /// <inheritdoc />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
        {
            get
            {
                this.readableSplitKeyDescriptor = this.readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>();
                if (!this.readableSplitKeyDescriptor.IsInitialized)
                {
                    this.readableSplitKeyDescriptor.Initialize(this, ModeAccessPoint.ReadableSplitKeyStatic, this.InternalReadableSplitKey, false, this.InternalReadableSplitKeyNotificationDescriptors);
                }

                return this.readableSplitKeyDescriptor;
            }
        }

        /// <inheritdoc />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get
            {
                IReadOnlyPropertyDescriptorStatic semanticProperties = ModeAccessPointStatic.ReadableSplitKey;
                if (semanticProperties is null)
                {
                    semanticProperties = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
                    ModeAccessPointStatic.ReadableSplitKey = semanticProperties;
                }

                return semanticProperties;
            }
        }

        /// <inheritdoc />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                this.uniqueAutosarProjectFileAssignmentDescriptor = this.uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, this.HasUniqueAutosarProjectFile, false, null);
                }

                return this.uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        /// <inheritdoc />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            get
            {
                IReadOnlyPropertyDescriptorStatic semanticProperties = CollectableElementStatic.UniqueAutosarProjectFileAssignment;
                if (semanticProperties is null)
                {
                    semanticProperties = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
                    CollectableElementStatic.UniqueAutosarProjectFileAssignment = semanticProperties;
                }

                return semanticProperties;
            }
        }

        /// <inheritdoc />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if (this.AutosarProjectFileRefs.Any() || !this.IsSplitable)
            {
                return this.AutosarProjectFileRefs;
            }
            else
            {
                return base.GetAutosarProjectFileRefs();
            }
        }

        /// <inheritdoc />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
        }

        /// <inheritdoc />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return this.GetAutosarProjectFileRefs().Contains(file);
        }

        /// <inheritdoc />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }

        /// <inheritdoc />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }

        /// <inheritdoc />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }

        /// <inheritdoc />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }

        /// <inheritdoc />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile(this, target);
        }

        /// <inheritdoc />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }

        /// <inheritdoc />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }

        /// <inheritdoc />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier
        {
            get { return this.Owner as ISplitCarrier; }
        }

        /// <inheritdoc />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Add(target);
        }

        /// <inheritdoc />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Remove(target);
        }

        /// <inheritdoc />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return this.AutosarProjectFileRefs;
        }

        /// <summary>
        /// Inits the splittable arxml file.
        /// </summary>
        /// <remarks>Only the main file should be used!</remarks>
        /// <param name="suppressEvent"><c>true</c> to suppress event messages otherwise, <c>false</c>.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (this.IsSplitable)
            {
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }

        /// <inheritdoc />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach (IAutosarProjectFile container in this.GetAutosarProjectFileRefs())
            {
                container.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }

            base.DeleteElement();
        }

        /// <inheritdoc />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            this.AutosarProjectFileRefs.Clear();
        }

        /// <inheritdoc />
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            if (this.Owner != null && this.IsSplitable)
            {
                Splittables.StoreForMove(this);
            }

            return base.TrySetOwner(value);
        }

        /// <summary>
        /// <see cref="IBaseElement.InternalFireStructureChangedToAutosarProjectFiles"/>
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (this.IsSplitable)
            {
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }

        /// <summary>
        /// Deletes the non split properties.
        /// </summary>
        /// <param name="splitKeyList">A list that contains the names of the split properties.</param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(this.Ident))
            {
                this.Ident.Clear();
            }

            if (!splitKeyList.Contains(this.ModeGroupIref))
            {
                this.ModeGroupIref.Clear();
            }

            if (!splitKeyList.Contains(this.VariationPoint))
            {
                this.VariationPoint.Clear();
            }
        }

        /// <summary>
        /// Indicates if the given node has non split properties.
        /// </summary>
        /// <param name="node">The current xml node.</param>
        /// <param name="splitKeyList">A list that contains the names of the split properties.</param>
        /// <returns>
        /// True if the node contains a non split properties, otherwise false.
        /// </returns>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains("IDENT") && node.Element(node.Name.Namespace + "IDENT") != null)
            {
                return true;
            }

            if (!splitKeyList.Contains("MODE-GROUP-IREF") && node.Element(node.Name.Namespace + "MODE-GROUP-IREF") != null)
            {
                return true;
            }

            if (!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Indicates if this element has non split properties.
        /// </summary>
        /// <param name="splitKeyList">A list that contains the names of the split properties.</param>
        /// <returns>
        /// True if the node contains a non split properties, otherwise false.
        /// </returns>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains(this.Ident) && this.Ident.Value != null)
            {
                return true;
            }

            if (!splitKeyList.Contains(this.ModeGroupIref) && this.ModeGroupIref.Value != null)
            {
                return true;
            }

            if (!splitKeyList.Contains(this.VariationPoint) && this.VariationPoint.Value != null)
            {
                return true;
            }

            return false;
        }

        /// <inheritdoc />
        public override bool IsSplitable
        {
            get { return this.Owner != null && ((BaseElement)this.Owner).IsSplitable; }
        }

        /// <summary>
        /// Fills the key names.
        /// </summary>
        /// <param name="splitKeyList">A list that contains the names of the split properties.</param>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.Ident);
            splitKeyList.Add(this.VariationPoint);
        }

        /// <summary>
        /// Parses the split key from xml.
        /// </summary>
        /// <param name="owner">The owner of the current node.</param>
        /// <param name="node">The current node.</param>
        /// <returns>
        /// The string which represents the split key i.e. ShortName of the element.
        /// </returns>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string value = string.Empty;
            string temp;

            temp = node.Element(node.Name.Namespace + "IDENT")?.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!string.IsNullOrEmpty(temp))
            {
                value = temp;
            }

            temp = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!string.IsNullOrEmpty(temp))
            {
                value = value + "," + temp;
            }

            return value;
        }

        /// <inheritdoc />
        public override string SplitKey()
        {
            string value = string.Empty;
            string temp;

            temp = this.Ident.Value?.ShortName.Value;
            if (!string.IsNullOrEmpty(temp))
            {
                value = temp;
            }

            temp = this.VariationPoint.Value?.ShortLabel.Value;
            if (!string.IsNullOrEmpty(temp))
            {
                value = value + "," + temp;
            }

            return value;
        }

        /// <summary>
        /// Handles the special cases for the delete of non split properties.
        /// </summary>
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();

            ((ARObject)this.Ident.Value)?.DeleteNonSplitProperties();

            ((ARObject)this.VariationPoint.Value)?.DeleteNonSplitProperties();
        }

        /// <summary>
        /// Gets the descriptor instances that will be used for forwarding PropertyChanged events of underlying descriptors.
        /// </summary>
        /// <returns>An enumeration of IBaseDescriptor instances for which PropertyChange events should be forwarded for.</returns>
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var properties = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();

            if (this.Ident.Value != null)
            {
                properties.Add(this.Ident.Value.ShortName);
            }

            if (this.VariationPoint.Value != null)
            {
                properties.Add(this.VariationPoint.Value.ShortLabel);
            }

            return properties;
        }
        #endregion Splittable

        /// <summary>
        /// Descriptor for the mode group instance reference.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataContract]
        internal class ModeGroupIrefDescriptor : PropertyDescriptor<IModeGroupInAtomicSwcInstanceRef, ModeGroupInAtomicSwcInstanceRef>, ModeAccessPointDescriptors.IModeGroupIrefDescriptor
        {
            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(IPModeGroupInAtomicSwcInstanceRef), () => this.SetNewPModeGroupInAtomicSwcInstanceRef(), this.CheckSetNewPModeGroupInAtomicSwcInstanceRef);
                    yield return new CreationDelegate(typeof(IRModeGroupInAtomicSWCInstanceRef), () => this.SetNewRModeGroupInAtomicSWCInstanceRef(), this.CheckSetNewRModeGroupInAtomicSWCInstanceRef);
                }
            }

            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public IPModeGroupInAtomicSwcInstanceRef SetNewPModeGroupInAtomicSwcInstanceRef(bool configure = false)
            {
                IPModeGroupInAtomicSwcInstanceRef value;
                BaseElement.EvaluateResultForException(this.TrySetNewPModeGroupInAtomicSwcInstanceRef(out value, configure));
                return value;
            }

            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewPModeGroupInAtomicSwcInstanceRef(out IPModeGroupInAtomicSwcInstanceRef value, bool configure = false)
            {
                return base.TrySetNewGeneric<PModeGroupInAtomicSwcInstanceRef, IPModeGroupInAtomicSwcInstanceRef>(() => new PModeGroupInAtomicSwcInstanceRef((ModeAccessPoint)this.Owner), null, out value, configure);
            }

            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewPModeGroupInAtomicSwcInstanceRef()
            {
                return base.CheckSetNewGeneric(null);
            }

            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public IRModeGroupInAtomicSWCInstanceRef SetNewRModeGroupInAtomicSWCInstanceRef(bool configure = false)
            {
                IRModeGroupInAtomicSWCInstanceRef value;
                BaseElement.EvaluateResultForException(this.TrySetNewRModeGroupInAtomicSWCInstanceRef(out value, configure));
                return value;
            }

            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewRModeGroupInAtomicSWCInstanceRef(out IRModeGroupInAtomicSWCInstanceRef value, bool configure = false)
            {
                return base.TrySetNewGeneric<RModeGroupInAtomicSWCInstanceRef, IRModeGroupInAtomicSWCInstanceRef>(() => new RModeGroupInAtomicSWCInstanceRef((ModeAccessPoint)this.Owner), null, out value, configure);
            }

            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewRModeGroupInAtomicSWCInstanceRef()
            {
                return base.CheckSetNewGeneric(null);
            }
        }
    }
}
