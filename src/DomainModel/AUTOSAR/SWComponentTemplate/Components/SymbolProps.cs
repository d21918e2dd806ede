namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SecurityExtractTemplate;
    using System.Collections.Specialized;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;

    /// <summary>
    /// This semantic element specifies the symbol used in providing the build time post-build selectable value set for variable BSW driver settings. The symbol is defined and provisioned in the ECU configuration (see section 3.4).
    /// </summary>
    /// <remarks>
    /// Tags: atp.recommendedPackage=SymbolProps
    /// Created from meta class R4.2::AUTOSAR::SWComponentTemplate::Components::SymbolProps.
    /// </remarks>
    [DataContract(IsReference = true)]
    [ContextIDAttribute(101, 700, 133)]
    public class SymbolProps : ImplementationProps, ISymbolProps
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SymbolProps"/> class.
        /// </summary>
        /// <param name="owner">The <see cref="IBaseElement"/> object this class belongs to.</param>
        [GeneratedCode("AR", "")]
        public SymbolProps(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get { return "SymbolProps"; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SymbolProps"/> class.
        /// </summary>
        /// <param name="name">The name of the element.</param>
        /// <param name="owner">The <see cref="IBaseElement"/> object this class belongs to.</param>
        [GeneratedCode("AR", "")]
        public SymbolProps(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SymbolProps"/> class by using a source object.
        /// </summary>
        /// <param name="source">The source object to use.</param>
        /// <param name="newOwner">The <see cref="IBaseElement"/> object this class belongs to.</param>
        /// <param name="copyProtocol">The <see cref="ICopyProtocol"/> object that provides the actual copy semantics.</param>
        [GeneratedCode("AR", "")]
        protected SymbolProps(SymbolProps source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Creates a copy of this Entity.
        /// </summary>
        /// <param name="newOwner">The new owner.</param>
        /// <param name="copyProtocol">The <see cref="ICopyProtocol" /> object that provides the actual copy semantics.</param>
        /// <returns>
        /// Returns the new copy of this object.
        /// </returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SymbolProps(this, newOwner, copyProtocol);
        }

        #endregion // Constructors

        /// <summary>
        /// Initializes from Xml.
        /// </summary>
        /// <param name="node">The node to read the children etc from, which is not the own node.</param>
        /// <param name="atElement">The Element count which is increased for each Element read.</param>
        /// <param name="protocol">The <see cref="XmlReadProtocol"/> object that provides services to read the Xml file.</param>
        /// <param name="clearNonSplits">a flag indicating whether to clear the content of the currently not available splits.</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
        }


        /// <summary>
        /// Writes the content of this class into an XmlWriter
        /// </summary>
        /// <param name="writer">the XmlWriter to write to </param>
        /// <param name="autosarProjectFile">The physical target file</param>
        /// <param name="writeNonSplits">flag indicating whether to write the element which is not assigned to a split AutosarProjectFile</param>
        /// <param name="splitKeyList">list of identifiers used for generating split keys for group elements</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;

            splitKeyList = new HashSet<IBaseDescriptor>();

            FillSplitKeyList(splitKeyList);

            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
        }

        #region Properties

        #region AutosarProjectFileRefs

        /// <summary>
        /// A element can be set in one or more different <see cref="IAutosarProjectFile"/> child element. This allows to split the model into different ECUExtracts.
        /// If the element is not set or the list is empty - the element is considered to be be set in all ECUExtracts (for contribution to architecture compositions).
        /// Tags: atp.Status=draft atp.Splitkey=autosarProjectFileRefs
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                this.autosarProjectFileRefsDescriptor = this.autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();

                if (!this.autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    this.autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true);
                }

                return this.autosarProjectFileRefsDescriptor;
            }
        }

        /// <summary>
        /// Gets the element descriptor for the property.
        /// </summary>
        /// <value>The list descriptor.</value>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get
            {
                var result = SymbolPropsStatic.AutosarProjectFileRefs;

                if (result == null)
                {
                    result = new ListDescriptorStatic("AutosarProjectFileRefs");
                    SymbolPropsStatic.AutosarProjectFileRefs = result;
                }

                return result;
            }
        }

        #endregion AutosarProjectFileRefs

        #region ActiveSplitCarrierRef

        /// <summary>
        /// Gets the element descriptor for the property.
        /// </summary>
        /// <value>The property descriptor.</value>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get
            {
                var result = SymbolPropsStatic.ActiveSplitCarrierRef;

                if (result == null)
                {
                    result = new PropertyDescriptorStatic("ActiveSplitCarrierRef");
                    SymbolPropsStatic.ActiveSplitCarrierRef = result;
                }

                return result;
            }
        }

        #endregion ActiveSplitCarrierRef

        #region MainSplitCarrierRef

        /// <summary>
        /// Defines where the element is in the split model.
        /// Tags: atp.Status=draft atp.Splitkey=mainSplitCarrierRef
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                this.mainSplitCarrierRefDescriptor = this.mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();

                if (!this.mainSplitCarrierRefDescriptor.IsInitialized)
                {
                    this.mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, this.CheckSetMainSplitCarrierRef);
                }

                return this.mainSplitCarrierRefDescriptor;
            }
        }

        /// <summary>
        /// Gets the element descriptor for the property.
        /// </summary>
        /// <value>The property descriptor.</value>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get
            {
                var result = SymbolPropsStatic.MainSplitCarrierRef;

                if (result == null)
                {
                    result = new PropertyDescriptorStatic("MainSplitCarrierRef");
                    SymbolPropsStatic.MainSplitCarrierRef = result;
                }

                return result;
            }
        }

        #endregion MainSplitCarrierRef

        #region ReadableSplitKey

        /// <summary>
        /// Gets the element descriptor for the property.
        /// </summary>
        /// <value>The property descriptor.</value>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get
            {
                var result = SymbolPropsStatic.ReadableSplitKey;

                if (result == null)
                {
                    result = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
                    SymbolPropsStatic.ReadableSplitKey = result;
                }

                return result;
            }
        }

        #endregion ReadableSplitKey

        #region UniqueAutosarProjectFileAssignment

        /// <summary>
        /// determines whether only one autosarProjectFile points to this or each of its direct children
        /// Tags: atp.Status=draft atp.Splitkey=uniqueAutosarProjectFileAssignment
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                this.uniqueAutosarProjectFileAssignmentDescriptor = this.uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();

                if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile(), false);
                }

                return this.uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        /// <summary>
        /// Gets the element descriptor for the property.
        /// </summary>
        /// <value>The property descriptor.</value>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            get
            {
                var result = CollectableElementStatic.UniqueAutosarProjectFileAssignment;

                if (result == null)
                {
                    result = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
                    CollectableElementStatic.UniqueAutosarProjectFileAssignment = result;
                }

                return result;
            }
        }

        #endregion UniqueAutosarProjectFileAssignment

        #endregion Properties

        /// <summary>
        /// returns the AR package, if any is specified
        /// </summary>
        /// <returns>The AutosarProjectFileRefs List or empty</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            return this.AutosarProjectFileRefs.Any() || !IsSplitable ? this.AutosarProjectFileRefs : base.GetAutosarProjectFileRefs();
        }

        /// <summary>
        /// returns the determined assignment status
        /// </summary>
        /// <returns>The determined assignment status</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
        }

        /// <summary>
        /// Returns true if the given autosarProjectFile is referenced <br />
        /// If the <see cref="IAutosarProjectFile" /> is not considered in the list and the element is not set in a specific <see cref="IAutosarProjectFile" /> <br />
        /// - so it is considered to be set in all <see cref="IAutosarProjectFile" />s - <br />
        /// it is assumed to belong to each <see cref="IAutosarProjectFile" />.
        /// </summary>
        /// <param name="file">The <see cref="IAutosarProjectFile" /> to check the belonging for</param>
        /// <returns>True if the given <see cref="IAutosarProjectFile" /> is referenced or if no specific <see cref="IAutosarProjectFile" /> is set</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return this.GetAutosarProjectFileRefs().Contains(file);
        }

        /// <summary>
        /// Moves this Splittable and all its Splittable children
        /// from the source <see cref="IAutosarProjectFile"/> to the target <see cref="IAutosarProjectFile"/>.
        /// </summary>
        /// <param name="source">The source <see cref="IAutosarProjectFile"/></param>
        /// <param name="target">The target <see cref="IAutosarProjectFile"/></param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }

        /// <summary>
        /// Determines if the action <see cref="MoveToAutosarProjectFile"/> is valid for the given parameters.
        /// </summary>
        /// <param name="source">The source <see cref="IAutosarProjectFile"/></param>
        /// <param name="target">The target <see cref="IAutosarProjectFile"/></param>
        /// <returns>The result of the check.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }

        /// <summary>
        /// Moves this Splittable to the given <see cref="IAutosarProjectFile"/> without considering any children.
        /// If all children shall be moved with this object use <see cref="MoveToAutosarProjectFile"/> that requires a source <see cref="IAutosarProjectFile"/>
        /// </summary>
        /// <param name="target">The target <see cref="IAutosarProjectFile"/></param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }

        /// <summary>
        /// Determines if the action <see cref="MoveToThisAutosarProjectFileOnly"/> is valid for the given parameters.
        /// </summary>
        /// <param name="target">The target <see cref="IAutosarProjectFile"/></param>
        /// <returns>The result of the check.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }

        /// <summary>
        /// Adds this Splittable to the given target <see cref="IAutosarProjectFile"/> without further effects.
        /// An information is logged in case the Splittable is already part of the given target <see cref="IAutosarProjectFile"/>.
        /// The object is independent from being already a child of an existing split and can always be used
        /// for the creation of a new split. Test this by using the method <see cref="CanAddSplitToAutosarProjectFile"/>.
        /// </summary>
        /// <param name="target">The target <see cref="IAutosarProjectFile"/></param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile(this, target, null, Guid.Empty);
        }

        /// <summary>
        /// Determines if the action <see cref="AddSplitToAutosarProjectFile"/> is valid for the given parameters.
        /// </summary>
        /// <param name="target">The target <see cref="IAutosarProjectFile"/></param>
        /// <returns>The result of the check.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }

        /// <summary>
        /// Gets the most appropriate <see cref="IAutosarProjectFile"/> for a new child object from this <see cref="IAutosarProjectFile" />
        /// </summary>
        /// <returns>The most appropriate <see cref="IAutosarProjectFile"/> for the new child object</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }

        /// <summary>
        /// Gets the owner as split carrier if available
        /// </summary>
        /// <value>The owner split carrier</value>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier
        {
            get
            {
                return this.Owner as ISplitCarrier;
            }
        }

        /// <summary>
        /// Set a further autosarProjectFile assignment for a splittable element
        /// </summary>
        /// <param name="target">The target <see cref="IAutosarProjectFile"/></param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Add(target);
        }

        /// <summary>
        /// Remove an autosarProjectFile assignment for a splittable element
        /// </summary>
        /// <param name="target">The target <see cref="IAutosarProjectFile"/></param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Remove(target);
        }

        /// <summary>
        /// Gets the <see cref="IAutosarProjectFile" />s this splittable is assigned to
        /// </summary>
        /// <returns>The <see cref="IAutosarProjectFile" />s this splittable is assigned to</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return this.AutosarProjectFileRefs;
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (IsSplitable)
            {
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            // notify the autosarProjectFiles
            foreach (IAutosarProjectFile autosarProjectFile in GetAutosarProjectFileRefs())
            {
                autosarProjectFile.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }

            base.DeleteElement();
        }

        /// <summary>
        /// Calls an op. after deep copy. <br />
        /// </summary>
        /// <param name="copyProtocol">Object that takes over some copy aspects.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);

            this.AutosarProjectFileRefs.Clear();
        }

        /// <summary>
        /// Sets the owner only if this is safe - does all necessary checks and must be overwritten
        /// </summary>
        /// <param name="value">The value to be set</param>
        /// <returns>True if successful set, else false</returns>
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
        /// Called by <see cref="Splittables.FireStructureChangedToAutosarProjectFiles" />. Can be overwritten and will be called for each
        /// <see cref="ISplittable" /> inside a container. So it is not defined whether called for container or for each <see cref="ISplittable" />.
        /// The derived class shall fire the <see cref="IAutosarProjectFile.StructureChanged" /> event <br />
        /// - only on top-level if children shall be considered - <br />
        /// - for each child of a list - <br />
        /// - for each child of a container - <br />
        /// - else on itself.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (IsSplitable)
            {
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }

        /// <summary>
        /// Gets a value indicating whether this element is splitable (contains the split relevant elements)
        /// </summary>
        /// <value>
        /// <c>true</c> if this element is splitable; otherwise, <c>false</c>.
        /// </value>
        public override bool IsSplitable
        {
            get
            {
                if (Owner != null)
                {
                    if (this.Owner is IImplementationDataType || this.Owner is IAtomicSwComponentType || this.Owner is IPortInterface ||
                        this.Owner is ISecurityEventDefinition)
                    {
                        return Owner.IsSplitable;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Fills the split key list.
        /// </summary>
        /// <param name="splitKeyList">The split key list to fill.</param>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
        }

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            return node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
        }

        /// <summary>
        /// Gets the split key.
        /// </summary>
        /// <returns>Returns the split key</returns>
        public override string SplitKey()
        {
            return this.ShortName.Value;
        }
    }
}
