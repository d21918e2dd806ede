using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// <para>Represents the PORT-PROTOTYPE-REF-CONDITIONAL: a reference to a port prototype that is subject to a variation point.</para>
    /// </summary>
    [DataContract(IsReference = true)]
    public class PortPrototypeRefConditional : ARObject, IPortPrototypeRefConditional
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private ARPropertyDescriptor<IPortPrototype> portPrototypeRefDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        public PortPrototypeRefConditional(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected PortPrototypeRefConditional(PortPrototypeRefConditional source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the port prototype (PORT-PROTOTYPE-REF).
        /// </summary>
        public IARPropertyDescriptor<IPortPrototype> PortPrototypeRef
        {
            get
            {
                portPrototypeRefDescriptor = portPrototypeRefDescriptor ?? new ARPropertyDescriptor<IPortPrototype>();
                if (!portPrototypeRefDescriptor.IsInitialized)
                {
                    portPrototypeRefDescriptor.Initialize(this, PortPrototypeRefStatic, true);
                }
                return portPrototypeRefDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="PortPrototypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic PortPrototypeRefStatic => PortPrototypeRefConditionalStatic.PortPrototypeRef ?? (PortPrototypeRefConditionalStatic.PortPrototypeRef = new PropertyDescriptorStatic("PortPrototypeRef"));

        /// <summary>
        /// Gets the variation point (VARIATION-POINT).
        /// </summary>
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                {
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this));
                }
                return variationPointDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPointStatic => PortPrototypeRefConditionalStatic.VariationPoint ?? (PortPrototypeRefConditionalStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));

        /// <summary>
        /// Gets the project files that hold the element.
        /// </summary>
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs =>
            (autosarProjectFileRefsDescriptor ?? (autosarProjectFileRefsDescriptor = new ORListDescriptor<IAutosarProjectFile>()))
                .IfNotInitialized(d => d.Initialize(this, AutosarProjectFileRefsStatic, true));

        /// <summary>
        /// Gets the static descriptor of <see cref="AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefsStatic =>
            PortPrototypeRefConditionalStatic.AutosarProjectFileRefs ?? (PortPrototypeRefConditionalStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));

        /// <summary>
        /// Gets the project file that holds the content outside the split key.
        /// </summary>
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef =>
            (mainSplitCarrierRefDescriptor ?? (mainSplitCarrierRefDescriptor = new ORPropertyDescriptor<IAutosarProjectFile>()))
                .IfNotInitialized(d => d.Initialize(this, MainSplitCarrierRefStatic, false, false, null, CheckSetMainSplitCarrierRef));

        /// <summary>
        /// Gets the static descriptor of <see cref="MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic =>
            PortPrototypeRefConditionalStatic.MainSplitCarrierRef ?? (PortPrototypeRefConditionalStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));

        /// <summary>
        /// Gets the split carrier that owns the element, if any.
        /// </summary>
        public ISplitCarrier OwnerSplitCarrier => Owner as ISplitCarrier;

        /// <summary>
        /// Reads the split key of the element from its XML node: the path of the port prototype and the short label of the variation point.
        /// </summary>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            var ns = node.Name.Namespace;
            return string.Join(",", new[] { owner.ParseAbsoluteReferencePath(node.Element(ns + "PORT-PROTOTYPE-REF")), node.Element(ns + "VARIATION-POINT")?.Element(ns + "SHORT-LABEL")?.Value }.Where(part => !string.IsNullOrEmpty(part)));
        }

        /// <summary>
        /// Gets the split key: the path of the port prototype and the short label of the variation point.
        /// </summary>
        public override string SplitKey()
        {
            return string.Join(",", new[] { PortPrototypeRef.AUTOSARReference.AbsolutePath(), VariationPoint.Value?.ShortLabel.Value }.Where(part => !string.IsNullOrEmpty(part)));
        }

        /// <summary>
        /// Gets the project files of the element: its own, unless it has none and is splittable.
        /// </summary>
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if (AutosarProjectFileRefs.Any() || !IsSplitable)
            {
                return AutosarProjectFileRefs;
            }
            return base.GetAutosarProjectFileRefs();
        }

        /// <inheritdoc/>
        public bool HasUniqueAutosarProjectFile() => Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);

        /// <inheritdoc/>
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target) => Splittables.MoveToAutosarProjectFile(this, source, target);

        /// <inheritdoc/>
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target) => Splittables.CanMoveToAutosarProjectFile(this, source, target);

        /// <inheritdoc/>
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target) => Splittables.MoveToThisAutosarProjectFileOnly(this, target);

        /// <inheritdoc/>
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target) => Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);

        /// <inheritdoc/>
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target) => Splittables.AddSplitToAutosarProjectFile(this, target);

        /// <inheritdoc/>
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target) => Splittables.CanAddSplitToAutosarProjectFile(this, target);

        /// <inheritdoc/>
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable() => Splittables.GetAutosarProjectFileForNewSplittable(this);

        /// <inheritdoc/>
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target) => AutosarProjectFileRefs.Add(target);

        /// <inheritdoc/>
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target) => AutosarProjectFileRefs.Remove(target);

        /// <inheritdoc/>
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs() => AutosarProjectFileRefs;

        /// <inheritdoc/>
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (IsSplitable)
            {
                FireStructureChangedToAutosarProjectFiles();
            }
            else
            {
                base.InternalFireStructureChangedToAutosarProjectFiles();
            }
        }

        /// <inheritdoc/>
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            if (Owner != null && IsSplitable)
            {
                StoreForMove();
            }
            return base.TrySetOwner(value);
        }

        /// <inheritdoc/>
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (IsSplitable)
            {
                InitSplitAutosarProjectFile(suppressEvent);
            }
            base.InitSplittableAutosarProjectFile(suppressEvent);
        }

        /// <inheritdoc/>
        protected override void DeleteElement()
        {
            foreach (var autosarProjectFile in GetAutosarProjectFileRefs().ToList())
            {
                autosarProjectFile.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
            }
            base.DeleteElement();
        }

        /// <inheritdoc/>
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            AutosarProjectFileRefs.Clear();
        }

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            var ns = node.Name.Namespace;
            XElement child;
            if ((child = node.Element(ns + "PORT-PROTOTYPE-REF")) != null)
            {
                protocol.HandleAutosarReference(child, PortPrototypeRef);
            }
            else if (clearNonSplits)
            {
                PortPrototypeRef.Clear();
            }
            if ((child = node.Element(ns + "VARIATION-POINT")) != null)
            {
                if (VariationPoint.Value == null)
                {
                    VariationPoint.SetNew(false);
                }
                ((ARObject)VariationPoint.Value).ReadFromXml(child, ref atElement, protocol);
            }
            else if (clearNonSplits && VariationPoint.Value != null)
            {
                VariationPoint.Clear();
            }
        }

        /// <inheritdoc/>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (!string.IsNullOrEmpty(PortPrototypeRef.AUTOSARReference.ExportInformation.Path) && (writeNonSplits || splitKeyList.Contains(PortPrototypeRef)))
            {
                writer.WriteObjectReference(PortPrototypeRef.AUTOSARReference, "PORT-PROTOTYPE-REF");
            }
            if (VariationPoint.Value != null && (writeNonSplits || splitKeyList.Contains(VariationPoint)))
            {
                writer.WriteStartElement("VARIATION-POINT");
                VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                writer.WriteEndElement();
            }
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            return base.HasNonSplits(node, splitKeyList)
                || (!splitKeyList.Contains("PORT-PROTOTYPE-REF") && node.Element(node.Name.Namespace + "PORT-PROTOTYPE-REF") != null)
                || (!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null);
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            return base.HasNonSplits(splitKeyList)
                || (!splitKeyList.Contains(PortPrototypeRef) && PortPrototypeRef.Value != null)
                || (!splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null);
        }

        /// <inheritdoc/>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.FillSplitKeyList(splitKeyList);
            splitKeyList.Add(PortPrototypeRef);
            splitKeyList.Add(VariationPoint);
        }

        /// <inheritdoc/>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(PortPrototypeRef))
            {
                PortPrototypeRef.Clear();
            }
            if (!splitKeyList.Contains(VariationPoint))
            {
                VariationPoint.Clear();
            }
        }
    }
}
