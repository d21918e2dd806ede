using System.CodeDom.Compiler;

using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.Serialization;
using System.Collections.Specialized;

using System.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

#region AutoGenUsings
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
#endregion



namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    [DataContract(IsReference = true)]
    [ContextIDAttribute(101, 700, 335)]
    public class SectionNamePrefix : ImplementationProps, ISectionNamePrefix
    {
        #region AR properties

        #region ImplementedInRef - IMPLEMENTED-IN-REF

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 4)]
        private ARPropertyDescriptor<IDependencyOnArtifact> implementedInRefDescriptor;

        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IDependencyOnArtifact> ImplementedInRef
        {
            get
            {
                implementedInRefDescriptor = implementedInRefDescriptor ?? new ARPropertyDescriptor<IDependencyOnArtifact>();
                if (!implementedInRefDescriptor.IsInitialized)
                    implementedInRefDescriptor.Initialize(this, ImplementedInRefStatic);
                return implementedInRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ImplementedInRefStatic => SectionNamePrefixStatic.ImplementedInRef ?? (SectionNamePrefixStatic.ImplementedInRef = new PropertyDescriptorStatic("ImplementedInRef"));

        #endregion

        #region VariationPoint - VARIATION-POINT

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this));
                return variationPointDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic => SectionNamePrefixStatic.VariationPoint ?? (SectionNamePrefixStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));

        #endregion

        #endregion

        #region Own constructors and destructors

        #region SectionNamePrefix(BaseElement owner) constructor

        [GeneratedCode("AR", "")]
        public SectionNamePrefix(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName => "SectionNamePrefix";

        #endregion

        #region SectionNamePrefix(string name, BaseElement owner) constructor

        [GeneratedCode("AR", "")]
        public SectionNamePrefix(string name, BaseElement owner) 
          : base(name, owner)
        {
        }

        #endregion

        #region SectionNamePrefix copy Constructor

        [GeneratedCode("AR", "")]
        protected SectionNamePrefix(SectionNamePrefix source, IBaseElement newOwner, ICopyProtocol copyProtocol)
          : base(source, newOwner, copyProtocol)
        {
        }

        #endregion
        #endregion

        #region Overridden methods from BaseElement 

        #region CreateElementForCopy

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SectionNamePrefix(this, newOwner, copyProtocol);
        }

        #endregion
        #endregion

        #region XML reading/writing methods

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement element;
            if ((element = node.Element(node.Name.Namespace + "IMPLEMENTED-IN-REF")) != null)
            {
                ImplementedInRef.Set(element.ReadObjectReferenceContent());
            }
            else
            {
                if (clearNonSplits && ImplementedInRef.Value != null)
                    ImplementedInRef.Clear();
            }

            if ((element = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
            {
                if (VariationPoint.Value == null)
                    VariationPoint.SetNew();
                VariationPoint.Value.ReadFromXml(element, ref atElement, protocol);
            }
            else
            {
                if (clearNonSplits && VariationPoint.Value != null)
                    VariationPoint.Clear();
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (!String.IsNullOrEmpty(ImplementedInRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(ImplementedInRef)))
                {
                writer.WriteObjectReference(ImplementedInRef.AUTOSARReference, "IMPLEMENTED-IN-REF");
                }
            }

            if (VariationPoint.Value != null)
            {
                if (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(VariationPoint)))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }
        #endregion

        #region Methods for AutosarProjectFileRefs/ splitables
        #region AutosarProjectFileRefs / autosarProjectFileRefsDescriptor / AUTOSAR-PROJECT-FILE-REF
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 4)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
                if (!autosarProjectFileRefsDescriptor.IsInitialized)
                    autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic);
                return autosarProjectFileRefsDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic => SectionNamePrefixStatic.AutosarProjectFileRefs ?? (SectionNamePrefixStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));

        #endregion

        #region ActiveSplitCarrierRef / ORPropertyDescriptor / activeSplitCarrierRefDescriptor / ACTIVE-SPLIT-CARRIER-REF
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 4)]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic => SectionNamePrefixStatic.ActiveSplitCarrierRef ?? (SectionNamePrefixStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));

        #endregion
        #region MainSplitCarrierRef / ORPropertyDescriptor / mainSplitCarrierRefDescriptor / MAIN-SPLIT-CARRIER-REF
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 4)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!mainSplitCarrierRefDescriptor.IsInitialized)
                    mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, checkSet: CheckSetMainSplitCarrierRef);
                return mainSplitCarrierRefDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic => SectionNamePrefixStatic.MainSplitCarrierRef ?? (SectionNamePrefixStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));

        #endregion
        #region ReadableSplitKey / ReadOnlyPropertyDescriptor / readableSplitKeyDescriptor
        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic => SectionNamePrefixStatic.ReadableSplitKey ?? (SectionNamePrefixStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));

        #endregion
        #region UniqueAutosarProjectFileAssignment / ReadOnlyPropertyDescriptor / uniqueAutosarProjectFileAssignmentDescriptor
        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                    uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, HasUniqueAutosarProjectFile);
                return uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic => CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));

        #endregion
        #region GetAutosarProjectFileRefs() Method
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            return (AutosarProjectFileRefs.Any() || !IsSplitable)
                ? AutosarProjectFileRefs 
                : base.GetAutosarProjectFileRefs();
        }

        #endregion

        #region HasUniqueAutosarProjectFile()
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return this.AutosarProjectFileRefs.HasUniqueAutosarProjectFile();
        }
        #endregion

        #region BelongsToAutosarProjectFile(IAutosarProjectFile file)
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return this.GetAutosarProjectFileRefs().Contains(file);
        }

        #endregion
        #region MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }
        #endregion
        #region CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }

        #endregion
        #region MoveToThisAutosarProjectFileOnly - IAutosarProjectFile target
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }
        #endregion
        #region CanMoveToThisAutosarProjectFileOnly - IAutosarProjectFile target
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }
        #endregion


        #region AddSplitToAutosarProjectFile - IAutosarProjectFile target
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile(this, target, null, default(Guid));
        }
        #endregion
        #region CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }

        #endregion
        #region GetAutosarProjectFileForNewSplittable()
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }

        #endregion
        #region OwnerSplitCarrier
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier => base.Owner as ISplitCarrier;

        #endregion
        
        #region BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            AutosarProjectFileRefs.Add(target);
        }

        #endregion
        #region BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            AutosarProjectFileRefs.Remove(target);
        }

        #endregion
        #region BareInternalGetAutosarProjectFileRefs()
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return AutosarProjectFileRefs;
        }

        #endregion
        #endregion

        #region Overridden methods for AutosarProjectFileRefs/ splitables
        #region InitSplittableAutosarProjectFile
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (IsSplitable)
            {
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }

        #endregion
        #region DeleteElement()
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach (var file in GetAutosarProjectFileRefs())
            {
                file.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }

            base.DeleteElement();
        }

        #endregion
        #region InitializeAfterDeepCopy - ICopyProtocol copyProtocol
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            AutosarProjectFileRefs.Clear();
        }

        #endregion
        #region TrySetOwner - BaseElement value
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            if (Owner != null && this.IsSplitable)
            {
                Splittables.StoreForMove(this);
            }
            return base.TrySetOwner(value);
        }

        #endregion
        #region InternalFireStructureChangedToAutosarProjectFiles()
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (this.IsSplitable)
            {
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }
        #endregion
        #region InternalDeleteNonSplitProperties - HashSet<IBaseDescriptor> splitKeyList
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(ImplementedInRef))
				ImplementedInRef.Clear();
			if (!splitKeyList.Contains(VariationPoint))
				VariationPoint.Clear();
		}

		#endregion
        #region HasNonSplits(XElement node, HashSet<string> splitKeyList)
		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
				return true;
            return (!splitKeyList.Contains("IMPLEMENTED-IN-REF") && node.Element(node.Name.Namespace + "IMPLEMENTED-IN-REF") != null)
					|| (!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null);
		}

		#endregion
        #region HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
				return true;
            return (!splitKeyList.Contains(ImplementedInRef) && ImplementedInRef.Value != null)
					|| (!splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null);
		}

		#endregion

        #endregion

        #region SplitKey

        public override bool IsSplitable => this.Owner != null && this.Owner.IsSplitable;

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
            splitKeyList.Add(VariationPoint);
        }

        public static String ParseSplitKey(ARObject owner, XElement node)
        {
            String key = String.Empty;
            String shortName =  node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!String.IsNullOrEmpty(shortName))
                key = shortName;
            String variationPointShortLabel =  node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!String.IsNullOrEmpty(variationPointShortLabel))
                key += "," + variationPointShortLabel;
            return key;
        }

        public override string SplitKey()
        {
            String key = String.Empty;
            if (!String.IsNullOrEmpty(ShortName.Value))
                key = ShortName.Value;
            if (!String.IsNullOrEmpty(VariationPoint.Value?.ShortLabel.Value))
                key += "," + VariationPoint.Value?.ShortLabel.Value;
            return key;
        }
        #endregion

        #region DeleteNonSplitProperties
        
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            VariationPoint.Value?.DeleteNonSplitProperties();
        }
        #endregion

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var retVal = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (VariationPoint.Value != null)
            {
                retVal.Add(VariationPoint.Value.ShortLabel);
            }
            return retVal;
        }
    }
}
