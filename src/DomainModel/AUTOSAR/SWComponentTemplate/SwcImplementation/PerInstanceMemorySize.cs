namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcImplementation;

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

[ContextIDAttribute(101, 700, 356)]
[DataContract(IsReference = true)]
public class PerInstanceMemorySize : ARObject, IPerInstanceMemorySize, IARObject, IEntityInRootAutosar, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, ISplitCarrier, ISplittable
{
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    [GeneratedCode("AR", "")]
    private PrimitiveDescriptor<uint?> alignmentDescriptor;

    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
    [GeneratedCode("AR", "")]
    private ARPropertyDescriptor<IPerInstanceMemory> perInstanceMemoryRefDescriptor;

    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    [GeneratedCode("AR", "")]
    private CreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint, PositiveIntegerValueVariationPoint> sizeDescriptor;

    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    [GeneratedCode("AR", "")]
    private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [TransientField]
    private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [TransientField]
    private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<uint?> Alignment
    {
        get
        {
            alignmentDescriptor = alignmentDescriptor ?? new PrimitiveDescriptor<uint?>();
            if (!alignmentDescriptor.IsInitialized)
            {
                alignmentDescriptor.Initialize(this, AlignmentStatic, true, false);
            }
            return alignmentDescriptor;
        }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic AlignmentStatic
    {
        get
        {
            IPrimitiveDescriptorStatic primitiveDescriptorStatic = PerInstanceMemorySizeStatic.Alignment;
            if ((object)primitiveDescriptorStatic == null)
            {
                primitiveDescriptorStatic = (PerInstanceMemorySizeStatic.Alignment = new PrimitiveDescriptorStatic("Alignment"));
            }
            return primitiveDescriptorStatic;
        }
    }

    [GeneratedCode("AR", "")]
    public IARPropertyDescriptor<IPerInstanceMemory> PerInstanceMemoryRef
    {
        get
        {
            perInstanceMemoryRefDescriptor = perInstanceMemoryRefDescriptor ?? new ARPropertyDescriptor<IPerInstanceMemory>();
            if (!perInstanceMemoryRefDescriptor.IsInitialized)
            {
                perInstanceMemoryRefDescriptor.Initialize(this, PerInstanceMemoryRefStatic, true, false, false, false);
            }
            return perInstanceMemoryRefDescriptor;
        }
    }

    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic PerInstanceMemoryRefStatic
    {
        get
        {
            IPropertyDescriptorStatic propertyDescriptorStatic = PerInstanceMemorySizeStatic.PerInstanceMemoryRef;
            if ((object)propertyDescriptorStatic == null)
            {
                propertyDescriptorStatic = (PerInstanceMemorySizeStatic.PerInstanceMemoryRef = new PropertyDescriptorStatic("PerInstanceMemoryRef"));
            }
            return propertyDescriptorStatic;
        }
    }

    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint> Size
    {
        get
        {
            sizeDescriptor = sizeDescriptor ?? new CreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint, PositiveIntegerValueVariationPoint>();
            if (!sizeDescriptor.IsInitialized)
            {
                sizeDescriptor.Initialize(this, SizeStatic, () => new PositiveIntegerValueVariationPoint(this), true, false, null, null);
            }
            return sizeDescriptor;
        }
    }

    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic SizeStatic
    {
        get
        {
            IPropertyDescriptorStatic propertyDescriptorStatic = PerInstanceMemorySizeStatic.Size;
            if ((object)propertyDescriptorStatic == null)
            {
                propertyDescriptorStatic = (PerInstanceMemorySizeStatic.Size = new PropertyDescriptorStatic("Size"));
            }
            return propertyDescriptorStatic;
        }
    }

    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
    {
        get
        {
            variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
            if (!variationPointDescriptor.IsInitialized)
            {
                variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this), true, false, null, null);
            }
            return variationPointDescriptor;
        }
    }

    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic VariationPointStatic
    {
        get
        {
            IPropertyDescriptorStatic propertyDescriptorStatic = PerInstanceMemorySizeStatic.VariationPoint;
            if ((object)propertyDescriptorStatic == null)
            {
                propertyDescriptorStatic = (PerInstanceMemorySizeStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));
            }
            return propertyDescriptorStatic;
        }
    }

    [GeneratedCode("AR", "")]
    public PerInstanceMemorySize(BaseElement owner)
        : base(owner)
    {
    }

    [GeneratedCode("AR", "")]
    protected PerInstanceMemorySize(PerInstanceMemorySize source, IBaseElement newOwner, ICopyProtocol copyProtocol)
        : base(source, newOwner, copyProtocol)
    {
    }

    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
        return new PerInstanceMemorySize(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
        clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
        base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
        XElement xElement;
        if ((xElement = node.Element(node.Name.Namespace + "ALIGNMENT")) != null)
        {
            Alignment.Set(XmlReaderHelper.ReadCustomUInt(xElement, this));
        }
        else if (clearNonSplits)
        {
            Alignment.Set(default(uint?));
        }
        if ((xElement = node.Element(node.Name.Namespace + "PER-INSTANCE-MEMORY-REF")) != null)
        {
            PerInstanceMemoryRef.Set(XmlReaderHelper.ReadObjectReferenceContent(xElement, out var atpTypeString, out var realName, out var instanceId, out var fullPath), atpTypeString, realName, instanceId, fullPath);
        }
        else if (clearNonSplits && PerInstanceMemoryRef.Value != null)
        {
            PerInstanceMemoryRef.Clear();
        }
        if ((xElement = node.Element(node.Name.Namespace + "SIZE")) != null)
        {
            if (Size.Value == null)
            {
                Size.SetNew(false);
            }
            ((ARObject)(object)Size.Value).ReadFromXml(xElement, ref atElement, protocol);
        }
        else if (clearNonSplits && Size.Value != null)
        {
            Size.Clear();
        }
        if ((xElement = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
        {
            if (VariationPoint.Value == null)
            {
                VariationPoint.SetNew(false);
            }
            ((ARObject)(object)VariationPoint.Value).ReadFromXml(xElement, ref atElement, protocol);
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
        splitKeyList = new HashSet<IBaseDescriptor>();
        FillSplitKeyList(splitKeyList);
        base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
        if (Alignment.Value.HasValue && writeNonSplits)
        {
            writer.WriteElementString("ALIGNMENT", Alignment.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
        }
        if (!string.IsNullOrEmpty(PerInstanceMemoryRef.AUTOSARReference.ExportInformation.Path) && (writeNonSplits || (splitKeyList?.Contains(PerInstanceMemoryRef)).GetValueOrDefault()))
        {
            XmlReaderHelper.WriteObjectReference(writer, PerInstanceMemoryRef.AUTOSARReference, "PER-INSTANCE-MEMORY-REF");
        }
        if (Size.Value != null && (writeNonSplits || (splitKeyList?.Contains(Size)).GetValueOrDefault()))
        {
            writer.WriteStartElement("SIZE");
            Size.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
            writer.WriteEndElement();
        }
        if (VariationPoint.Value != null && (writeNonSplits || (splitKeyList?.Contains(VariationPoint)).GetValueOrDefault()))
        {
            writer.WriteStartElement("VARIATION-POINT");
            VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
            writer.WriteEndElement();
        }
    }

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
            IListDescriptorStatic listDescriptorStatic = PerInstanceMemorySizeStatic.AutosarProjectFileRefs;
            if ((object)listDescriptorStatic == null)
            {
                listDescriptorStatic = (PerInstanceMemorySizeStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));
            }
            return listDescriptorStatic;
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
            IPropertyDescriptorStatic propertyDescriptorStatic = PerInstanceMemorySizeStatic.ActiveSplitCarrierRef;
            if ((object)propertyDescriptorStatic == null)
            {
                propertyDescriptorStatic = (PerInstanceMemorySizeStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));
            }
            return propertyDescriptorStatic;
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
            IPropertyDescriptorStatic propertyDescriptorStatic = PerInstanceMemorySizeStatic.MainSplitCarrierRef;
            if ((object)propertyDescriptorStatic == null)
            {
                propertyDescriptorStatic = (PerInstanceMemorySizeStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));
            }
            return propertyDescriptorStatic;
        }
    }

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
            IReadOnlyPropertyDescriptorStatic readOnlyPropertyDescriptorStatic = PerInstanceMemorySizeStatic.ReadableSplitKey;
            if ((object)readOnlyPropertyDescriptorStatic == null)
            {
                readOnlyPropertyDescriptorStatic = (PerInstanceMemorySizeStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
            }
            return readOnlyPropertyDescriptorStatic;
        }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
    {
        get
        {
            uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
            if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
            {
                uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile(), false, null);
            }
            return uniqueAutosarProjectFileAssignmentDescriptor;
        }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
    {
        get
        {
            IReadOnlyPropertyDescriptorStatic readOnlyPropertyDescriptorStatic = CollectableElementStatic.UniqueAutosarProjectFileAssignment;
            if ((object)readOnlyPropertyDescriptorStatic == null)
            {
                readOnlyPropertyDescriptorStatic = (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));
            }
            return readOnlyPropertyDescriptorStatic;
        }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
    {
        if (AutosarProjectFileRefs.Any() || !IsSplitable)
        {
            return AutosarProjectFileRefs;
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
        return GetAutosarProjectFileRefs().Contains(file);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
    {
        Splittables.MoveToAutosarProjectFile((ISplitCarrier)this, source, target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
    {
        return Splittables.CanMoveToAutosarProjectFile((ISplitCarrier)this, source, target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
    {
        Splittables.MoveToThisAutosarProjectFileOnly((ISplitCarrier)this, target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
    {
        return Splittables.CanMoveToThisAutosarProjectFileOnly((ISplittable)this, target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
    {
        Splittables.AddSplitToAutosarProjectFile((ISplitCarrier)this, target, null, default(Guid));
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
    {
        return Splittables.CanAddSplitToAutosarProjectFile((ISplitCarrier)this, target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
    {
        return Splittables.GetAutosarProjectFileForNewSplittable((ISplitCarrier)this);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ISplitCarrier OwnerSplitCarrier => base.Owner as ISplitCarrier;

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
            Splittables.InitSplitAutosarProjectFile((ISplittable)this, suppressEvent);
        }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void DeleteElement()
    {
        foreach (IAutosarProjectFile item in GetAutosarProjectFileRefs())
        {
            item.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
        }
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
        if (base.Owner != null && IsSplitable)
        {
            Splittables.StoreForMove((ISplitCarrier)this);
        }
        return base.TrySetOwner(value);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override void InternalFireStructureChangedToAutosarProjectFiles()
    {
        if (IsSplitable)
        {
            Splittables.FireStructureChangedToAutosarProjectFiles((ISplitCarrier)this);
        }
    }

    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
        base.InternalDeleteNonSplitProperties(splitKeyList);
        if (!splitKeyList.Contains(Alignment))
        {
            Alignment.Set(default(uint?));
        }
        if (!splitKeyList.Contains(PerInstanceMemoryRef))
        {
            PerInstanceMemoryRef.Clear();
        }
        if (!splitKeyList.Contains(Size))
        {
            Size.Clear();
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
        if ((!splitKeyList.Contains("ALIGNMENT") && node.Element(node.Name.Namespace + "ALIGNMENT") != null) || (!splitKeyList.Contains("PER-INSTANCE-MEMORY-REF") && node.Element(node.Name.Namespace + "PER-INSTANCE-MEMORY-REF") != null) || (!splitKeyList.Contains("SIZE") && node.Element(node.Name.Namespace + "SIZE") != null) || (!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null))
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
        if ((!splitKeyList.Contains(Alignment) && Alignment.Value.HasValue) || (!splitKeyList.Contains(PerInstanceMemoryRef) && PerInstanceMemoryRef.Value != null) || (!splitKeyList.Contains(Size) && Size.Value != null) || (!splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null))
        {
            return true;
        }
        return false;
    }

    public override bool IsSplitable => base.Owner != null && ((BaseElement)(object)base.Owner).IsSplitable;

    protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
    {
        splitKeyList.Add(VariationPoint);
    }

    public static string ParseSplitKey(ARObject owner, XElement node)
    {
        return node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
    }

    public override string SplitKey()
    {
        return VariationPoint.Value?.ShortLabel.Value;
    }

    protected override void DeleteNonSplitPropertiesSpecialHandling()
    {
        base.DeleteNonSplitPropertiesSpecialHandling();
        ((ARObject)(object)VariationPoint.Value)?.DeleteNonSplitProperties();
    }

    protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
    {
        HashSet<IBaseDescriptor> hashSet = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
        if (VariationPoint.Value != null)
        {
            hashSet.Add(VariationPoint.Value.ShortLabel);
        }
        return hashSet;
    }
}
