using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 148)]
    public class ConstantReference : ValueSpecification, IConstantReference
    {
        protected override void Configure()
        {
            base.Configure();
            ShortLabel.Set("ReferenceToConstant");
        }

        public override string ReadableString()
        {
            IConstantSpecification constSpec = ConstantRef.Value;
            if (constSpec != null)
            {
                IValueSpecification value = constSpec.ValueSpec.Value;
                if (value != null)
                {
                    return IsCircularDefined() ? "~circular constant~" : value.ReadableString();
                }
            }
            return null;
        }
        public override string ReadableConstantString()
        {
            IConstantSpecification constSpec = ConstantRef.Value;
            if (constSpec != null)
            {
                IValueSpecification value = constSpec.ValueSpec.Value;
                if (value != null)
                {
                    if (IsCircularDefined())
                    {
                        return "~circular constant~";
                    }

                    string readable = value.ReadableString();
                    return !string.IsNullOrEmpty(readable)
                        ? "->" + readable + " (from " + constSpec.ShortName.Value + ")"
                        : "->~empty constant~ (from " + constSpec.ShortName.Value + ")";
                }
            }
            return null;
        }

        public override bool ValueEqualsImpl(IValueSpecification toCompare)
        {
            return false;
        }

        public override bool IsPhysical()
        {
            IValueSpecification resultingValue = GetResultingValue();
            return resultingValue != null && resultingValue.IsPhysical();
        }

        public override IValueSpecification GetResultingValue()
        {
            IConstantSpecification constSpec = ConstantRef.Value;
            if (constSpec != null && !IsCircularDefined())
            {
                IValueSpecification value = constSpec.ValueSpec.Value;
                return value != null ? value.GetResultingValue() : null;
            }
            return null;
        }

        public override IConstantReference GetCircularDefinedConstant(ISet<IConstantSpecification> set)
        {
            IConstantSpecification constSpec = ConstantRef.Value;
            if (constSpec != null)
            {
                if (set.Contains(constSpec))
                {
                    return this;
                }

                IValueSpecification value = constSpec.ValueSpec.Value;
                if (value == null)
                {
                    return null;
                }

                set.Add(constSpec);
                IConstantReference refFound = value.GetCircularDefinedConstant(set);
                set.Remove(constSpec);
                return refFound;
            }
            return null;
        }

        public override void FillWithValue(string value)
        {
            IConstantSpecification constSpec = ConstantRef.Value;
            if (constSpec != null)
            {
                IValueSpecification constSpecVal = constSpec.ValueSpec.Value;
                if (constSpecVal != null && !IsCircularDefined())
                {
                    constSpecVal.FillWithValue(value);
                }
            }
        }

        public override double? GetResultingInternalScalar(ICompuMethod compuMethod, bool treatValueAsPhysical)
        {
            IConstantSpecification constSpec = ConstantRef.Value;
            if (constSpec != null)
            {
                IValueSpecification constSpecVal = constSpec.ValueSpec.Value;
                if (constSpecVal != null && !IsCircularDefined())
                {
                    return constSpecVal.GetResultingInternalScalar(compuMethod, treatValueAsPhysical);
                }
            }
            return null;
        }

        [GeneratedCode("AR", "")]
        public ConstantReference(BaseElement owner)
            : base(owner) { }

        [GeneratedCode("AR", "")]
        protected ConstantReference(
            ConstantReference source,
            IBaseElement newOwner,
            ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol) { }

        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IConstantSpecification> ConstantRef
        {
            get
            {
                constantRefDescriptor = constantRefDescriptor ?? new ARPropertyDescriptor<IConstantSpecification>();
                if (!constantRefDescriptor.IsInitialized)
                {
                    constantRefDescriptor.Initialize(this, ConstantRefStatic);
                }

                return constantRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ConstantRefStatic
        {
            get
            {
                return ConstantReferenceStatic.ConstantRef ?? (ConstantReferenceStatic.ConstantRef = new PropertyDescriptorStatic("ConstantRef"));
            }
        }

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ARPropertyDescriptor<IConstantSpecification> constantRefDescriptor;

        [GeneratedCode("AR", "")]
        // Note: Overrides the given CreateElementForCopy method.
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ConstantReference(this, newOwner, copyProtocol);
        }

        // Note: Overrides the given ReadFromXml method.
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // Handle split carrier and detect that currently we are reading in a split explicitly.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

            // Call base implementation
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement objectNode;
            // Read object references
            if ((objectNode = node.Element(node.Name.Namespace + "CONSTANT-REF")) != null)
            {
                string id;
                string containerName;
                uint? routingId;
                string asrPath;

                ConstantRef.Set(
                    XmlReaderHelper.ReadObjectReferenceContent(objectNode, out id, out containerName, out routingId, out asrPath),
                    id,
                    containerName,
                    routingId,
                    asrPath);
            }
            else if (clearNonSplits && ConstantRef.Value != null)
            {
                ConstantRef.Clear();
            }
        }

        [GeneratedCode("ARXML", "")]
        // Note: Overrides the given WriteToXml method.
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // Handle split/non-split explicitly.
            writeNonSplits = autosarProjectFile == null || // Common
                             MainSplitCarrierRef.Value == autosarProjectFile || // Main
                             !IsSplitable; // Non split
                                           // Additional splits are handled implicitly with their specific key values in the base implementation.

            // Create new split key list.
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());

            // Call base implementation
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            // Write object references
            if (!string.IsNullOrEmpty(ConstantRef.AUTOSARReference.ExportInformation.Path))
            {
                // Check if it's a non-split element or a "constant" split element
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ConstantRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, ConstantRef.AUTOSARReference, "CONSTANT-REF");
                }
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
                if (!autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic);
                }

                return autosarProjectFileRefsDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get
            {
                return ConstantReferenceStatic.AutosarProjectFileRefs ?? (ConstantReferenceStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get
            {
                return ConstantReferenceStatic.ActiveSplitCarrierRef ?? (ConstantReferenceStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!mainSplitCarrierRefDescriptor.IsInitialized)
                {
                    mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null,
                        CheckSetMainSplitCarrierRef);
                }

                return mainSplitCarrierRefDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get
            {
                return ConstantReferenceStatic.MainSplitCarrierRef ?? (ConstantReferenceStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));
            }
        }

        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get
            {
                return ConstantReferenceStatic.ReadableSplitKey ?? (ConstantReferenceStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
            }
        }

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
                {
                    uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this,
                        CollectableElement.UniqueAutosarProjectFileAssignmentStatic,
                        () => HasUniqueAutosarProjectFile());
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

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if (AutosarProjectFileRefs.Any() || !IsSplitable)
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
            return GetAutosarProjectFileRefs().Contains(file);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source,
            IAutosarProjectFile target)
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
            Splittables.AddSplitToAutosarProjectFile(this, target);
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
            get { return Owner as ISplitCarrier; }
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
        // Note: Overrides the given DeleteElement method.
        protected override void DeleteElement()
        {
            // Fire a delete event to all AutosarProjectFiles that this element is no longer part of it.
            foreach (IAutosarProjectFile arProjectFile in GetAutosarProjectFileRefs())
            {
                arProjectFile.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }

            // Call base implementation
            base.DeleteElement();
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        // Note: Overrides the given InitializeAfterDeepCopy method.
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            // Call base implementation
            base.InitializeAfterDeepCopy(copyProtocol);

            // Remove all moved elements from the new element to avoid double registration.
            AutosarProjectFileRefs.Clear();
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        // Note: Overrides the given TrySetOwner method.
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            // Store ArProjectFile Refs for move handling.
            if (Owner != null && IsSplitable)
            {
                Splittables.StoreForMove(this);
            }

            return base.TrySetOwner(value);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        // Note: Overrides the given InternalFireStructureChangedToAutosarProjectFiles method.
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (IsSplitable)
            {
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }

        // Note: Overrides the given InternalDeleteNonSplitProperties method.
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            // Call base implementation
            base.InternalDeleteNonSplitProperties(splitKeyList);

            // Cleanup subelements
            if (!splitKeyList.Contains(ConstantRef))
            {
                ConstantRef.Clear();
            }

        }

        // Note: Overrides the given HasNonSplits method.
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
            {
            // Call base implementation
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains("CONSTANT-REF"))
            {
                var objectNode = node.Element(node.Name.Namespace + "CONSTANT-REF");
                if (objectNode != null)
                {
                    return true;
                }
            }

            return false;
            }

        // Note: Overrides the given HasNonSplits method.
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // Call base implementation
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains(ConstantRef))
            {
                if (ConstantRef.Value != null)
                {
                    return true;
                }
            }

            return false;
        }

        // Note: Overrides the given IsSplitable method.
        public override bool IsSplitable
        {
            // An element is splitable when its owner element is splitable.
            // That defines a tree where only the (common) root element is unsplitable.
            get
            {
                return Owner != null &&
                    (Owner is IArrayValueSpecification || Owner is IRecordValueSpecification || Owner is IConstantSpecification) &&
                    Owner.IsSplitable;
            }
        }

        // Note: Overrides the given FillSplitKeyList method.
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            // Use "VariationPoint" as split key.
            splitKeyList.Add(VariationPoint);
        }

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            return node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
        }
        public override string SplitKey()
        {
            IVariationPoint varPoint = base.VariationPoint.Value;
            return varPoint?.ShortLabel.Value;
        }

        // Note: Overrides the given DeleteNonSplitPropertiesSpecialHandling method.
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();

            ((ARObject)(base.VariationPoint.Value))?.DeleteNonSplitProperties();
        }

        // Note: Overrides the given InternalReadableSplitKeyNotificationDescriptors method.
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            HashSet<IBaseDescriptor> propertyDescriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (base.VariationPoint.Value != null)
            {
                propertyDescriptors.Add(base.VariationPoint.Value.ShortLabel);
            }

          return propertyDescriptors;
        }
    }
}
