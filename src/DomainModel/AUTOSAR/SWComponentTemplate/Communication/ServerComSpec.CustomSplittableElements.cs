using System;
using System.Linq;
using System.Xml.Linq;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Collections.Specialized;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems;
using EntityObject = torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement;
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    // ServerComSpec
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer;
    public partial class ServerComSpec : PPortComSpec, IServerComSpec
    {
        #region AutosarProjectFiles


        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;


        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                this.autosarProjectFileRefsDescriptor = this.autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
                if (!this.autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    this.autosarProjectFileRefsDescriptor.Initialize(this, ServerComSpec.AutosarProjectFileRefsStatic, true);
                }
                return this.autosarProjectFileRefsDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get
            {
                IListDescriptorStatic result;
                if ((result = ServerComSpecStatic.AutosarProjectFileRefs) == null)
                {
                    result = (ServerComSpecStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));
                }
                return result;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
        {
            get
            {
                this.activeSplitCarrierRefDescriptor = this.activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!this.activeSplitCarrierRefDescriptor.IsInitialized)
                {
                    this.activeSplitCarrierRefDescriptor.Initialize(this, ServerComSpec.ActiveSplitCarrierRefStatic, true, false, null, new Func<IAutosarProjectFile, ElementCheckResult>(this.CheckSetActiveSplitCarrierRef));
                }
                return this.activeSplitCarrierRefDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get
            {
                IPropertyDescriptorStatic result;
                if ((result = ServerComSpecStatic.ActiveSplitCarrierRef) == null)
                {
                    result = (ServerComSpecStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));
                }
                return result;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                this.mainSplitCarrierRefDescriptor = this.mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!this.mainSplitCarrierRefDescriptor.IsInitialized)
                {
                    this.mainSplitCarrierRefDescriptor.Initialize(this, ServerComSpec.MainSplitCarrierRefStatic, true, false, null, new Func<IAutosarProjectFile, ElementCheckResult>(base.CheckSetMainSplitCarrierRef));
                }
                return this.mainSplitCarrierRefDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get
            {
                IPropertyDescriptorStatic result;
                if ((result = ServerComSpecStatic.MainSplitCarrierRef) == null)
                {
                    result = (ServerComSpecStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));
                }
                return result;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
        {
            get
            {
                this.readableSplitKeyDescriptor = this.readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>();
                if (!this.readableSplitKeyDescriptor.IsInitialized)
                {
                    this.readableSplitKeyDescriptor.Initialize(this, ServerComSpec.ReadableSplitKeyStatic, new Func<string>(this.InternalReadableSplitKey), false, new Func<IEnumerable<IBaseDescriptor>>(this.InternalReadableSplitKeyNotificationDescriptors));
                }
                return this.readableSplitKeyDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get
            {
                IReadOnlyPropertyDescriptorStatic result;
                if ((result = ServerComSpecStatic.ReadableSplitKey) == null)
                {
                    result = (ServerComSpecStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
                }
                return result;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                this.uniqueAutosarProjectFileAssignmentDescriptor = this.uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => this.HasUniqueAutosarProjectFile(), false, null);
                }
                return this.uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            get
            {
                IReadOnlyPropertyDescriptorStatic result;
                if ((result = CollectableElementStatic.UniqueAutosarProjectFileAssignment) == null)
                {
                    result = (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));
                }
                return result;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if (this.AutosarProjectFileRefs.Any<IAutosarProjectFile>() || !this.IsSplitable)
            {
                return this.AutosarProjectFileRefs;
            }
            return base.GetAutosarProjectFileRefs();
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return this.GetAutosarProjectFileRefs().Contains(file);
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
            Splittables.AddSplitToAutosarProjectFile(this, target, null, default(Guid));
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
        public ISplitCarrier OwnerSplitCarrier
        {
            get
            {
                return base.Owner as ISplitCarrier;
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
            foreach (IAutosarProjectFile autosarProjectFile in this.GetAutosarProjectFileRefs())
            {
                autosarProjectFile.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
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
            if (base.Owner != null && this.IsSplitable)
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
        #endregion

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains((IBaseDescriptor)this.GetterRef))
            {
                this.GetterRef.Clear();
            }
            if (!splitKeyList.Contains((IBaseDescriptor)this.OperationRef))
            {
                this.OperationRef.Clear();
            }
            if (!splitKeyList.Contains((IBaseDescriptor)this.QueueLength))
            {
                this.QueueLength.Set(null);
            }
            if (!splitKeyList.Contains((IBaseDescriptor)this.SetterRef))
            {
                this.SetterRef.Clear();
            }
            if (!splitKeyList.Contains((IBaseDescriptor)this.TransformationComSpecPropss))
            {
                this.TransformationComSpecPropss.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            return base.HasNonSplits(node, splitKeyList) || (!splitKeyList.Contains("GETTER-REF") && node.Element(node.Name.Namespace + "GETTER-REF") != null) || (!splitKeyList.Contains("OPERATION-REF") && node.Element(node.Name.Namespace + "OPERATION-REF") != null) || (!splitKeyList.Contains("QUEUE-LENGTH") && node.Element(node.Name.Namespace + "QUEUE-LENGTH") != null) || (!splitKeyList.Contains("SETTER-REF") && node.Element(node.Name.Namespace + "SETTER-REF") != null) || (!splitKeyList.Contains("TRANSFORMATION-COM-SPEC-PROPSS") && node.Element(node.Name.Namespace + "TRANSFORMATION-COM-SPEC-PROPSS") != null && !node.Element(node.Name.Namespace + "TRANSFORMATION-COM-SPEC-PROPSS").IsEmpty);
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            return base.HasNonSplits(splitKeyList) || (!splitKeyList.Contains((IBaseDescriptor)this.GetterRef) && this.GetterRef.Value != null) || (!splitKeyList.Contains((IBaseDescriptor)this.OperationRef) && this.OperationRef.Value != null) || (!splitKeyList.Contains((IBaseDescriptor)this.QueueLength) && this.QueueLength.Value != null) || (!splitKeyList.Contains((IBaseDescriptor)this.SetterRef) && this.SetterRef.Value != null) || (!splitKeyList.Contains((IBaseDescriptor)this.TransformationComSpecPropss) && this.TransformationComSpecPropss.Any<ITransformationComSpecProps>());
        }

        public override bool IsSplitable
        {
            get
            {
                return base.Owner != null && base.Owner is IAbstractProvidedPortPrototype && ((BaseElement)base.Owner).IsSplitable;
            }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add((IBaseDescriptor)this.OperationRef);
            splitKeyList.Add((IBaseDescriptor)this.GetterRef);
            splitKeyList.Add((IBaseDescriptor)this.SetterRef);
        }

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string absoluteReferencePath = string.Empty;
            string text;
            if (!string.IsNullOrEmpty(text = owner.ParseAbsoluteReferencePath(node.Element(node.Name.Namespace + "OPERATION-REF"))))
            {
                absoluteReferencePath = text;
            }
            absoluteReferencePath = absoluteReferencePath + "," + (string.IsNullOrEmpty(text = owner.ParseAbsoluteReferencePath(node.Element(node.Name.Namespace + "GETTER-REF"))) ? string.Empty : text);
            if (!string.IsNullOrEmpty(text = owner.ParseAbsoluteReferencePath(node.Element(node.Name.Namespace + "SETTER-REF"))) && text != null)
            {
                absoluteReferencePath = absoluteReferencePath + "," + text;
            }
            if (absoluteReferencePath.All((char i) => i == ','))
            {
                return string.Empty;
            }
            return absoluteReferencePath;
        }

        public override string SplitKey()
        {
            string text = string.Empty;
            string text2;
            if (!string.IsNullOrEmpty(text2 = this.OperationRef.AUTOSARReference.AbsolutePath()))
            {
                text = text2;
            }
            text = text + "," + (string.IsNullOrEmpty(text2 = this.GetterRef.AUTOSARReference.AbsolutePath()) ? string.Empty : text2);
            if (!string.IsNullOrEmpty(text2 = this.SetterRef.AUTOSARReference.AbsolutePath()) && text2 != null)
            {
                text = text + "," + text2;
            }
            if (text.All((char i) => i == ','))
            {
                return string.Empty;
            }
            return text;
        }
    }
}
