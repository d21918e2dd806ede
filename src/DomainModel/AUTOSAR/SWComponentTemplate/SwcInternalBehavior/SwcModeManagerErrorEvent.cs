using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;

/// <summary>
/// This stereotype describes an event that is raised when an ECU Mode Request from a Mode Manager is rejected.
/// Tags:atp.Status=draft
/// atp.recommendedPackage=SwcModeManagementEvents
/// atp.recommendedSubpackage=SwcModeManagerErrorEvents
/// </summary>
[ContextIDAttribute(101, 700, 414)]
[DataContract(IsReference = true)]
public class SwcModeManagerErrorEvent : RTEEvent, ISwcModeManagerErrorEvent
{
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateablePropertyDescriptor<IPModeGroupInAtomicSwcInstanceRef, PModeGroupInAtomicSwcInstanceRef> modeGroupIrefDescriptor;

    protected override bool IsCompatibleTypeSpecific(IRTEEvent event2)
    {
        var lComparable = (ISwcModeManagerErrorEvent)event2;

        if (this.ModeGroupIref.Value is null && lComparable.ModeGroupIref.Value is null)
        {
            return true;
        }
        else if (this.ModeGroupIref.Value is not null && lComparable.ModeGroupIref.Value is not null)
        {
            IPModeGroupInAtomicSwcInstanceRef lLocalModeGroupIRef = this.ModeGroupIref.Value;
            IPModeGroupInAtomicSwcInstanceRef lComparableModeGroupIRef = lComparable.ModeGroupIref.Value;

            return lLocalModeGroupIRef.ContextPPortRef.Value == lComparableModeGroupIRef.ContextPPortRef.Value &&
                lLocalModeGroupIRef.TargetModeGroupRef.Value == lComparableModeGroupIRef.TargetModeGroupRef.Value;
        }
        return false;
    }

    protected override void GetCompatibilityHashCodeTypeSpecific(ref HashCode hashCode)
    {
        IPModeGroupInAtomicSwcInstanceRef lLocalModeGroupIRef = this.ModeGroupIref.Value;

        hashCode.Add(lLocalModeGroupIRef is not null);
        hashCode.Add(lLocalModeGroupIRef is not null ? lLocalModeGroupIRef.ContextPPortRef.Value : null);
        hashCode.Add(lLocalModeGroupIRef is not null ? lLocalModeGroupIRef.TargetModeGroupRef.Value : null);
    }

    public override string GetActivationInfo()
    {
        var lLocalModeGroupIRef = this.ModeGroupIref.Value;

        if (lLocalModeGroupIRef is not null)
        {
            var lContextPPort = lLocalModeGroupIRef.ContextPPortRef.Value;
            IModeDeclarationGroupPrototype? lModeGroupPrototype = lLocalModeGroupIRef.TargetModeGroupRef.Value;

            string lContextPPortName = lContextPPort is null ? "?" : lContextPPort.ShortName.Value;
            string lModeGroupName = lModeGroupPrototype is null ? "?" : lModeGroupPrototype.ShortName.Value;

            return lContextPPortName + "." + lModeGroupName;
        }
        return string.Empty;
    }

    /// <summary>
    /// Constructor intended to be used by connector-implementations only
    /// </summary>
    [GeneratedCode("AR", "")]
    public SwcModeManagerErrorEvent(BaseElement owner)
       : this(ElementNameHelper.CreateNewDefaultName(owner, SwcModeManagerErrorEvent.DefaultName, null), owner)
    { }

    [GeneratedCode("AR", "")]
    private static string DefaultName
    {
        get { return "SwcModeManagerErrorEvent"; }
    }

    /// <summary>
    /// Constructor
    /// </summary>
    [GeneratedCode("AR", "")]
    public SwcModeManagerErrorEvent(string name, BaseElement owner)
       : base(name, owner)
    { }

