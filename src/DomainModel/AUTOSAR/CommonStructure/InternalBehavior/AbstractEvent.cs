using System;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System.Xml.Linq;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using System.Linq;
using System.Collections.Specialized;
using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior
{
#pragma warning disable 1591
#pragma warning disable CS1591
#pragma warning disable CS1584
#pragma warning disable CS1570
    /// <summary>
    /// The entity AbstractEvent is the abstract super class for all events in this meta-model. It is on purpose, that there is no direct way of referencing/triggering events. Instead only the subclasses are used for referencing/triggering.
    /// </summary>
    [DataContract(IsReference = true)]
    
    [ContextIDAttribute(101, 700, 410)]
    public abstract class AbstractEvent : Identifiable, IAbstractEvent
    {
        
        [TransientFieldAttribute()]
        private CalculatedPropertyDescriptor<string> mapToSpecificTaskNameDescriptor;
        
        [TransientFieldAttribute()]
        private CalculatedPropertyDescriptor<long?> mapWithPriorityDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue-3)]
        private ARPropertyDescriptor<IExecutableEntityActivationReason> activationReasonRepresentationRefDescriptor;
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue-3)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue-3)]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue-3)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;
        
        [TransientFieldAttribute()]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
        
        [TransientFieldAttribute()]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;
        
        public abstract bool IsCompatible(IAbstractEvent event2);

        /// <summary>
        /// The name of the task to map to (only specific tasks are considered).
        /// </summary>  
        public IPrimitiveDescriptor<string> MapToSpecificTaskName
        {
            get 
            {
                this.mapToSpecificTaskNameDescriptor = (this.mapToSpecificTaskNameDescriptor ?? new CalculatedPropertyDescriptor<string>());
                if (!this.mapToSpecificTaskNameDescriptor.IsInitialized)
                {
                    this.mapToSpecificTaskNameDescriptor.Initialize(this, MapToSpecificTaskNameStatic, () => DescriptorHelper.GetAdminDataValue(this, "MapToSpecificTaskName"), (string value) => DescriptorHelper.SetAdminDataValue(this, "MapToSpecificTaskName", value), true, null, null, () => DescriptorHelper.AdminDataValueNotificationDescriptors(this, "MapToSpecificTaskName"));
                }
                return this.mapToSpecificTaskNameDescriptor; 
            }
        }

        /// <summary>
        /// The name of the task to map to (only specific tasks are considered).
        /// </summary>  
        public static IReadOnlyPropertyDescriptorStatic MapToSpecificTaskNameStatic
        {
            get {return AbstractEventStatic.MapToSpecificTaskName ?? (AbstractEventStatic.MapToSpecificTaskName = new ReadOnlyPropertyDescriptorStatic("MapToSpecificTaskName"));}
        }

        /// <summary>
        /// The priority of the task.
        /// </summary>  
        public IPrimitiveDescriptor<long?> MapWithPriority
        {
            get 
            {
                this.mapWithPriorityDescriptor = (this.mapWithPriorityDescriptor ?? new CalculatedPropertyDescriptor<long?>());
                if (!this.mapWithPriorityDescriptor.IsInitialized)
                {
                    this.mapWithPriorityDescriptor.Initialize(this, MapWithPriorityStatic, () => DescriptorHelper.GetAdminDataLongValue(this, "MapWithPriority"), (long? value) => DescriptorHelper.SetAdminDataValue(this, "MapWithPriority", value), true, null, null, () => DescriptorHelper.AdminDataValueNotificationDescriptors(this, "MapWithPriority"));
                }
                return this.mapWithPriorityDescriptor; 
            }
        }

        /// <summary>
        /// The priority of the task.
        /// </summary>  
        public static IReadOnlyPropertyDescriptorStatic MapWithPriorityStatic
        {
            get {return AbstractEventStatic.MapWithPriority ?? (AbstractEventStatic.MapWithPriority = new ReadOnlyPropertyDescriptorStatic("MapWithPriority"));}
        }
        [GeneratedCode("AR", "")]
        public AbstractEvent(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }
        [GeneratedCode("AR", "")]
        static private string DefaultName
        {
            get
            {
                return "AbstractEvent";
            }
        }
        [GeneratedCode("AR", "")]
        public AbstractEvent(string name, BaseElement owner)
            : base(name, owner)
        {
        }
        [GeneratedCode("AR", "")]
        protected AbstractEvent(AbstractEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IExecutableEntityActivationReason> ActivationReasonRepresentationRef
        {
            get
            {
                this.activationReasonRepresentationRefDescriptor = (this.activationReasonRepresentationRefDescriptor ?? new ARPropertyDescriptor<IExecutableEntityActivationReason>());
                if (!this.activationReasonRepresentationRefDescriptor.IsInitialized)
                {
                    this.activationReasonRepresentationRefDescriptor.Initialize(this, ActivationReasonRepresentationRefStatic, true, false, false, false);
                }
                return this.activationReasonRepresentationRefDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        static public IPropertyDescriptorStatic ActivationReasonRepresentationRefStatic
        {
            get {return AbstractEventStatic.ActivationReasonRepresentationRef ?? (AbstractEventStatic.ActivationReasonRepresentationRef = new PropertyDescriptorStatic("ActivationReasonRepresentationRef"));}
        }
        /// <summary>
        /// Reads the content of the <paramref name="node"/> into this entity;
        /// Reads the data members of this entity and its base classes, but does not change splittables.
        /// </summary>
        public override void ReadFromXml (XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml (node, ref atElement, protocol, clearNonSplits);
            XElement currentElement;
            // Read reference property ActivationReasonRepresentationRef
            if ((currentElement = node.Element (node.Name.Namespace + "ACTIVATION-REASON-REPRESENTATION-REF")) != null)
            {
            	{
            		string __name;
            		string __baseDir;
            		uint? __index;
            		string __xpath;
            		ActivationReasonRepresentationRef.Set(XmlReaderHelper.ReadObjectReferenceContent(currentElement, out __name, out __baseDir, out __index, out __xpath), __name, __baseDir, __index, __xpath);
            	}
            }
            else if (clearNonSplits && ActivationReasonRepresentationRef.Value != null)
            {
                ActivationReasonRepresentationRef.Clear();
            }
        }

        /// <summary>
        /// Writes the content of entity into the XmlWriter <paramref name="writer"/>.
        /// </summary>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // Write non-splittable reference property ActivationReasonRepresentationRef
            if (!string.IsNullOrEmpty(ActivationReasonRepresentationRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ActivationReasonRepresentationRef)))
                {
                    XmlReaderHelper.WriteObjectReference (writer, ActivationReasonRepresentationRef.AUTOSARReference, "ACTIVATION-REASON-REPRESENTATION-REF");
                }
            }
        }
    
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                this.autosarProjectFileRefsDescriptor = (this.autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>());
                if (!this.autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    this.autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true, null, null, null);
                }
                return this.autosarProjectFileRefsDescriptor;
            }
        }
    
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        static public IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get {return AbstractEventStatic.AutosarProjectFileRefs ?? (AbstractEventStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));}
        }
    
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        static public IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get {return AbstractEventStatic.ActiveSplitCarrierRef ?? (AbstractEventStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));}
        }
    
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                this.mainSplitCarrierRefDescriptor = (this.mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>());
                if (!this.mainSplitCarrierRefDescriptor.IsInitialized)
                {
                    this.mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, this.CheckSetMainSplitCarrierRef);
                }
                return this.mainSplitCarrierRefDescriptor;
            }
        }
    
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        static public IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get {return AbstractEventStatic.MainSplitCarrierRef ?? (AbstractEventStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));}
        }
    
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        static public IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get {return AbstractEventStatic.ReadableSplitKey ?? (AbstractEventStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));}
        }
    
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                this.uniqueAutosarProjectFileAssignmentDescriptor = (this.uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>());
                if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => this.HasUniqueAutosarProjectFile(), false, null);
                }
                return this.uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }
    
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        static public IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            get {return CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));}
        }
    
        /// <summary>
        /// Gets the collection of autosar project files containing this element
        /// </summary>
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
    
        /// <summary>
        /// Determines whether this element does not belong to more than one autosar project file
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
        }
    
        /// <summary>
        /// Determines whether this element belongs to the autosar project file specified
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return this.GetAutosarProjectFileRefs().Contains(file);
        }
    
        /// <summary>
        /// Moves this element from the source autosar project file to the target
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }
    
        /// <summary>
        /// Determines whether this element can be moved from the specified source to the target autosar project file
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }
    
        /// <summary>
        /// Moves the element to the autosar project file only
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }
    
        /// <summary>
        /// Determines whether this element can be moved to the specific file only
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }
    
        /// <summary>
        /// Adds a split of this element to the autosar project file
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile(this, target);
        }
    
        /// <summary>
        /// Determines whether a split should be added
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }
    
        /// <summary>
        /// Gets the autosar project file for new splittable.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }
    
        /// <summary>
        /// Gets the split carrier owner of this element
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier
        {
            get
            {
                return this.Owner as ISplitCarrier;
            }
        }
    
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Add(target);
        }
    
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Remove(target);
        }
    
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return this.AutosarProjectFileRefs;
        }
    
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (this.IsSplitable)
            {
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach (var item in this.GetAutosarProjectFileRefs())
            {
                item.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }
            base.DeleteElement();
        }
    
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            this.AutosarProjectFileRefs.Clear();
        }
    
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            if (this.Owner != null && this.IsSplitable)
            {
                Splittables.StoreForMove(this);
            }
            return base.TrySetOwner(value);
        }
    
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (this.IsSplitable)
            {
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(ActivationReasonRepresentationRef))
            {
                ActivationReasonRepresentationRef.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains("ACTIVATION-REASON-REPRESENTATION-REF") && node.Element (node.Name.Namespace + "ACTIVATION-REASON-REPRESENTATION-REF") != null)
            {
                return true;
            }
            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains(ActivationReasonRepresentationRef) && ActivationReasonRepresentationRef.Value != null)
            {
                return true;
            }
            return false;
        }

        public override bool IsSplitable
        {
            get
            {
                return Owner != null &&  Owner.IsSplitable;
            }
        }
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.ShortName);
        }
    
    }
#pragma warning restore CS1584
#pragma warning restore CS1570
#pragma warning restore CS1591
#pragma warning restore 1591
}
