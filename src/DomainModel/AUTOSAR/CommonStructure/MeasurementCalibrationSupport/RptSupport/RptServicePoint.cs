using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport
{
    [ContextIDAttribute(101, 700, 994)]
    [DataContract(IsReference = true)]
    public class RptServicePoint : Identifiable, IRptServicePoint
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> symbolBlueprintValueDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> symbolNamePatternDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<uint?> serviceIdDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> symbolDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        // RptServicePoint-Members
        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "RptServicePoint";
            }
        }

        [GeneratedCode("AR", "")]
        public RptServicePoint(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, RptServicePoint.DefaultName, null), owner)
        {
        }

        [GeneratedCode("AR", "")]
        public RptServicePoint(string name, BaseElement owner) : base(name, owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected RptServicePoint(RptServicePoint source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> SymbolBlueprintValue
        {
            get
            {
                if (this.symbolBlueprintValueDescriptor == null)
                {
                    this.symbolBlueprintValueDescriptor = new PrimitiveDescriptor<string>();
                }

                if (!this.symbolBlueprintValueDescriptor.IsInitialized)
                {
                    this.symbolBlueprintValueDescriptor.Initialize(this, RptServicePoint.SymbolBlueprintValueStatic, true, false, null);
                }

                return this.symbolBlueprintValueDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic SymbolBlueprintValueStatic
        {
            get
            {
                IPrimitiveDescriptorStatic result;
                if ((result = RptServicePointStatic.SymbolBlueprintValue) == null)
                {
                    result = (RptServicePointStatic.SymbolBlueprintValue = new PrimitiveDescriptorStatic("SymbolBlueprintValue"));
                }

                return result;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> SymbolNamePattern
        {
            get
            {
                if (this.symbolNamePatternDescriptor == null)
                {
                    this.symbolNamePatternDescriptor = new PrimitiveDescriptor<string>();
                }

                if (!this.symbolNamePatternDescriptor.IsInitialized)
                {
                    this.symbolNamePatternDescriptor.Initialize(this, RptServicePoint.SymbolNamePatternStatic, true, false, null);
                }

                return this.symbolNamePatternDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic SymbolNamePatternStatic
        {
            get
            {
                IPrimitiveDescriptorStatic result;
                if ((result = RptServicePointStatic.SymbolNamePattern) == null)
                {
                    result = (RptServicePointStatic.SymbolNamePattern = new PrimitiveDescriptorStatic("SymbolNamePattern"));
                }

                return result;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<uint?> ServiceId
        {
            get
            {
                if (this.serviceIdDescriptor == null)
                {
                    this.serviceIdDescriptor = new PrimitiveDescriptor<uint?>();
                }

                if (!this.serviceIdDescriptor.IsInitialized)
                {
                    this.serviceIdDescriptor.Initialize(this, RptServicePoint.ServiceIdStatic, true, false, null);
                }

                return this.serviceIdDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ServiceIdStatic
        {
            get
            {
                IPrimitiveDescriptorStatic result;
                if ((result = RptServicePointStatic.ServiceId) == null)
                {
                    result = (RptServicePointStatic.ServiceId = new PrimitiveDescriptorStatic("ServiceId"));
                }

                return result;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Symbol
        {
            get
            {
                if (this.symbolDescriptor == null)
                {
                    this.symbolDescriptor = new PrimitiveDescriptor<string>();
                }

                if (!this.symbolDescriptor.IsInitialized)
                {
                    this.symbolDescriptor.Initialize(this, RptServicePoint.SymbolStatic, true, false, (string value) => ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z_][a-zA-Z0-9_]*)?"));
                }

                return this.symbolDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic SymbolStatic
        {
            get
            {
                IPrimitiveDescriptorStatic result;
                if ((result = RptServicePointStatic.Symbol) == null)
                {
                    result = (RptServicePointStatic.Symbol = new PrimitiveDescriptorStatic("Symbol"));
                }

                return result;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                if (this.variationPointDescriptor == null)
                {
                    this.variationPointDescriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                }

                if (!this.variationPointDescriptor.IsInitialized)
                {
                    this.variationPointDescriptor.Initialize(this, RptServicePoint.VariationPointStatic, () => new VariationPoint(this), true, false, null, null);
                }

                return this.variationPointDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic
        {
            get
            {
                IPropertyDescriptorStatic result;
                if ((result = RptServicePointStatic.VariationPoint) == null)
                {
                    result = (RptServicePointStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));
                }

                return result;
            }
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new RptServicePoint(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XAttribute attribute;
            if ((attribute = node.Attribute("BLUEPRINT-VALUE")) != null)
            {
                this.SymbolBlueprintValue.Set((string)attribute);
            }
            else if (clearNonSplits)
            {
                this.SymbolBlueprintValue.Set(null);
            }

            if ((attribute = node.Attribute("NAME-PATTERN")) != null)
            {
                this.SymbolNamePattern.Set((string)attribute);
            }
            else if (clearNonSplits)
            {
                this.SymbolNamePattern.Set(null);
            }

            XElement element;
            if ((element = node.Element(node.Name.Namespace + "SERVICE-ID")) != null)
            {
                this.ServiceId.Set(XmlReaderHelper.ReadCustomUInt(element, this));
            }
            else if (clearNonSplits)
            {
                this.ServiceId.Set(null);
            }

            if ((element = node.Element(node.Name.Namespace + "SYMBOL")) != null)
            {
                if ((attribute = element.Attribute("BLUEPRINT-VALUE")) != null)
                {
                    this.SymbolBlueprintValue.Set((string)attribute);
                }
                else if (clearNonSplits)
                {
                    this.SymbolBlueprintValue.Set(null);
                }

                if ((attribute = element.Attribute("NAME-PATTERN")) != null)
                {
                    this.SymbolNamePattern.Set((string)attribute);
                }
                else if (clearNonSplits)
                {
                    this.SymbolNamePattern.Set(null);
                }

                this.Symbol.Set(element.Value == string.Empty ? null : element.Value);
            }
            else if (clearNonSplits)
            {
                this.Symbol.Set(null);
            }

            if ((element = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
            {
                if (this.VariationPoint.Value == null)
                {
                    this.VariationPoint.SetNew(false);
                }

                this.VariationPoint.Value.ReadFromXml(element, ref atElement, protocol);
                return;
            }

            if (clearNonSplits && this.VariationPoint.Value != null)
            {
                this.VariationPoint.Clear();
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = (autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable);
            this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (this.ServiceId.Value != null & writeNonSplits)
            {
                writer.WriteElementString("SERVICE-ID", this.ServiceId.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }

            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Symbol)))
            {
                if (!string.IsNullOrEmpty(this.SymbolBlueprintValue.Value) || !string.IsNullOrEmpty(this.SymbolNamePattern.Value))
                {
                    if (XmlWriterHelper.CanWriteStringElementWithDependentAttributes(this.Symbol, "[a-zA-Z_][a-zA-Z0-9_]*", new IBaseDescriptor[]
                    {
                        this.SymbolBlueprintValue,
                        this.SymbolNamePattern
                    }))
                    {
                        writer.WriteStartElement("SYMBOL");
                        if (!string.IsNullOrEmpty(this.SymbolBlueprintValue.Value))
                        {
                            writer.WriteAttributeString("BLUEPRINT-VALUE", this.SymbolBlueprintValue.Value);
                        }

                        if (!string.IsNullOrEmpty(this.SymbolNamePattern.Value))
                        {
                            writer.WriteAttributeString("NAME-PATTERN", this.SymbolNamePattern.Value);
                        }

                        writer.WriteString(this.Symbol.Value);
                        writer.WriteEndElement();
                    }
                }
                else if (!string.IsNullOrEmpty(this.Symbol.Value))
                {
                    writer.WriteElementString("SYMBOL", this.Symbol.Value);
                }
            }

            if (this.VariationPoint.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.VariationPoint)))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    this.VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }

        // CollectableElement-Members
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [TransientField]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [TransientField]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                if (this.autosarProjectFileRefsDescriptor == null)
                {
                    this.autosarProjectFileRefsDescriptor = new ORListDescriptor<IAutosarProjectFile>();
                }

                if (!this.autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    this.autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true, null, null, null);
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
                if ((result = RptServicePointStatic.AutosarProjectFileRefs) == null)
                {
                    result = (RptServicePointStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));
                }

                return result;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get
            {
                IPropertyDescriptorStatic result;
                if ((result = RptServicePointStatic.ActiveSplitCarrierRef) == null)
                {
                    result = (RptServicePointStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));
                }

                return result;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                if (this.mainSplitCarrierRefDescriptor == null)
                {
                    this.mainSplitCarrierRefDescriptor = new ORPropertyDescriptor<IAutosarProjectFile>();
                }

                if (!this.mainSplitCarrierRefDescriptor.IsInitialized)
                {
                    this.mainSplitCarrierRefDescriptor.Initialize(this, RptServicePoint.MainSplitCarrierRefStatic, false, false, null, new Func<IAutosarProjectFile, ElementCheckResult>(this.CheckSetMainSplitCarrierRef));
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
                if ((result = RptServicePointStatic.MainSplitCarrierRef) == null)
                {
                    result = (RptServicePointStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));
                }

                return result;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get
            {
                IReadOnlyPropertyDescriptorStatic result;
                if ((result = RptServicePointStatic.ReadableSplitKey) == null)
                {
                    result = (RptServicePointStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
                }

                return result;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                if (this.uniqueAutosarProjectFileAssignmentDescriptor == null)
                {
                    this.uniqueAutosarProjectFileAssignmentDescriptor = new ReadOnlyPropertyDescriptor<bool>();
                }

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
            if (AutosarProjectFileRefs.Any() || !this.IsSplitable)
            {
                return this.AutosarProjectFileRefs;
            }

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
            foreach (IAutosarProjectFile item in this.GetAutosarProjectFileRefs())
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
            if (!splitKeyList.Contains(this.ServiceId))
            {
                this.ServiceId.Set(null);
            }

            if (!splitKeyList.Contains(this.Symbol))
            {
                this.Symbol.Set(null);
            }

            if (!splitKeyList.Contains(this.VariationPoint))
            {
                this.VariationPoint.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (splitKeyList.Contains("SERVICE-ID") || node.Element(node.Name.Namespace + "SERVICE-ID") == null)
            {
                if (splitKeyList.Contains("SYMBOL") || node.Element(node.Name.Namespace + "SYMBOL") == null)
                {
                    return !splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null;
                }
            }

            return true;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (splitKeyList.Contains(this.ServiceId) || this.ServiceId.Value == null)
            {
                if (splitKeyList.Contains(this.Symbol) || this.Symbol.Value == null)
                {
                    return !splitKeyList.Contains(this.VariationPoint) && this.VariationPoint.Value != null;
                }
            }

            return true;
        }

        public override bool IsSplitable
        {
            get
            {
                return this.Owner != null && this.Owner.IsSplitable;
            }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.ShortName);
            splitKeyList.Add(this.VariationPoint);
        }

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string text = string.Empty;
            string value = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            string value2 = value;
            if (!string.IsNullOrEmpty(value))
            {
                text = value2;
            }

            string value3 = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            value2 = value3;
            if (!string.IsNullOrEmpty(value3))
            {
                text = text + "," + value2;
            }

            return text;
        }

        public override string SplitKey()
        {
            string text = string.Empty;
            string text2;
            if (!string.IsNullOrEmpty(text2 = this.ShortName.Value))
            {
                text = text2;
            }

            string value = this.VariationPoint.Value?.ShortLabel.Value;
            text2 = value;
            if (!string.IsNullOrEmpty(value))
            {
                text = text + "," + text2;
            }

            return text;
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            this.VariationPoint.Value?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            HashSet<IBaseDescriptor> hashSet = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (this.VariationPoint.Value != null)
            {
                hashSet.Add(this.VariationPoint.Value.ShortLabel);
            }

            return hashSet;
        }
    }
}