    /// <summary>
    /// Copy constructor
    /// </summary>
    [GeneratedCode("AR", "")]
    protected SwcModeManagerErrorEvent(SwcModeManagerErrorEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
        : base(source, newOwner, copyProtocol)
    { }

    /// <summary>
    /// ModeGroupIref
    /// This reference identifies the mode group in a particular SWC instance which is the target of ECU Mode Request detected as an error.
    /// Tags:atp.Status=draft
    /// </summary>
    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<IPModeGroupInAtomicSwcInstanceRef> ModeGroupIref
    {
        get
        {
            this.modeGroupIrefDescriptor = this.modeGroupIrefDescriptor ?? new CreateablePropertyDescriptor<IPModeGroupInAtomicSwcInstanceRef, PModeGroupInAtomicSwcInstanceRef>();
            var lresult = this.modeGroupIrefDescriptor;
            if (!lresult.IsInitialized)
            {
                lresult.Initialize(this, ModeGroupIrefStatic, () => { return new PModeGroupInAtomicSwcInstanceRef(this); }, true, false, null, null);
            }
            return lresult;
        }
    }

    /// <summary>
    /// The static descriptor of ModeGroupIref
    /// This reference identifies the mode group in a particular SWC instance which is the target of ECU Mode Request detected as an error.
    /// Tags:atp.Status=draft
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic ModeGroupIrefStatic
    {
        get
        {
            return SwcModeManagerErrorEventStatic.ModeGroupIref ?? (SwcModeManagerErrorEventStatic.ModeGroupIref = new PropertyDescriptorStatic("ModeGroupIref"));
        }
    }

    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
        return new SwcModeManagerErrorEvent(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
        clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
        base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
        System.Xml.Linq.XElement? lModeGroupIRefElement;
        if ((lModeGroupIRefElement = node.Element(node.Name.Namespace + "MODE-GROUP-IREF")) != null)
        {
            if (this.ModeGroupIref.Value is null)
            {
                this.ModeGroupIref.SetNew(false);
            }

            ((ARObject)this.ModeGroupIref.Value!).ReadFromXml(lModeGroupIRefElement, ref atElement, protocol, true);
        }
        else 
        {
            if (clearNonSplits && this.ModeGroupIref.Value is not null)
            {
                this.ModeGroupIref.Clear();
            }
        }
    }

    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile? autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor>? splitKeyList)
    {
        writeNonSplits = autosarProjectFile is null || this.MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;
        this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
        base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
        if (this.ModeGroupIref.Value is not null)
        {
            if (writeNonSplits || (splitKeyList is not null && splitKeyList.Contains(this.ModeGroupIref)))
            {
                writer.WriteStartElement("MODE-GROUP-IREF");
                this.ModeGroupIref.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
        }
    }

    protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
    {
        splitKeyList.Add(this.ShortName);
        splitKeyList.Add(this.VariationPoint);
    }

    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
        base.InternalDeleteNonSplitProperties(splitKeyList);
        if (!splitKeyList.Contains(this.ModeGroupIref))
        {
            this.ModeGroupIref.Clear();
        }
    }

    protected override bool HasNonSplits(System.Xml.Linq.XElement node, HashSet<string> splitKeyList)
    {
        if (base.HasNonSplits(node, splitKeyList))
        {
            return true;
        }
        return ((!splitKeyList.Contains("MODE-GROUP-IREF")) && (node.Element(node.Name.Namespace + "MODE-GROUP-IREF") != null));
    }

    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
        if (base.HasNonSplits(splitKeyList))
        {
            return true;
        }
        return ((!splitKeyList.Contains(this.ModeGroupIref)) && (this.ModeGroupIref.Value is not null));
    }

    public static string ParseSplitKey(ARObject owner, System.Xml.Linq.XElement node)
    {
        var lResult = string.Empty;
        var lTempS = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
        if (!string.IsNullOrEmpty(lTempS))
        {
            lResult = lTempS;
        }
        lTempS = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
        if (!string.IsNullOrEmpty(lTempS))
        {
            lResult += "," + lTempS;
        }

        return lResult;
    }

    public override string SplitKey()
    {
        var lResult = string.Empty;
        var lTempS = this.ShortName.Value;
        if (!string.IsNullOrEmpty(lTempS))
        {
            lResult = lTempS;
        }
        lTempS = this.VariationPoint.Value?.ShortLabel.Value;
        if (!string.IsNullOrEmpty(lTempS))
        {
            lResult += "," + lTempS;
        }

        return lResult;
    }

    protected override void DeleteNonSplitPropertiesSpecialHandling()
    {
        base.DeleteNonSplitPropertiesSpecialHandling();
        this.VariationPoint.Value?.DeleteNonSplitProperties();
    }

    protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
    {
        var lResult = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
        if (this.VariationPoint.Value != null)
        {
            lResult.Add(this.VariationPoint.Value.ShortLabel);
        }
        return lResult;
    }
}
