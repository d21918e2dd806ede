using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.Deployment.Process;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ExecutionManifest;
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using EntityDescriptors = torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using Xml = torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;


namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration
{
    /// <summary>
    /// Represents a reference to a mode declaration group. Reference is an attribute
    /// (ModeDeclarationGroupPrototype.typeRef).
    /// </summary>
    [ContextID(101, 700, 168)]

    [DataContract(IsReference = true)]
    public class ModeDeclarationGroupPrototype : Identifiable,
         ISupportsDependencyDeletion 
       , IModeDeclarationGroupPrototype    
       , ISplitCarrier 
       , ISplittable 

    {
        #region Properties
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private EntityDescriptors.PrimitiveDescriptor<SwCalibrationAccessEnum> swCalibrationAccessDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order=Int32.MaxValue - 3 )]
        private EntityDescriptors.ARPropertyDescriptor<IModeDeclarationGroup> typeTrefDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private EntityDescriptors.CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        /// <summary>
        /// Sets the reference to the <see ref="IModeDeclarationGroup">Mode declaration group</see> 
        /// that this mode declaration group prototype represents.
        /// </summary>
        /// <returns>A <see ref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult" /> object containing the possible errors</returns>
        /// <exception cref="torneTec.ZalmeRa.DomainModel.Exceptions.UserCanceledOperationException">The operation is aborted by the user.</exception>
        public ElementCheckResult TrySetTypeTref(IModeDeclarationGroup value)
        {
            if (value == TypeTref.Value)
            {
                return ElementCheckResult.Empty;
            }

            IEnumerable<IRModeInAtomicSwcInstanceRef> cleanupRefs = GetModeIrefsToCleanup(value);
            if (GetProject().DeleteElementsForComfortableAccess(cleanupRefs, DeletionConfirmationMode.AsHint))
            {
                return TypeTref.TrySet(value, null);
            }
            else
            {
                return new ElementCheckResult(() => SoftwareSystemsMessages.UserCanceledOperationMessage(), () => new Exceptions.UserCanceledOperationException());
            }
        }

        private IEnumerable<IRModeInAtomicSwcInstanceRef> GetModeIrefsToCleanup(IModeDeclarationGroup newTypeTref)
        {
            foreach (IRModeInAtomicSwcInstanceRef modeIref in ReferringEntities.OfType<IRModeInAtomicSwcInstanceRef>())
            {
                // clean up every reference if newTypeTref is null OR if reference targets an element that is not contained by the new type reference
                if (newTypeTref == null || (modeIref.TargetModeDeclarationRef.Value != null && modeIref.TargetModeDeclarationRef.Value.Owner != newTypeTref))
                {
                    yield return modeIref;
                }
            }
        }

        /// <summary>
        /// Gets the type of this prototype.
        /// </summary>
        public IIdentifiable GetPrototypeType()
        {
            return TypeTref.Value;
        }

        /// <summary>
        /// Checks if this element is compatible with the specified other element.
        /// </summary>
        /// <param name="receiver">The other element.</param>
        /// <param name="result">The result.</param>
        /// <returns>True, if this element is compatible with the specified other element.</returns>
        public bool CheckIsCompatible(IModeDeclarationGroupPrototype receiver, IList<RawMessage> result, IModeDeclarationGroupPrototypeMapping mapping)
        {
            if ((TypeTref.Value == null) && (receiver.TypeTref.Value == null))
            {
                return true;
            }

            if (TypeTref.Value == null)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.ModeGroupWithoutTypeMessage(Owner, this));
                }

                return false;
            }

            if (receiver.TypeTref.Value == null)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.ModeGroupWithoutTypeMessage(((IBaseElement)receiver).Owner, receiver));
                }

                return false;
            }

            return TypeTref.Value.CheckIsCompatible(receiver.TypeTref.Value, result, mapping) && (result == null || result.Count == 0);
        }

        /// <summary>
        /// Gets the elements that are referring to this prototype.
        /// </summary>
        public IEnumerable<IBaseElement> GetDeletionDependencies()
        {
            foreach (IBaseElement referrer in base.ReferringEntities)
            {
                if (referrer is IModeSwitchSenderComSpec)
                {
                    yield return referrer;
                }
                else if (referrer is IModeGroupInAtomicSwcInstanceRef)
                {
                    if (referrer.Owner is IModeSwitchPoint)
                    {
                        yield return referrer.Owner;
                    }
                    else if (referrer.Owner is IModeAccessPoint)
                    {
                        yield return referrer.Owner;
                    }
                }
                else if (referrer is IRModeInAtomicSwcInstanceRef)
                {
                    if (referrer.Owner is IRTEEvent)
                    {
                        yield return referrer;
                    }
                }
                else if (referrer is IModeInProcessInstanceRef)
                {
                    if (referrer.Owner is IExecutionDependency)
                    {
                        yield return referrer.Owner;
                    }
                }
                else if (referrer is IFunctionGroupStateInFunctionGroupSetInstanceRef)
                {
                    yield return referrer;
                }
            }
        }
        #endregion
