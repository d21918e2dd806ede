using torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract.Dem.DiagnosticIndicator;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;

using System;
using System.Xml.Linq;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

using IDescriptor = torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor;


/// <summary>
/// IndicatorStatusNeeds
/// </summary>
[DataContract(IsReference = true)]
[ContextID(101, 700, 1018)]
public class IndicatorStatusNeeds : ServiceNeeds, IIndicatorStatusNeeds
{
    [GeneratedCode("AR", "")]
    public IndicatorStatusNeeds(BaseElement owner)
        : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
    {
    }

    [GeneratedCode("AR", "")]
    static string DefaultName { get { return "IndicatorStatusNeeds"; } }

    [GeneratedCode("AR", "")]
    public IndicatorStatusNeeds(string name, BaseElement owner)
        : base(name, owner)
    {
    }

    [GeneratedCode("AR", "")]
    protected IndicatorStatusNeeds(IndicatorStatusNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
    : base(source, newOwner, copyProtocol)
    {
    }
    
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    PrimitiveDescriptor<DiagnosticIndicatorTypeEnum> typeDescriptor;
    
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<DiagnosticIndicatorTypeEnum>Type
    {
        get
        {
            typeDescriptor = typeDescriptor ?? new PrimitiveDescriptor<DiagnosticIndicatorTypeEnum>();
            if (!typeDescriptor.IsInitialized)
            {
                typeDescriptor.Initialize(this, TypeStatic);
            }
            return typeDescriptor;
        }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic TypeStatic
    {
        get
        {
            return IndicatorStatusNeedsStatic.Type ?? (IndicatorStatusNeedsStatic.Type = new PrimitiveDescriptorStatic("Type"));
        }
    }

    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
        return new IndicatorStatusNeeds(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
        base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
        XElement combinedElement;
        if ((combinedElement = node.Element(node.Name.Namespace + "TYPE")) != null)
        {
            var tempValue = combinedElement.Value;
            switch (tempValue)
            {
                case "AMBER-WARNING":
                    Type.Set(DiagnosticIndicatorTypeEnum.AmberWarning);
                    return;

                case "MALFUNCTION":
                    Type.Set(DiagnosticIndicatorTypeEnum.Malfunction);
                    return;

                case "PROTECT-LAMP":
                    Type.Set(DiagnosticIndicatorTypeEnum.ProtectLamp);
                    return;

                case "RED-STOP-LAMP":
                    Type.Set(DiagnosticIndicatorTypeEnum.RedStopLamp);
                    return;

                case "WARNING":
                    Type.Set(DiagnosticIndicatorTypeEnum.Warning);
                    return;
            }
        }
        else if (clearNonSplits)
        {
            Type.Set(DiagnosticIndicatorTypeEnum.Unset);
            return;
        }
    }

    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IDescriptor> splitKeyList)
    {
        base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
        if (writeNonSplits)
        {
            switch (Type.Value)
            {
                case DiagnosticIndicatorTypeEnum.AmberWarning:
                    writer.WriteElementString("TYPE", "AMBER-WARNING");
                    break;

                case DiagnosticIndicatorTypeEnum.Malfunction:
                    writer.WriteElementString("TYPE", "MALFUNCTION");
                    break;

                case DiagnosticIndicatorTypeEnum.ProtectLamp:
                    writer.WriteElementString("TYPE", "PROTECT-LAMP");
                    break;

                case DiagnosticIndicatorTypeEnum.RedStopLamp:
                    writer.WriteElementString("TYPE", "RED-STOP-LAMP");
                    break;

                case DiagnosticIndicatorTypeEnum.Warning:
                    writer.WriteElementString("TYPE", "WARNING");
                    break;
            }
        }
    }
    
    protected override void InternalDeleteNonSplitProperties(HashSet<IDescriptor> splitKeyList)
    {
        base.InternalDeleteNonSplitProperties(splitKeyList);
        if (!splitKeyList.Contains(Type))
        {
            Type.Set(DiagnosticIndicatorTypeEnum.Unset);
        }
    }
    
    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
        if (base.HasNonSplits(node, splitKeyList))
        {
            return true;
        }

        return !splitKeyList.Contains("TYPE") && node.Element(node.Name.Namespace + "TYPE")!=null;
    }

    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
        if (base.HasNonSplits(splitKeyList))
        {
            return true;
        }

        return !splitKeyList.Contains(Type) && Type.Value != DiagnosticIndicatorTypeEnum.Unset;
    }
}
