using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Collections.Specialized;
using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CryptoDesign;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CryptoDesign
{
  [GeneratedCode("AR", "")]
  [DataContract(IsReference=true)]
  [ContextID(101, 700, 1040)]
  public class CryptoCertificateInterface : CryptoInterface, ICryptoCertificateInterface
  {
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    private PrimitiveDescriptor<bool?> isPrivateDescriptor;
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    private PrimitiveDescriptor<bool?> writeAccessDescriptor;
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    private BlueprintPolicysDescriptor blueprintPolicysDescriptor;
    [GeneratedCode("AR", "")]
    public CryptoCertificateInterface(BaseElement owner)
      : this(ElementNameHelper.CreateNewDefaultName((IBaseElement) owner, CryptoCertificateInterface.DefaultName, (string) null), owner)
    {
    }

    [GeneratedCode("AR", "")]
    private static string DefaultName
    {
      get
      {
        return "CryptoCertificateInterface";
      }
    }

    [GeneratedCode("AR", "")]
    public CryptoCertificateInterface(string name, BaseElement owner)
      : base(name, owner)
    {
    }

    [GeneratedCode("AR", "")]
    protected CryptoCertificateInterface(CryptoCertificateInterface source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base((CryptoInterface) source, newOwner, copyProtocol)
    {
    }

    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<bool?> IsPrivate
    {
      get
      {
        this.isPrivateDescriptor = this.isPrivateDescriptor ?? new PrimitiveDescriptor<bool?>();
        if (!this.isPrivateDescriptor.IsInitialized)
          this.isPrivateDescriptor.Initialize((BaseElement) this, CryptoCertificateInterface.IsPrivateStatic, true, false, (Func<bool?, ElementCheckResult>) null);
        return (IPrimitiveDescriptor<bool?>) this.isPrivateDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic IsPrivateStatic
    {
      get
      {
        return CryptoCertificateInterfaceStatic.IsPrivate ?? (CryptoCertificateInterfaceStatic.IsPrivate = (IPrimitiveDescriptorStatic) new PrimitiveDescriptorStatic("IsPrivate"));
      }
    }

    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<bool?> WriteAccess
    {
      get
      {
        this.writeAccessDescriptor = this.writeAccessDescriptor ?? new PrimitiveDescriptor<bool?>();
        if (!this.writeAccessDescriptor.IsInitialized)
          this.writeAccessDescriptor.Initialize((BaseElement) this, CryptoCertificateInterface.WriteAccessStatic, true, false, (Func<bool?, ElementCheckResult>) null);
        return (IPrimitiveDescriptor<bool?>) this.writeAccessDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic WriteAccessStatic
    {
      get
      {
        return CryptoCertificateInterfaceStatic.WriteAccess ?? (CryptoCertificateInterfaceStatic.WriteAccess = (IPrimitiveDescriptorStatic) new PrimitiveDescriptorStatic("WriteAccess"));
      }
    }

    [GeneratedCode("AR", "")]
    public IBlueprintPolicysDescriptor BlueprintPolicys
    {
      get
      {
        this.blueprintPolicysDescriptor = this.blueprintPolicysDescriptor ?? new BlueprintPolicysDescriptor();
        if (!this.blueprintPolicysDescriptor.IsInitialized)
          this.blueprintPolicysDescriptor.Initialize((BaseElement) this, CryptoCertificateInterface.BlueprintPolicysStatic, true, (byte) 0, byte.MaxValue, false, (Func<IMixedContentDescriptor>) null, (Func<IBlueprintPolicy, ElementCheckResult>) null, (Func<ElementCheckResult>) null);
        return (IBlueprintPolicysDescriptor) this.blueprintPolicysDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IListDescriptorStatic BlueprintPolicysStatic
    {
      get
      {
        return CryptoCertificateInterfaceStatic.BlueprintPolicys ?? (CryptoCertificateInterfaceStatic.BlueprintPolicys = (IListDescriptorStatic) new ListDescriptorStatic("BlueprintPolicys"));
      }
    }

    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return (BaseElement) new CryptoCertificateInterface(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      clearNonSplits = protocol.HandleMainSplitCarrier(node, (ISplitCarrier) this);
      ++atElement;
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      if (clearNonSplits)
        this.BlueprintPolicys.Clear();
      XElement xelement1;
      if ((xelement1 = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null)
      {
        foreach (XElement xelement2 in xelement1.Elements())
        {
          switch (xelement2.Name.LocalName)
          {
            case "BLUEPRINT-POLICY-LIST":
              ((ARObject) this.BlueprintPolicys.AddNewBlueprintPolicyList(false)).ReadFromXml(xelement2, ref atElement, protocol, true);
              continue;
            case "BLUEPRINT-POLICY-NOT-MODIFIABLE":
              ((ARObject) this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable(false)).ReadFromXml(xelement2, ref atElement, protocol, true);
              continue;
            case "BLUEPRINT-POLICY-SINGLE":
              ((ARObject) this.BlueprintPolicys.AddNewBlueprintPolicySingle(false)).ReadFromXml(xelement2, ref atElement, protocol, true);
              continue;
            default:
              continue;
          }
        }
      }
      if ((xelement1 = node.Element(node.Name.Namespace + "IS-PRIVATE")) != null)
        this.IsPrivate.Set(new bool?((bool) xelement1));
      else if (clearNonSplits)
        this.IsPrivate.Set(new bool?());
      if ((xelement1 = node.Element(node.Name.Namespace + "WRITE-ACCESS")) != null)
      {
        this.WriteAccess.Set(new bool?((bool) xelement1));
      }
      else
      {
        if (!clearNonSplits)
          return;
        this.WriteAccess.Set(new bool?());
      }
    }

    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      writeNonSplits = autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !((BaseElement) this).IsSplitable;
      this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
      if (writeNonSplits)
        this.WriteAttributesToXml(writer);
      if (writeNonSplits || splitKeyList != null && splitKeyList.Contains((IBaseDescriptor) this.ShortName))
      {
        if (!string.IsNullOrEmpty(this.ShortNameBlueprintValue.Value) || !string.IsNullOrEmpty(this.ShortNameNamePattern.Value))
        {
          writer.WriteStartElement("SHORT-NAME");
          if (!string.IsNullOrEmpty(this.ShortNameBlueprintValue.Value))
            writer.WriteAttributeString("BLUEPRINT-VALUE", this.ShortNameBlueprintValue.Value);
          if (!string.IsNullOrEmpty(this.ShortNameNamePattern.Value))
            writer.WriteAttributeString("NAME-PATTERN", this.ShortNameNamePattern.Value);
          writer.WriteString(this.ShortName.Value);
          writer.WriteEndElement();
        }
        else if (!string.IsNullOrEmpty(this.ShortName.Value))
          writer.WriteElementString("SHORT-NAME", this.ShortName.Value);
      }
      if (this.ShortNameFragments.Count > 0 & writeNonSplits)
      {
        writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
        foreach (IShortNameFragment fragment in (IEnumerable<IShortNameFragment>) this.ShortNameFragments)
        {
          writer.WriteStartElement("SHORT-NAME-FRAGMENT");
          fragment.WriteToXml(writer, autosarProjectFile, writeNonSplits, (HashSet<IBaseDescriptor>) null);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
      if (this.LongName.Value != null)
      {
        if (writeNonSplits || splitKeyList != null && splitKeyList.Contains((IBaseDescriptor) this.LongName))
        {
          writer.WriteStartElement("LONG-NAME");
          this.LongName.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, (HashSet<IBaseDescriptor>) null);
          writer.WriteEndElement();
        }
      }
      if (this.Desc.Value != null)
      {
        if (writeNonSplits || splitKeyList != null && splitKeyList.Contains((IBaseDescriptor) this.Desc))
        {
          writer.WriteStartElement("DESC");
          this.Desc.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, (HashSet<IBaseDescriptor>) null);
          writer.WriteEndElement();
        }
      }
      if (!string.IsNullOrEmpty(this.Category.Value) && (writeNonSplits || splitKeyList != null && splitKeyList.Contains((IBaseDescriptor) this.Category)))
        writer.WriteElementString("CATEGORY", this.Category.Value);
      if (this.AdminData.Value != null && (!((BaseElement) this).IsSplitable || autosarProjectFile == null || this.AdminData.Value.BelongsToAutosarProjectFile(autosarProjectFile)))
      {
        writer.WriteStartElement("ADMIN-DATA");
        this.AdminData.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, (HashSet<IBaseDescriptor>) null);
        writer.WriteEndElement();
      }
      if (this.Introduction.Value != null)
      {
        if (writeNonSplits || splitKeyList != null && splitKeyList.Contains((IBaseDescriptor) this.Introduction))
        {
          writer.WriteStartElement("INTRODUCTION");
          this.Introduction.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, (HashSet<IBaseDescriptor>) null);
          writer.WriteEndElement();
        }
      }
      if (this.Annotations.Count > 0 & writeNonSplits)
      {
        writer.WriteStartElement("ANNOTATIONS");
        foreach (IAnnotation annotation in (IEnumerable<IAnnotation>) this.Annotations)
        {
          writer.WriteStartElement("ANNOTATION");
          annotation.WriteToXml(writer, autosarProjectFile, writeNonSplits, (HashSet<IBaseDescriptor>) null);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
      if (this.VariationPoint.Value != null && (writeNonSplits || splitKeyList != null && splitKeyList.Contains((IBaseDescriptor) this.VariationPoint)))
      {
        writer.WriteStartElement("VARIATION-POINT");
        this.VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, (HashSet<IBaseDescriptor>) null);
        writer.WriteEndElement();
      }
      if (this.BlueprintPolicys.Count > 0 & writeNonSplits)
      {
        writer.WriteStartElement("BLUEPRINT-POLICYS");
        foreach (IBlueprintPolicy item in (IEnumerable<IBlueprintPolicy>) this.BlueprintPolicys)
        {
          if (item.GetType() == typeof (BlueprintPolicyList))
            writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
          else if (item.GetType() == typeof (BlueprintPolicyNotModifiable))
            writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
          else if (item.GetType() == typeof (BlueprintPolicySingle))
            writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");
          item.WriteToXml(writer, autosarProjectFile, writeNonSplits, (HashSet<IBaseDescriptor>) null);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
      if (this.IsService.Value != null && (writeNonSplits || splitKeyList != null && splitKeyList.Contains((IBaseDescriptor) this.IsService)))
      {
        writer.WriteStartElement("IS-SERVICE");
        this.IsService.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, (HashSet<IBaseDescriptor>) null);
        writer.WriteEndElement();
      }
      if (this.Namespaces.Count > 0 && (!((BaseElement) this).IsSplitable || autosarProjectFile == null || Enumerable.Any<ISymbolProps>(this.Namespaces, (Func<ISymbolProps, bool>) (i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))))
      {
        writer.WriteStartElement("NAMESPACES");
        foreach (ISymbolProps namespace1 in (IEnumerable<ISymbolProps>) this.Namespaces)
        {
          if (!((BaseElement) this).IsSplitable || autosarProjectFile == null || namespace1.BelongsToAutosarProjectFile(autosarProjectFile))
          {
            writer.WriteStartElement("SYMBOL-PROPS");
            namespace1.WriteToXml(writer, autosarProjectFile, writeNonSplits, (HashSet<IBaseDescriptor>) null);
            writer.WriteEndElement();
          }
        }
        writer.WriteEndElement();
      }
      if (writeNonSplits)
      {
        switch (this.ServiceKind.Value)
        {
          case ServiceProviderEnum.ANY_STANDARDIZED:
            writer.WriteElementString("SERVICE-KIND", "ANY-STANDARDIZED");
            break;
          case ServiceProviderEnum.BASIC_SOFTWARE_MODE_MANAGER:
            writer.WriteElementString("SERVICE-KIND", "BASIC-SOFTWARE-MODE-MANAGER");
            break;
          case ServiceProviderEnum.COM_MANAGER:
            writer.WriteElementString("SERVICE-KIND", "COM-MANAGER");
            break;
          case ServiceProviderEnum.CRYPTO_KEY_MANAGEMENT:
            writer.WriteElementString("SERVICE-KIND", "CRYPTO-KEY-MANAGEMENT");
            break;
          case ServiceProviderEnum.CRYPTO_SERVICE_MANAGER:
            writer.WriteElementString("SERVICE-KIND", "CRYPTO-SERVICE-MANAGER");
            break;
          case ServiceProviderEnum.DEFAULT_ERROR_TRACER:
            writer.WriteElementString("SERVICE-KIND", "DEFAULT-ERROR-TRACER");
            break;
          case ServiceProviderEnum.DIAGNOSTIC_COMMUNICATION_MANAGER:
            writer.WriteElementString("SERVICE-KIND", "DIAGNOSTIC-COMMUNICATION-MANAGER");
            break;
          case ServiceProviderEnum.DIAGNOSTIC_EVENT_MANAGER:
            writer.WriteElementString("SERVICE-KIND", "DIAGNOSTIC-EVENT-MANAGER");
            break;
          case ServiceProviderEnum.DIAGNOSTIC_LOG_AND_TRACE:
            writer.WriteElementString("SERVICE-KIND", "DIAGNOSTIC-LOG-AND-TRACE");
            break;
          case ServiceProviderEnum.ECU_MANAGER:
            writer.WriteElementString("SERVICE-KIND", "ECU-MANAGER");
            break;
          case ServiceProviderEnum.ERROR_TRACER:
            writer.WriteElementString("SERVICE-KIND", "ERROR-TRACER");
            break;
          case ServiceProviderEnum.FUNCTION_INHIBITION_MANAGER:
            writer.WriteElementString("SERVICE-KIND", "FUNCTION-INHIBITION-MANAGER");
            break;
          case ServiceProviderEnum.HARDWARE_TEST_MANAGER:
            writer.WriteElementString("SERVICE-KIND", "HARDWARE-TEST-MANAGER");
            break;
          case ServiceProviderEnum.INTRUSION_DETECTION_SECURITY_MANAGEMENT:
            writer.WriteElementString("SERVICE-KIND", "INTRUSION-DETECTION-SECURITY-MANAGEMENT");
            break;
          case ServiceProviderEnum.J_1939_DCM:
            writer.WriteElementString("SERVICE-KIND", "J-1939-DCM");
            break;
          case ServiceProviderEnum.J_1939_REQUEST_MANAGER:
            writer.WriteElementString("SERVICE-KIND", "J-1939-REQUEST-MANAGER");
            break;
          case ServiceProviderEnum.NON_VOLATILE_RAM_MANAGER:
            writer.WriteElementString("SERVICE-KIND", "NON-VOLATILE-RAM-MANAGER");
            break;
          case ServiceProviderEnum.OPERATING_SYSTEM:
            writer.WriteElementString("SERVICE-KIND", "OPERATING-SYSTEM");
            break;
          case ServiceProviderEnum.SECURE_ON_BOARD_COMMUNICATION:
            writer.WriteElementString("SERVICE-KIND", "SECURE-ON-BOARD-COMMUNICATION");
            break;
          case ServiceProviderEnum.SYNC_BASE_TIME_MANAGER:
            writer.WriteElementString("SERVICE-KIND", "SYNC-BASE-TIME-MANAGER");
            break;
          case ServiceProviderEnum.V_2_X_FACILITIES:
            writer.WriteElementString("SERVICE-KIND", "V-2-X-FACILITIES");
            break;
          case ServiceProviderEnum.V_2_X_MANAGEMENT:
            writer.WriteElementString("SERVICE-KIND", "V-2-X-MANAGEMENT");
            break;
          case ServiceProviderEnum.VENDOR_SPECIFIC:
            writer.WriteElementString("SERVICE-KIND", "VENDOR-SPECIFIC");
            break;
          case ServiceProviderEnum.WATCH_DOG_MANAGER:
            writer.WriteElementString("SERVICE-KIND", "WATCH-DOG-MANAGER");
            break;
        }
      }
      if (this.IsPrivate.Value.HasValue & writeNonSplits)
        writer.WriteElementString("IS-PRIVATE", this.IsPrivate.Value.Value ? "true" : "false");
      if (!(this.WriteAccess.Value.HasValue & writeNonSplits))
        return;
      writer.WriteElementString("WRITE-ACCESS", this.WriteAccess.Value.Value ? "true" : "false");
    }

    protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
    {
      splitKeyList.Add((IBaseDescriptor) this.ShortName);
      splitKeyList.Add((IBaseDescriptor) this.VariationPoint);
    }

    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!splitKeyList.Contains((IBaseDescriptor) this.BlueprintPolicys))
        this.BlueprintPolicys.Clear();
      if (!splitKeyList.Contains((IBaseDescriptor) this.IsPrivate))
        this.IsPrivate.Set(new bool?());
      if (splitKeyList.Contains((IBaseDescriptor) this.WriteAccess))
        return;
      this.WriteAccess.Set(new bool?());
    }

    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
        return true;
      if (!splitKeyList.Contains("BLUEPRINT-POLICYS"))
      {
        XElement xelement;
        if ((xelement = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null && !xelement.IsEmpty)
          return true;
      }
      if (!splitKeyList.Contains("IS-PRIVATE") && node.Element(node.Name.Namespace + "IS-PRIVATE") != null)
        return true;
      return !splitKeyList.Contains("WRITE-ACCESS") && node.Element(node.Name.Namespace + "WRITE-ACCESS") != null;
    }

    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList) || !splitKeyList.Contains((IBaseDescriptor) this.BlueprintPolicys) && Enumerable.Any<IBlueprintPolicy>((IEnumerable<IBlueprintPolicy>) this.BlueprintPolicys) || !splitKeyList.Contains((IBaseDescriptor) this.IsPrivate) && this.IsPrivate.Value.HasValue)
        return true;
      return !splitKeyList.Contains((IBaseDescriptor) this.WriteAccess) && this.WriteAccess.Value.HasValue;
    }

    public static string ParseSplitKey(ARObject owner, XElement node)
    {
      string str = string.Empty;
      string s1;
      if (!string.IsNullOrEmpty(s1 = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value))
        str = s1;
      string s2;
      if (!string.IsNullOrEmpty(s2 = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value))
        str = str + "," + s2;
      return str;
    }

    public override string SplitKey()
    {
      string str = string.Empty;
      string s1;
      if (!string.IsNullOrEmpty(s1 = this.ShortName.Value))
        str = s1;
      string s2;
      if (!string.IsNullOrEmpty(s2 = this.VariationPoint.Value?.ShortLabel.Value))
        str = str + "," + s2;
      return str;
    }

    protected override void DeleteNonSplitPropertiesSpecialHandling()
    {
      base.DeleteNonSplitPropertiesSpecialHandling();
      this.VariationPoint.Value?.DeleteNonSplitProperties();
    }

    protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
    {
      HashSet<IBaseDescriptor> hashSet = (HashSet<IBaseDescriptor>) base.InternalReadableSplitKeyNotificationDescriptors();
      if (this.VariationPoint.Value != null)
        hashSet.Add((IBaseDescriptor) this.VariationPoint.Value.ShortLabel);
      return (IEnumerable<IBaseDescriptor>) hashSet;
    }

    [GeneratedCode("AR", "")]
    [DataContract]
    internal class BlueprintPolicysDescriptor : ListDescriptor<IBlueprintPolicy, BlueprintPolicy>, IBlueprintPolicysDescriptor, IListDescriptor<IBlueprintPolicy>, IBaseDescriptor, IEnumerable<IBlueprintPolicy>, IEnumerable, INotifyCollectionChanged
    {
      [GeneratedCode("AR", "")]
      public override IEnumerable<ICreationDelegate> CreateableTypes
      {
        get
        {
          yield return (ICreationDelegate) new CreationDelegate(typeof (IBlueprintPolicyList), (Func<object>) (() => (object) this.AddNewBlueprintPolicyList(false)), (Func<ElementCheckResult>) (() => this.CheckAddNewBlueprintPolicyList()));
          yield return (ICreationDelegate) new CreationDelegate(typeof (IBlueprintPolicyNotModifiable), (Func<object>) (() => (object) this.AddNewBlueprintPolicyNotModifiable(false)), (Func<ElementCheckResult>) (() => this.CheckAddNewBlueprintPolicyNotModifiable()));
          yield return (ICreationDelegate) new CreationDelegate(typeof (IBlueprintPolicySingle), (Func<object>) (() => (object) this.AddNewBlueprintPolicySingle(false)), (Func<ElementCheckResult>) (() => this.CheckAddNewBlueprintPolicySingle()));
        }
      }

      [GeneratedCode("AR", "")]
      public IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false)
      {
        IBlueprintPolicyList value;
        BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicyList(out value, configure));
        return value;
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult TryAddNewBlueprintPolicyList(out IBlueprintPolicyList value, bool configure = false)
      {
        return this.TryAddNewGeneric<BlueprintPolicyList, IBlueprintPolicyList>((Func<BlueprintPolicyList>) (() => new BlueprintPolicyList((BaseElement) (CryptoCertificateInterface) this.Owner)), (Func<ElementCheckResult>) null, out value, configure);
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckAddNewBlueprintPolicyList()
      {
        return this.CheckAddNewGeneric((Func<ElementCheckResult>) null);
      }

      [GeneratedCode("AR", "")]
      public IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false)
      {
        IBlueprintPolicyNotModifiable value;
        BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicyNotModifiable(out value, configure));
        return value;
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(out IBlueprintPolicyNotModifiable value, bool configure = false)
      {
        return this.TryAddNewGeneric<BlueprintPolicyNotModifiable, IBlueprintPolicyNotModifiable>((Func<BlueprintPolicyNotModifiable>) (() => new BlueprintPolicyNotModifiable((BaseElement) (CryptoCertificateInterface) this.Owner)), (Func<ElementCheckResult>) null, out value, configure);
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckAddNewBlueprintPolicyNotModifiable()
      {
        return this.CheckAddNewGeneric((Func<ElementCheckResult>) null);
      }

      [GeneratedCode("AR", "")]
      public IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false)
      {
        IBlueprintPolicySingle value;
        BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicySingle(out value, configure));
        return value;
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult TryAddNewBlueprintPolicySingle(out IBlueprintPolicySingle value, bool configure = false)
      {
        return this.TryAddNewGeneric<BlueprintPolicySingle, IBlueprintPolicySingle>((Func<BlueprintPolicySingle>) (() => new BlueprintPolicySingle((BaseElement) (CryptoCertificateInterface) this.Owner)), (Func<ElementCheckResult>) null, out value, configure);
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckAddNewBlueprintPolicySingle()
      {
        return this.CheckAddNewGeneric((Func<ElementCheckResult>) null);
      }
    }
  }
}
