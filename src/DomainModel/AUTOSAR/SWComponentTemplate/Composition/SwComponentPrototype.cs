using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Core.Enumerations;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.DataMapping;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.Deployment.Machine;
using torneTec.ZalmeRa.DomainModel.Exceptions;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.Deployment.ServiceInstanceMapping;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
using torneTec.ZalmeRa.DomainModel.Properties;
using System.Windows.Controls;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
{
    ///<summary>
    ///<para>This element defines a prototype of a software component type (or composition, see <see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.CompositionSwComponentType"/>) inside a composition.</para>
    ///</summary>
    [DataContract(IsReference = true), ContextID(101, 700, 216)]
    public class SwComponentPrototype : Identifiable, ISupportsDependencyDeletion, ISwComponentPrototype, IAbstractPrototype, ISplitCarrier, ISplittable
    {
        #region Descriptors

        #region TypeTref

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ARPropertyDescriptor<SwComponentPrototypeSubtypes.ITypeTref> typeTrefDescriptor;

        #endregion
        #region VariationPoint

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        #endregion
        #region Split carrier

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

        #endregion

        #endregion


        #region constructors

        /// <summary>
        /// Initializes a new AUTOSAR element <see cref="SwComponentPrototype"/> with dynamic properties.
        /// This constructor is for internal usage only. For the creation of a SwComponentPrototype
        /// the <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IFactory"/>-interface should be used.
        /// </summary>
        /// <param name="owner">The owner of the new element</param>
        [GeneratedCode("AR", "")]
        public SwComponentPrototype(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        { }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get { return "SwComponentPrototype"; }
        }

        /// <summary>
        /// Initializes a new AUTOSAR element <see cref="SwComponentPrototype"/> with dynamic properties.
        /// This constructor is for internal usage only. For the creation of a SwComponentPrototype
        /// the <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IFactory"/>-interface should be used.
        /// </summary>
        /// <param name="name">The name of the new element</param>
        /// <param name="owner">The owner of the new element</param>
        [GeneratedCode("AR", "")]
        public SwComponentPrototype(string name, BaseElement owner)
            : base(name, owner)
        { }

        /// <summary>
        /// Internal implementation of the copy constructor.
        /// </summary>
        /// <param name="source">Source that should be copied.</param>
        /// <param name="newOwner">New owner for the copy.</param>
        /// <param name="copyProtocol">Copy protocol which contains an already copied descendants and the map of element which should be replaced bey references.</param>
        [GeneratedCode("AR", "")]
        protected SwComponentPrototype(SwComponentPrototype source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        { }

        #endregion

        #region properties

        /// <summary>
        /// The referenced software component type.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<SwComponentPrototypeSubtypes.ITypeTref> TypeTref
        {
            get
            {
                typeTrefDescriptor = typeTrefDescriptor ?? new ARPropertyDescriptor<SwComponentPrototypeSubtypes.ITypeTref>();
                if (!typeTrefDescriptor.IsInitialized)
                    typeTrefDescriptor.Initialize(this, TypeTrefStatic, true, false, false, false, null, null);
                return typeTrefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic TypeTrefStatic
        {
            get
            {
                return SwComponentPrototypeStatic.TypeTref
                    ?? (SwComponentPrototypeStatic.TypeTref = new PropertyDescriptorStatic("TypeTref"));
            }
        }

        /// <summary>
        /// The variation point of this prototype.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this), true, false, null, null);
                return variationPointDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic
        {
            get
            {
                return SwComponentPrototypeStatic.VariationPoint
                    ?? (SwComponentPrototypeStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
                if (!autosarProjectFileRefsDescriptor.IsInitialized)
                    autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true, null, null, null);
                return autosarProjectFileRefsDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get
            {
                return SwComponentPrototypeStatic.AutosarProjectFileRefs
                    ?? (SwComponentPrototypeStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get
            {
                return SwComponentPrototypeStatic.ActiveSplitCarrierRef
                    ?? (SwComponentPrototypeStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!mainSplitCarrierRefDescriptor.IsInitialized)
                    mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, CheckSetMainSplitCarrierRef);
                return mainSplitCarrierRefDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get
            {
                return SwComponentPrototypeStatic.MainSplitCarrierRef
                    ?? (SwComponentPrototypeStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get
            {
                return SwComponentPrototypeStatic.ReadableSplitKey
                    ?? (SwComponentPrototypeStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                    uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic,
                        () => HasUniqueAutosarProjectFile(), false, null);
                return uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            get
            {
                return CollectableElementStatic.UniqueAutosarProjectFileAssignment
                    ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier
        {
            get { return Owner as ISplitCarrier; }
        }

        public override bool IsSplitable
        {
            get { return Owner != null && ((BaseElement)Owner).IsSplitable; }
        }

        #endregion

        #region methods

        /// <summary>
        /// Overrides the method <see cref="BaseElement.DefaultWpfImageToActualImage"/> to
        /// provide a correct image for the <see cref="SwComponentPrototype"/>.
        /// </summary>
        /// <param name="defaultImage">The default image for the metaclass.</param>
        /// <returns>
        /// Full overlayed image for this metaclass based on the actual context.
        /// </returns>
        protected new Image DefaultWpfImageToActualImage(Image defaultImage)
        {
            using (UserTransactionManager.CreateTransaction("ConvertImage(DomainModelSoftwareSystems)",
                Resources.ConvertImageTransaction, UserTransactionType.UndoRedoNotPossible, true, false))
            {
                if (TypeTref.Value != null)
                {
                    return DomainImages.AddOverlay(TypeTref.Value.DefaultWpfImage, OverlayImages.Link);
                }
                return base.DefaultWpfImageToActualImage(defaultImage);
            }
        }

        /// <summary>
        /// Overrides the method <see cref="BaseElement.GetDependentProperties(string)"/> to
        /// return extra dependent properties like <see cref="BaseElement.ActualWpfImage"/> in the
        /// a GUI ambient.
        /// </summary>
        /// <param name="propertyName">Unchanged value of property in method parameter list.</param>
        /// <returns>Returns the names of the dependent properties.</returns>
        protected override IEnumerable<string> GetDependentProperties(string propertyName)
        {
            foreach (string result in base.GetDependentProperties(propertyName))
                yield return result;
            if (propertyName == "TypeTref")
                // The owned icon depends on the assigned type, so ActualWpfImage must be fired if the type changes.
                yield return "ActualWpfImage";
        }

        /// <summary>
        /// Sets <see cref="TypeTref"/> if it can be set. This function checks whether the property value
        /// can be set due to the current SW-C composition and if the value won't cause a circular definition.
        /// </summary>
        /// <param name="value">Prospective value being set as the value of the referenced property.</param>
        public ElementCheckResult TrySetTypeTref(ISwComponentType value)
        {
            // Check if the group definition changes might cause circular definitions.
            ICompositionSwComponentType componentType;
            componentType = value as ICompositionSwComponentType;
            if (componentType != null)
            {
                ElementCheckResult checkResult = componentType.CheckCircularDefinition((ICompositionSwComponentType)Owner);
                if (!checkResult)
                    return checkResult;
            }

            // Check done.
            SwComponentPrototypeSubtypes.ITypeTref tref = value as SwComponentPrototypeSubtypes.ITypeTref;
            if (value != null && tref == null)
                return new ElementCheckResult(SoftwareSystemsMessages.UnableToCastTypeMessage,
                    () => new UnableToCastTypeException());

            return TrySetTypeTrefConnectionCleanup(tref);
        }

        /// <summary>
        /// Handles the special case that existing connections must be deleted before setting the target type.
        /// </summary>
        /// <param name="tref">replacing target type</param>
        /// <returns>success result of the tref modification operation</returns>
        private ElementCheckResult TrySetTypeTrefConnectionCleanup(SwComponentPrototypeSubtypes.ITypeTref tref)
        {
            // store old value
            SwComponentPrototypeSubtypes.ITypeTref oldTargetType = TypeTref.Value;

            // try setting new value => the attempt is needed to get the list of connections violated by the target type change
            ElementCheckResult checkResult = TypeTref.TrySet(tref);
            if (!checkResult)
                return checkResult;

            // delete what was marked by CompositionSwComponentType as undefined connection
            IEnumerable<IBaseElement> connectionsToCleanup = ((CompositionSwComponentType)Owner).GetConnectionsToCleanupFor(this);
            if (GetProject().DeleteElementsForComfortableAccess(connectionsToCleanup, DeletionConfirmationMode.FromUserAction))
                return checkResult;

            // restore old value
            checkResult = TypeTref.TrySet(oldTargetType);
            if (!checkResult)
                return checkResult;

            // return failure info - the user cancelled the deletion of the connections dependent on the target type
            return new ElementCheckResult(SoftwareSystemsMessages.UserCanceledOperationMessage, 
                () => new UserCanceledOperationException());
        }

        /// <summary>
        ///  Checks the current value of the <see cref="TypeTref"/>. This function checks whether the property value
        ///  can be set due to the current SW-C composition and if the value won't cause a circular definition.
        /// </summary>
        /// <returns>the result of the check</returns>
        public ElementCheckResult CheckTypeTref()
        {
            ICompositionSwComponentType componentType;
            componentType = TypeTref.Value as ICompositionSwComponentType;
            if (componentType != null)
                return componentType.CheckCircularDefinition((ICompositionSwComponentType)Owner);

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Returns the prototype type precisely typed.
        /// </summary>
        ///<returns>The type prototype</returns> 
        public IIdentifiable GetPrototypeType()
        {
            return TypeTref.Value;
        }

        /// <summary>
        /// Pushes the mappings made for this owning prototype copy, to the children.
        /// </summary>
        /// <param name="mappings">List of mappings made for the owning prototype's copy.</param>
        internal void PropagateDataTypeMappingSetsToChildren(IARListDescriptor<IDataTypeMappingSet> mappings)
        {
            if (GetPrototypeType() != null)
                ((SwComponentType)GetPrototypeType()).AddDataTypeMappingSets(mappings);
        }

        /// <summary>
        /// Gets the elements that have to be deleted together with the current object
        /// (connectors, data mappings, partition and service instance mappings and related special data).
        /// </summary>
        /// <returns>Collection of the elements which depend on the current object.</returns>
        public IEnumerable<IBaseElement> GetDeletionDependencies()
        {
            foreach (IBaseElement referringEntity in this.ReferringEntities)
            {
                if (referringEntity is IPPortInCompositionInstanceRef || referringEntity is IRPortInCompositionInstanceRef)
                {
                    if (referringEntity.Owner is IAssemblySwConnector || referringEntity.Owner is IDelegationSwConnector)
                        yield return referringEntity.Owner;
                }

                else if (referringEntity is IComponentInSystemInstanceRef)
                {
                    if (referringEntity.Owner is ISwcToApplicationPartitionMapping)
                        yield return referringEntity.Owner;
                    else
                        yield return referringEntity;
                }

                else if ((referringEntity is IVariableDataPrototypeInSystemInstanceRef ||
                    referringEntity is IOperationInSystemInstanceRef ||
                    referringEntity is ITriggerInSystemInstanceRef) &&
                    referringEntity.Owner is IDataMapping)
                {
                    yield return referringEntity.Owner;
                }

                else if (referringEntity is IPortPrototypeInExecutableInstanceRef)
                {
                    if (referringEntity.Owner is IServiceInstanceToPortPrototypeMapping)
                        yield return referringEntity.Owner;
                }

                else if (referringEntity is ISdgContents)
                {
                    if (referringEntity.Owner is ISdg)
                    {

                        ISdg theSdg = (ISdg)referringEntity.Owner;

                        // An SDG 'MappedSwc' inside the custom properties of a process-to-machine mapping:
                        // the mapping and its process are deleted too.
                        if (theSdg.Gid.Value == "MappedSwc")
                        {
                            var parent = theSdg.Owner?.Owner as ISdg;
                            if (parent != null && parent.Gid.Value == "SD_CUSTOM_PROPERTIES")
                            {
                                IBaseElement grandParent = parent.Owner?.Owner;
                                var ptm = grandParent as IProcessToMachineMapping;
                                if (ptm != null)
                                {
                                    yield return ptm;

                                    if (ptm.ProcessRef.Value != null)
                                        yield return ptm.ProcessRef.Value;
                                }
                            }
                        }

                        // A component reference inside a component instance reference of a SWC-to-machine mapping
                        // in the custom properties of a system mapping: the component instance reference is deleted too.
                        var temp = referringEntity.Owner as ISdg;
                        if (temp != null)
                        {
                            if (temp.Gid.Value == "ContextComponentRefs" ||
                                temp.Gid.Value == "TargetComponentRef")
                            {
                                var parent = temp.Owner?.Owner as ISdg;
                                if (parent != null && parent.Gid.Value == "ComponentIref")
                                {
                                    var secondLevel = parent.Owner?.Owner as ISdg;
                                    if (secondLevel != null && secondLevel.Gid.Value == "ComponentIrefs")
                                    {
                                        var thirdLevel = secondLevel.Owner?.Owner as ISdg;
                                        if (thirdLevel != null && thirdLevel.Gid.Value == "SwcToMachineMapping")
                                        {
                                            var fourthLevel = thirdLevel.Owner?.Owner as ISdg;
                                            if (fourthLevel != null && fourthLevel.Gid.Value == "SD_CUSTOM_PROPERTIES")
                                            {
                                                if (fourthLevel.Owner?.Owner is ISystemMapping)
                                                    yield return parent;
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
            }

            // Within an ECU configuration the referenced component type of the same root is deleted too,
            // if it is referenced by no other software component prototype.
            if (RootAutosar is IEcuConfiguration)
                if (this.TypeTref.Value != null && this.RootAutosar.Equals(this.TypeTref.Value.RootAutosar))
                    if (this.TypeTref.Value.ReferringEntities.OfType<SwComponentPrototype>().All(e => e.Equals(this)))
                        yield return this.TypeTref.Value;
        }

        /// <summary>
        /// Gathers relevant <see cref="SwcServiceDependency"/> objects for autosar NVRAM cluster generation,
        /// which will be contained in the resulting collection afterwards.  
        /// </summary>
        /// <param name="relevantNvNeeds">Collection of relevant <see cref="SwcServiceDependency"/> objects containing the autosar NVRAM objects.</param>
        /// <param name="composition">The composition calling this method.</param>
        /// <param name="errorReport">Collections to appended with a report about the incomplete AUTOSAR NVM projections usage.</param>
        internal void GatherRelevantAutoNvNeeds(HashSet<SwcServiceDependency> relevantNvNeeds, CompositionSwComponentType composition, IList<RawMessage> errorReport)
        {
            if (TypeTref.Value == null)
                return;

            ((SwComponentType)TypeTref.Value).GatherRelevantAutoNvNeeds(relevantNvNeeds, composition, this, errorReport);
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SwComponentPrototype(this, newOwner, copyProtocol);
        }

        #endregion

        #region xml

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement element;
            if ((element = node.Element(node.Name.Namespace + "TYPE-TREF")) != null)
            {
                string dest;
                string refBase;
                uint? refIndex;
                string refExtra;
                string content = XmlReaderHelper.ReadObjectReferenceContent(element, out dest, out refBase, out refIndex, out refExtra);
                TypeTref.Set(content, dest, refBase, refIndex, refExtra);
            }
            else if (clearNonSplits && TypeTref.Value != null)
            {
                TypeTref.Clear();
            }

            if ((element = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
            {
                if (VariationPoint.Value == null)
                    VariationPoint.SetNew(false);
                ((ARObject)VariationPoint.Value).ReadFromXml(element, ref atElement, protocol, true);
            }
            else if (clearNonSplits && VariationPoint.Value != null)
            {
                VariationPoint.Clear();
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (!string.IsNullOrEmpty(TypeTref.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(TypeTref)))
                    XmlReaderHelper.WriteObjectReference(writer, TypeTref.AUTOSARReference, "TYPE-TREF");
            }

            if (VariationPoint.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(VariationPoint)))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }

        #endregion

        #region split carrier

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if (AutosarProjectFileRefs.Any() || !IsSplitable)
                return AutosarProjectFileRefs;
            return base.GetAutosarProjectFileRefs();
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return GetAutosarProjectFileRefs().Contains(file);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile(this, target, null, Guid.Empty);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            AutosarProjectFileRefs.Add(target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            AutosarProjectFileRefs.Remove(target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return AutosarProjectFileRefs;
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (IsSplitable)
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach (IAutosarProjectFile projectFile in GetAutosarProjectFileRefs())
                projectFile.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            base.DeleteElement();
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            AutosarProjectFileRefs.Clear();
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            if (Owner != null && IsSplitable)
                Splittables.StoreForMove(this);
            return base.TrySetOwner(value);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (IsSplitable)
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(TypeTref))
                TypeTref.Clear();
            if (!splitKeyList.Contains(VariationPoint))
                VariationPoint.Clear();
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
                return true;
            return (!splitKeyList.Contains("TYPE-TREF") && node.Element(node.Name.Namespace + "TYPE-TREF") != null)
                || (!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null);
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
                return true;
            return (!splitKeyList.Contains(TypeTref) && TypeTref.Value != null)
                || (!splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null);
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
            splitKeyList.Add(VariationPoint);
        }

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string splitKey = string.Empty;
            string shortName = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!string.IsNullOrEmpty(shortName))
                splitKey = shortName;
            string shortLabel = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!string.IsNullOrEmpty(shortLabel))
                splitKey = splitKey + "," + shortLabel;
            return splitKey;
        }

        public override string SplitKey()
        {
            string splitKey = string.Empty;
            string shortName = ShortName.Value;
            if (!string.IsNullOrEmpty(shortName))
                splitKey = shortName;
            string shortLabel = VariationPoint.Value?.ShortLabel.Value;
            if (!string.IsNullOrEmpty(shortLabel))
                splitKey = splitKey + "," + shortLabel;
            return splitKey;
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            HashSet<IBaseDescriptor> descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (VariationPoint.Value != null)
                descriptors.Add(VariationPoint.Value.ShortLabel);
            return descriptors;
        }

        #endregion

    }
}