#region Constructors
        /// <summary>
        /// Creates a new instance of type ModeDeclarationGroupPrototype. Generates a new default unique name by calling ElementNameHelper.CreateNewDefaultName.
        /// </summary>
        /// <param name="owner">Element to set as a <see ref="BaseElement" /> owner of this object.</param>
        [GeneratedCode("AR", "")]
        public ModeDeclarationGroupPrototype(BaseElement owner) :
            this(ElementNameHelper.CreateNewDefaultName(owner,DefaultName), owner)
        {
        }

        /// <summary>
        /// Defines the default name for objects created without a name.
        /// </summary>
        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "ModeDeclarationGroupPrototype";
            }
        }

        /// <summary>
        /// Creates a new instance of type ModeDeclarationGroupPrototype with the specified name.
        /// </summary>
        /// <param name="name">Name of the new element</param>
        /// <param name="owner">Element to set as a <see ref="BaseElement" /> owner of this object.</param>
        [GeneratedCode("AR", "")]
        public ModeDeclarationGroupPrototype(string name, BaseElement owner) : base(name, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the class as a deep copy of an existing one
        /// </summary>
        /// <param name="source">The source element</param>
        /// <param name="newOwner">The owner of the copied element</param>
        /// <param name="copyProtocol">The copy protocol</param>
        [GeneratedCode("AR", "")]
        protected ModeDeclarationGroupPrototype(ModeDeclarationGroupPrototype source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source,newOwner,copyProtocol)
        {
        }
        #endregion

        #region Properties

        [GeneratedCode("AR", "")]
        public EntityDescriptors.IPrimitiveDescriptor<SwCalibrationAccessEnum> SwCalibrationAccess
        {
            get
            {
                this.swCalibrationAccessDescriptor = this.swCalibrationAccessDescriptor ?? new EntityDescriptors.PrimitiveDescriptor<SwCalibrationAccessEnum>();
                if (!this.swCalibrationAccessDescriptor.IsInitialized)
                {
                    this.swCalibrationAccessDescriptor.Initialize(this, SwCalibrationAccessStatic);
                }
                return swCalibrationAccessDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static EntityDescriptors.IPrimitiveDescriptorStatic SwCalibrationAccessStatic
        {
            get
            {
                return ModeDeclarationGroupPrototypeStatic.SwCalibrationAccess = ModeDeclarationGroupPrototypeStatic.SwCalibrationAccess ?? new EntityDescriptors.PrimitiveDescriptorStatic("SwCalibrationAccess");
            }
        }

        [GeneratedCode("AR", "")]
        public EntityDescriptors.IARPropertyDescriptor<IModeDeclarationGroup> TypeTref
        {
            get
            {
                this.typeTrefDescriptor = this.typeTrefDescriptor ?? new EntityDescriptors.ARPropertyDescriptor<IModeDeclarationGroup>();
                if (!this.typeTrefDescriptor.IsInitialized)
                {
                    this.typeTrefDescriptor.Initialize(this, TypeTrefStatic);
                }
                return typeTrefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static EntityDescriptors.IPropertyDescriptorStatic TypeTrefStatic
        {
            get
            {
                return ModeDeclarationGroupPrototypeStatic.TypeTref = ModeDeclarationGroupPrototypeStatic.TypeTref ?? new EntityDescriptors.PropertyDescriptorStatic("TypeTref");
            }
        }

        [GeneratedCode("AR", "")]
        public EntityDescriptors.ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                this.variationPointDescriptor = this.variationPointDescriptor ?? new EntityDescriptors.CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!this.variationPointDescriptor.IsInitialized)
                {
                    this.variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this));
                }
                return variationPointDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static EntityDescriptors.IPropertyDescriptorStatic VariationPointStatic
        {
            get
            {
                return ModeDeclarationGroupPrototypeStatic.VariationPoint = ModeDeclarationGroupPrototypeStatic.VariationPoint ?? new EntityDescriptors.PropertyDescriptorStatic("VariationPoint");
            }
        }

        #endregion

        #region Methods

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ModeDeclarationGroupPrototype(this, newOwner, copyProtocol);
        }


        #endregion

        #region XML Handling

        public override void ReadFromXml(XElement node, ref uint atElement, Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement currentNode;

            if ((currentNode = node.Element(node.Name.Namespace + "SW-CALIBRATION-ACCESS")) != null)
            {
                switch (currentNode.Value)
                {
                    case "NOT-ACCESSIBLE":
                        SwCalibrationAccess.Set(SwCalibrationAccessEnum.NotAccessible);
                        break;
                    case "READ-ONLY":
                        SwCalibrationAccess.Set(SwCalibrationAccessEnum.ReadOnly);
                        break;
                    case "READ-WRITE":
                        SwCalibrationAccess.Set(SwCalibrationAccessEnum.ReadWrite);
                        break;

                    default:
                    break;
                }
            }
            else if(clearNonSplits)
            {
                SwCalibrationAccess.Set(SwCalibrationAccessEnum.Undefined);
            }

            if ((currentNode = node.Element(node.Name.Namespace + "TYPE-TREF")) != null)
            {
                string path;
                string xpath;
                uint? atElem;
                string firstElementName;
                var reference = Xml.XmlReaderHelper.ReadObjectReferenceContent(currentNode, out path, out xpath, out atElem, out firstElementName);
                TypeTref.Set(reference, path, xpath, atElem, firstElementName);
            }
            else if(clearNonSplits && TypeTref.Value != null)
            {
                TypeTref.Clear();
            }

            if ((currentNode = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
            {
                if (VariationPoint.Value == null)
                {
                    VariationPoint.SetNew();
                }
                ((ARObject)VariationPoint.Value).ReadFromXml(currentNode, ref atElement, protocol);
            }
            else if(clearNonSplits && VariationPoint.Value != null)
            {
                VariationPoint.Clear();
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;
            this.FillSplitKeyList(splitKeyList = new HashSet<EntityDescriptors.IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (writeNonSplits)
            {
                switch (SwCalibrationAccess.Value)
                {
                    case SwCalibrationAccessEnum.NotAccessible:
                        writer.WriteElementString("SW-CALIBRATION-ACCESS", "NOT-ACCESSIBLE");
                        break;
                    case SwCalibrationAccessEnum.ReadOnly:
                        writer.WriteElementString("SW-CALIBRATION-ACCESS", "READ-ONLY");
                        break;
                    case SwCalibrationAccessEnum.ReadWrite:
                        writer.WriteElementString("SW-CALIBRATION-ACCESS", "READ-WRITE");
                        break;
                    default:
                        break;
                }
            }

            if (!string.IsNullOrEmpty(TypeTref.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(TypeTref)))
                {
                    Xml.XmlReaderHelper.WriteObjectReference(writer, TypeTref.AUTOSARReference, "TYPE-TREF");
                }
            }

            if (VariationPoint.Value != null)
            {
                if (writeNonSplits  || (splitKeyList != null && splitKeyList.Contains(VariationPoint)))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }
        #endregion

        #region SplitableInterface
        /// <summary>The descriptor for the property Descriptor</summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order=Int32.MaxValue - 3 )]
        private EntityDescriptors.ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        /// <summary>Gets or sets the Value</summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public EntityDescriptors.IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                this.autosarProjectFileRefsDescriptor = this.autosarProjectFileRefsDescriptor ?? new EntityDescriptors.ORListDescriptor<IAutosarProjectFile>();

                if (!this.autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    this.autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic);
                }

                return this.autosarProjectFileRefsDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static EntityDescriptors.IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get
            {
                return ModeDeclarationGroupPrototypeStatic.AutosarProjectFileRefs = ModeDeclarationGroupPrototypeStatic.AutosarProjectFileRefs ?? new EntityDescriptors.ListDescriptorStatic("AutosarProjectFileRefs");
            }
        }

        /// <summary>The descriptor for the property Descriptor</summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order=Int32.MaxValue - 3 )]
        private EntityDescriptors.ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static EntityDescriptors.IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get
            {
                return ModeDeclarationGroupPrototypeStatic.ActiveSplitCarrierRef = ModeDeclarationGroupPrototypeStatic.ActiveSplitCarrierRef ?? new EntityDescriptors.PropertyDescriptorStatic("ActiveSplitCarrierRef");
            }
        }

        /// <summary>The descriptor for the property Value</summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order=Int32.MaxValue - 3 )]
        private EntityDescriptors.ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        /// <summary>Gets or sets the Value</summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public EntityDescriptors.IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                this.mainSplitCarrierRefDescriptor = this.mainSplitCarrierRefDescriptor ?? new EntityDescriptors.ORPropertyDescriptor<IAutosarProjectFile>();

                if (!this.mainSplitCarrierRefDescriptor.IsInitialized)
                {
                    this.mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, checkSet: CheckSetMainSplitCarrierRef);
                }

                return this.mainSplitCarrierRefDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static EntityDescriptors.IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get
            {
                return ModeDeclarationGroupPrototypeStatic.MainSplitCarrierRef = ModeDeclarationGroupPrototypeStatic.MainSplitCarrierRef ?? new EntityDescriptors.PropertyDescriptorStatic("MainSplitCarrierRef");
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [TransientField]
        private EntityDescriptors.ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static EntityDescriptors.IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get
            {
                return ModeDeclarationGroupPrototypeStatic.ReadableSplitKey = ModeDeclarationGroupPrototypeStatic.ReadableSplitKey ?? new EntityDescriptors.ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [TransientField]
        private EntityDescriptors.ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

        /// <summary>Value is true if the element is assigned to a unique AutosarProjectFile</summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public EntityDescriptors.IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                this.uniqueAutosarProjectFileAssignmentDescriptor = this.uniqueAutosarProjectFileAssignmentDescriptor ?? new EntityDescriptors.ReadOnlyPropertyDescriptor<bool>();

                if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, HasUniqueAutosarProjectFile);
                }

                return this.uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static EntityDescriptors.IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            get
            {
                return CollectableElementStatic.UniqueAutosarProjectFileAssignment = CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? new EntityDescriptors.ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
            }
        }

        /// <summary>Gets all AutosarProjectFiles in which the element has parts.</summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if (AutosarProjectFileRefs.Any() || !this.IsSplitable)
            {
                return AutosarProjectFileRefs;
            }
            else
            {
                return base.GetAutosarProjectFileRefs();
            }
        }

        /// <summary>Checks if the element is assigned to a unique AUTOSAR project file.</summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
        }

        /// <summary>Checks if the element is (partly) stored in a given AutosarProjectFile</summary>
        /// <param name="file">the AutosarProjectFile</param>
        /// <returns>true/false</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return this.GetAutosarProjectFileRefs().Contains(file);
        }

        /// <summary>Move all elements containing this element to another AUTOSAR project file.</summary>
        /// <param name="source">source AUTOSAR project file</param>
        /// <param name="target">target AUTOSAR project file</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }

        /// <summary>Check if all elements containing this element can be moved to the given AUTOSAR project file.</summary>
        /// <param name="source">source AUTOSAR project file</param>
        /// <param name="target">target AUTOSAR project file</param>
        /// <returns>result of the check</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }

        /// <summary>Move the elements around this split to the given AUTOSAR project file only.</summary>
        /// <param name="target">target AUTOSAR project file</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }

        /// <summary>Check if  the elements around this split can be moved to the given AUTOSAR project file only.</summary>
        /// <param name="target">target AUTOSAR project file</param>
        /// <returns>result of the check</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }

        /// <summary>Add an AUTOSAR project file to the lists of AUTOSAR project files in which this element has parts.</summary>
        /// <param name="target">target AUTOSAR project file</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile(this, target);
        }

        /// <summary>Check if an AUTOSAR project file can be added to the lists of AUTOSAR project files in which this element has parts.</summary>
        /// <param name="target">target AUTOSAR project file</param>
        /// <returns>result of the check</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }

        /// <summary>Gets the AUTOSAR project file best suited for storing  the elements around this split.</summary>
        /// <returns>n AUTOSAR project file or null</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }

        /// <summary>Gets the owner of root element of the split as a split carrier. Returns null if that element is no split carrier.</summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier
        {
            get
            {
                return Owner as ISplitCarrier;
            }
        }

        /// <summary>Does not set a parent relation between the two elements.</summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Add(target);
        }

        /// <summary>Removes the reference to an AutosarProjcetFile.</summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Remove(target);
        }

        /// <summary>Gets the list of AUTOSAR project file references.</summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return this.AutosarProjectFileRefs;
        }

        /// <summary>Initialize an element with no split information to a valid split carrier.</summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if(this.IsSplitable)
            {
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }

        /// <summary>Updates the list of split carriers before deletion.</summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach (var @file in GetAutosarProjectFileRefs())
            {
                @file.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }

            base.DeleteElement();
        }

        /// <summary>After copying the element ur the project, clean up additional steps.</summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);

            this.AutosarProjectFileRefs.Clear();
        }

        /// <summary>If an element changes its owner and the root elemnt of the element is a split and its owner is a split, two different strategies of moving a split have to be followed, depending on the type of element replacing just attaches the split. This Method stores the SplitManager for a later processing after moving.</summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            if (this.Owner != null && this.IsSplitable)
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.StoreForMove(this);
            }
            return base.TrySetOwner(value);
        }

        /// <summary>After a move to another owner if the element or the root of the split are split carriers the AutosarProjectFile(s) have to be informed about move of the split.</summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (this.IsSplitable)
            {
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }

        /// <summary>
        /// Delete the properties that are not flagged to be split in the given list
        /// </summary>
        protected override void InternalDeleteNonSplitProperties(HashSet<EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(this.SwCalibrationAccess))
            {
                this.SwCalibrationAccess.Set(SwCalibrationAccessEnum.Undefined);
            }

            if (!splitKeyList.Contains(this.TypeTref))
            {
                this.TypeTref.Clear();
            }

            if (!splitKeyList.Contains(this.VariationPoint))
            {
                this.VariationPoint.Clear();
            }
        }

        /// <summary>
        /// Checks the availability of splits
        /// </summary>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (splitKeyList.Contains("SW-CALIBRATION-ACCESS") || node.Element(node.Name.Namespace + "SW-CALIBRATION-ACCESS") == null)
            {
                if (splitKeyList.Contains("TYPE-TREF") || node.Element(node.Name.Namespace + "TYPE-TREF") == null)
                {
                    return !splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null;
                }
            }

            return true;
        }

        /// <summary>
        /// Checks the availability of splits
        /// </summary>
        protected override bool HasNonSplits(HashSet<EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (splitKeyList.Contains(this.SwCalibrationAccess) || this.SwCalibrationAccess.Value == SwCalibrationAccessEnum.Undefined)
            {
                if (splitKeyList.Contains(this.TypeTref) || this.TypeTref.Value == null)
                {
                    return !splitKeyList.Contains(this.VariationPoint) && this.VariationPoint.Value != null;
                }
            }

            return true;
        }

        /// <summary>
        /// Checks if the Splittable could be splitted
        /// </summary>
        public override bool IsSplitable
        {
            get
            {
                return Owner != null && Owner is AUTOSAR.BswModuleTemplate.BswOverview.IBswModuleDescription && ((BaseElement)Owner).IsSplitable;
            }
        }

        /// <summary>
        /// Fills a list with all descriptors describing a split
        /// </summary>
        protected override void FillSplitKeyList(HashSet<EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.ShortName);
            splitKeyList.Add(this.VariationPoint);
        }

        /// <summary>
        /// Parse the given node for the split key
        /// </summary>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string splitKey = string.Empty;

            string shortname = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!string.IsNullOrEmpty(shortname))
            {
                splitKey = shortname;
            }

            string shortlabel = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!string.IsNullOrEmpty(shortlabel))
            {
                splitKey += "," + shortlabel;
            }

            return splitKey;
        }

        /// <summary>
        /// Calculates the value under which the splittable is stored
        /// </summary>
        public override string SplitKey()
        {
            string splitKey = string.Empty;

            string shortname = ShortName.Value;
            if (!string.IsNullOrEmpty(shortname))
            {
                splitKey = shortname;
            }

            string shortlabel = VariationPoint.Value?.ShortLabel.Value;
            if (!string.IsNullOrEmpty(shortlabel))
            {
                splitKey += "," + shortlabel;
            }

            return splitKey;
        }

        /// <summary>
        /// In some cases there different mechanisms needed for correct deletion
        /// of non-split properties
        /// </summary>
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
        }

        /// <summary>
        /// Get a list of descriptors, that have to be considered when ReadableSplitKey changes
        /// </summary>
        protected override IEnumerable<EntityDescriptors.IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            HashSet<EntityDescriptors.IBaseDescriptor> notificationDescriptors = (HashSet<EntityDescriptors.IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();

            if (this.VariationPoint.Value != null)
            {
                notificationDescriptors.Add(this.VariationPoint.Value.ShortLabel);
            }

            return notificationDescriptors;
        }
        #endregion SplitableInterface
    }
}
