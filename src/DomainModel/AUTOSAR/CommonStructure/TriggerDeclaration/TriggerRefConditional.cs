using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration
{
    #region Partial class header
    [DataContract(IsReference = true), ContextIDAttribute(101, 700, 273)]
    public class TriggerRefConditional : ARObject, ITriggerRefConditional
    {
        #region Fields
        #region Descriptors
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)
        , GeneratedCode("AR", "")]
        private ARPropertyDescriptor<ITrigger> triggerRefDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)
        , GeneratedCode("AR", "")]
        private CreateablePropertyDescriptor
          <global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint,
            global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint>
          variationPointDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)
        , GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)
        , GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)
        , GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;
        #endregion
        #endregion
        #region Constructors
        [GeneratedCode("AR", "")]
        public
          TriggerRefConditional(
            global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner)
          : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected
          TriggerRefConditional(
            TriggerRefConditional source,
            global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner,
            global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
          : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region Public Properties

        [GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<ITrigger> TriggerRef
        {
          get
          {
            triggerRefDescriptor = triggerRefDescriptor ?? new ARPropertyDescriptor<ITrigger>();

            if (!triggerRefDescriptor.IsInitialized)
            {
              triggerRefDescriptor.Initialize(this, TriggerRefStatic, true, true);
            }

            return triggerRefDescriptor;
          }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic TriggerRefStatic
        {
          get
          {
            return TriggerRefConditionalStatic.TriggerRef ?? (TriggerRefConditionalStatic.TriggerRef = new PropertyDescriptorStatic("TriggerRef"));
          }
        }

        [GeneratedCode("AR", "")]
        public
          ICreateablePropertyDescriptor
            <global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint>
          VariationPoint
        {
          get
          {
            variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor
                                                            <global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint,
                                                              global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint>();

            if (!variationPointDescriptor.IsInitialized)
            {
              variationPointDescriptor.Initialize(this, VariationPointStatic, () => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint(this), true, false);
            }

            return variationPointDescriptor;
          }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic
        {
          get
          {
            return TriggerRefConditionalStatic.VariationPoint ?? (TriggerRefConditionalStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));
          }
        }
        #endregion

        #region Protected Methods
        #region Clone overrides
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new TriggerRefConditional(this, newOwner, copyProtocol);
        }
        #endregion
        #endregion
        #region Serialization/Deserialization
        #region Write Xml
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile,
                                         bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || IsSplitable == false;
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());

            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (!string.IsNullOrEmpty(TriggerRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(TriggerRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, TriggerRef.AUTOSARReference, "TRIGGER-REF");
                }
            }
            if (VariationPoint.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(VariationPoint)))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    ((IARObject)VariationPoint.Value).WriteToXml(writer, autosarProjectFile,
                                                          writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }
        #endregion
        #region Read Xml
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement autosarNode;
            if ((autosarNode = node.Element(node.Name.Namespace + "TRIGGER-REF")) != null)
            {
                string xmlPath;
                string shortName;
                uint? atElement2;
                string type;
                TriggerRef.Set(XmlReaderHelper.ReadObjectReferenceContent(autosarNode, out xmlPath, out shortName, out atElement2, out type), xmlPath, shortName, atElement2, type);
            }
            else if(clearNonSplits && TriggerRef.Value != null)
            {
                TriggerRef.Clear();
            }
            if ((autosarNode = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
            {
                if (VariationPoint.Value == null)
                {
                    VariationPoint.SetNew(false);
                }
                ((ARObject)VariationPoint.Value).ReadFromXml(autosarNode, ref atElement, protocol, true);
            }
            else if(clearNonSplits && VariationPoint.Value != null)
            {
                VariationPoint.Clear();
            }
        }

        #endregion

        #region SplittablesSupport
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
          get
          {
            autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();

            if (!autosarProjectFileRefsDescriptor.IsInitialized)
            {
              autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true);
            }

            return autosarProjectFileRefsDescriptor;
          }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic
        {
          get
          {
            return TriggerRefConditionalStatic.AutosarProjectFileRefs ?? (TriggerRefConditionalStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));
          }
        }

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

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
          get
          {
            return TriggerRefConditionalStatic.ActiveSplitCarrierRef ?? (TriggerRefConditionalStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));
          }
        }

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

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
          get
          {
            return TriggerRefConditionalStatic.MainSplitCarrierRef ?? (TriggerRefConditionalStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));
          }
        }

        [JetBrains.Annotations.UsedImplicitly
         , TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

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

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
          get
          {
            return TriggerRefConditionalStatic.ReadableSplitKey ?? (TriggerRefConditionalStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
          }
        }

        [JetBrains.Annotations.UsedImplicitly
         , TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();

                if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile(), false);
                }

                return uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
          get
          {
            return CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));
          }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "Generated code")]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            return AutosarProjectFileRefs.Any() || !IsSplitable ? AutosarProjectFileRefs : base.GetAutosarProjectFileRefs();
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
            return Splittables.CanMoveToThisAutosarProjectFileOnly((ISplittable)this, target);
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
        public ISplitCarrier OwnerSplitCarrier
        {
            get
            {
                return Owner as ISplitCarrier;
            }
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
            {
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "Generated code")]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach (var file in GetAutosarProjectFileRefs())
            {
                file.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }

            base.DeleteElement();
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "Generated code")]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            AutosarProjectFileRefs.Clear();
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "Generated code")]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            if (Owner != null && IsSplitable)
            {
                Splittables.StoreForMove(this);
            }

            return base.TrySetOwner(value);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (IsSplitable)
            {
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(TriggerRef))
            {
                TriggerRef.Clear();
            }
            if (!splitKeyList.Contains(VariationPoint))
            {
                VariationPoint.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            return (!splitKeyList.Contains("TRIGGER-REF") && node.Element(node.Name.Namespace + "TRIGGER-REF") != null) || (!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null);
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            return (!splitKeyList.Contains(TriggerRef) && TriggerRef.Value != null) || (!splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null);
        }

        public override bool IsSplitable
        {
            get
            {
                return Owner != null && ((BaseElement)Owner).IsSplitable;
            }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(TriggerRef);
            splitKeyList.Add(VariationPoint);
        }
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string splitKeyFromChildren = string.Empty;
            string childPartialSplitKey;
            if (!string.IsNullOrEmpty(childPartialSplitKey = owner.ParseAbsoluteReferencePath(node.Element(node.Name.Namespace + "TRIGGER-REF"))))
            {
                splitKeyFromChildren = childPartialSplitKey;
            }
            string spKeyComponent = (childPartialSplitKey = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value) == null
                                 ? null
            : childPartialSplitKey;
            if(!string.IsNullOrEmpty(spKeyComponent))
            {
              splitKeyFromChildren += "," + spKeyComponent;
            }
            return splitKeyFromChildren;
        }

        public override string SplitKey()
        {
            string splitKeyFromChildren = string.Empty;
            string childPartialSplitKey;
            if (!string.IsNullOrEmpty(childPartialSplitKey = TriggerRef.AUTOSARReference.AbsolutePath()))
            {
                splitKeyFromChildren = childPartialSplitKey;
            }
            string spKeyComponent = (childPartialSplitKey = VariationPoint.Value?.ShortLabel.Value) == null
                                 ? null
            : childPartialSplitKey;
            if (!string.IsNullOrEmpty(spKeyComponent))
            {
              splitKeyFromChildren += "," + spKeyComponent;
            }
            return splitKeyFromChildren;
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
            {
                descriptors.Add(VariationPoint.Value.ShortLabel);
            }
            return descriptors;
        }
        #endregion
        #endregion
    }
    #endregion
}
