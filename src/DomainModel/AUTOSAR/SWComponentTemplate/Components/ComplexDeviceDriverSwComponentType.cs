using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ApplicationStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SoftwareComponentDocumentation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.DomainModel.Diagrams;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
  [DataContract(IsReference=true),ContextIDAttribute(101, 700, 221)]
  public class ComplexDeviceDriverSwComponentType: AtomicSwComponentType, IComplexDeviceDriverSwComponentType
  {
    [DataMemberAttribute(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARListDescriptor<ComplexDeviceDriverSwComponentTypeSubtypes.IHardwareElementRefs> hardwareElementRefsDescriptor;
    [DataMemberAttribute(EmitDefaultValue = false, IsRequired = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    private BlueprintPolicysDescriptor blueprintPolicysDescriptor;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public ComplexDeviceDriverSwComponentType(BaseElement owner): this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    private static string DefaultName
    {
      get
      {
        return "ComplexDeviceDriverSwComponentType";
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public ComplexDeviceDriverSwComponentType(string name, BaseElement owner): base(name, owner)
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    protected ComplexDeviceDriverSwComponentType(ComplexDeviceDriverSwComponentType source, IBaseElement newOwner, ICopyProtocol copyProtocol): base(source, newOwner, copyProtocol)
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public IARListDescriptor<ComplexDeviceDriverSwComponentTypeSubtypes.IHardwareElementRefs> HardwareElementRefs
    {
      get
      {
        this.hardwareElementRefsDescriptor = this.hardwareElementRefsDescriptor??new ARListDescriptor<ComplexDeviceDriverSwComponentTypeSubtypes.IHardwareElementRefs>();
        if (!this.hardwareElementRefsDescriptor.IsInitialized)
        {
          this.hardwareElementRefsDescriptor.Initialize(this, HardwareElementRefsStatic, true, 0, byte.MaxValue);
          this.HardwareElementRefsCustomDescriptor(this.hardwareElementRefsDescriptor);
        }

        return this.hardwareElementRefsDescriptor;
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public static IListDescriptorStatic HardwareElementRefsStatic
    {
      get
      {
        IListDescriptorStatic onlyResult = ComplexDeviceDriverSwComponentTypeStatic.HardwareElementRefs;
        if (onlyResult == null)
        {
          onlyResult = new ListDescriptorStatic("HardwareElementRefs");
          ComplexDeviceDriverSwComponentTypeStatic.HardwareElementRefs = onlyResult;
        }

        return onlyResult;
      }
    }

    private void HardwareElementRefsCustomDescriptor(ARListDescriptor<ComplexDeviceDriverSwComponentTypeSubtypes.IHardwareElementRefs> descriptor)
    {
      descriptor.IsDefaultSorting = true;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public IBlueprintPolicysDescriptor BlueprintPolicys
    {
      get
      {
        this.blueprintPolicysDescriptor = this.blueprintPolicysDescriptor??new BlueprintPolicysDescriptor();
        if (!this.blueprintPolicysDescriptor.IsInitialized)
        {
          this.blueprintPolicysDescriptor.Initialize(this, BlueprintPolicysStatic, true, 0, byte.MaxValue);
        }

        return this.blueprintPolicysDescriptor;
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public static IListDescriptorStatic BlueprintPolicysStatic
    {
      get
      {
        IListDescriptorStatic onlyResult = ComplexDeviceDriverSwComponentTypeStatic.BlueprintPolicys;
        if (onlyResult == null)
        {
          onlyResult = new ListDescriptorStatic("BlueprintPolicys");
          ComplexDeviceDriverSwComponentTypeStatic.BlueprintPolicys = onlyResult;
        }

        return onlyResult;
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new ComplexDeviceDriverSwComponentType(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
      atElement++;
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      if (clearNonSplits)
      {
        this.BlueprintPolicys.Clear();
      }

      XElement listContainerNode;
      if ((listContainerNode = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null)
      {
        foreach (var childNode in listContainerNode.Elements())
        {
          switch (childNode.Name.LocalName)
          {
            case "BLUEPRINT-POLICY-LIST":
              ((ARObject) this.BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(childNode, ref atElement, protocol);
              break;
            case "BLUEPRINT-POLICY-NOT-MODIFIABLE":
              ((ARObject) this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(childNode, ref atElement, protocol);
              break;
            case "BLUEPRINT-POLICY-SINGLE":
              ((ARObject) this.BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(childNode, ref atElement, protocol);
              break;
          }
        }
      }

      if (clearNonSplits)
      {
        this.HardwareElementRefs.Clear();
      }

      if ((listContainerNode = node.Element(node.Name.Namespace + "HARDWARE-ELEMENT-REFS")) != null)
      {
        foreach (var childNode in listContainerNode.Elements(listContainerNode.Name.Namespace + "HARDWARE-ELEMENT-REF"))
        {
          this.HardwareElementRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(childNode, out var reference, out var basePath, out var contextElementId, out var contextObjectPath), reference, basePath, contextElementId, contextObjectPath);
        }
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      writeNonSplits = autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
      FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
      if (writeNonSplits)
      {
        this.WriteAttributesToXml(writer);
      }

      if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.ShortName)))
      {
        if (!string.IsNullOrEmpty(this.ShortNameBlueprintValue.Value) || !string.IsNullOrEmpty(this.ShortNameNamePattern.Value))
        {
          writer.WriteStartElement("SHORT-NAME");
          if (!string.IsNullOrEmpty(this.ShortNameBlueprintValue.Value))
          {
            writer.WriteAttributeString("BLUEPRINT-VALUE", this.ShortNameBlueprintValue.Value);
          }

          if (!string.IsNullOrEmpty(this.ShortNameNamePattern.Value))
          {
            writer.WriteAttributeString("NAME-PATTERN", this.ShortNameNamePattern.Value);
          }

          writer.WriteString(this.ShortName.Value);
          writer.WriteEndElement();
        }
        else
        {
          if (!string.IsNullOrEmpty(this.ShortName.Value))
          {
            writer.WriteElementString("SHORT-NAME", this.ShortName.Value);
          }
        }
      }

      if (this.ShortNameFragments.Count > 0 && writeNonSplits)
      {
        writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
        foreach (var element in this.ShortNameFragments)
        {
          writer.WriteStartElement("SHORT-NAME-FRAGMENT");
          element.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }

        writer.WriteEndElement();
      }

      if (this.LongName.Value != null)
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.LongName)))
        {
          writer.WriteStartElement("LONG-NAME");
          this.LongName.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      }

      if (this.Desc.Value != null)
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Desc)))
        {
          writer.WriteStartElement("DESC");
          this.Desc.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      }

      if (!string.IsNullOrEmpty(this.Category.Value))
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Category)))
        {
          writer.WriteElementString("CATEGORY", this.Category.Value);
        }
      }

      if (this.AdminData.Value != null)
      {
        if (!IsSplitable || autosarProjectFile == null || ((ISplittable) this.AdminData.Value).BelongsToAutosarProjectFile(autosarProjectFile))
        {
          writer.WriteStartElement("ADMIN-DATA");
          this.AdminData.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      }

      if (this.Introduction.Value != null)
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Introduction)))
        {
          writer.WriteStartElement("INTRODUCTION");
          this.Introduction.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      }

      if (this.Annotations.Count > 0 && writeNonSplits)
      {
        writer.WriteStartElement("ANNOTATIONS");
        foreach (var element in this.Annotations)
        {
          writer.WriteStartElement("ANNOTATION");
          element.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }

        writer.WriteEndElement();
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

      if (this.BlueprintPolicys.Count > 0 && writeNonSplits)
      {
        writer.WriteStartElement("BLUEPRINT-POLICYS");
        foreach (var element in this.BlueprintPolicys)
        {
          if (element.GetType() == typeof(BlueprintPolicyList))
          {
            writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
          }
          else if (element.GetType() == typeof(BlueprintPolicyNotModifiable))
          {
            writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
          }
          else if (element.GetType() == typeof(BlueprintPolicySingle))
          {
            writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");
          }

          element.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }

        writer.WriteEndElement();
      }

      if (this.SwComponentDocumentations.Count > 0)
      {
        if (!IsSplitable || autosarProjectFile == null || this.SwComponentDocumentations.Any(i_ => ((ISplittable) i_).BelongsToAutosarProjectFile(autosarProjectFile)))
        {
          writer.WriteStartElement("SW-COMPONENT-DOCUMENTATIONS");
          foreach (var element in this.SwComponentDocumentations)
          {
            if (!IsSplitable || autosarProjectFile == null || ((ISplittable) element).BelongsToAutosarProjectFile(autosarProjectFile))
            {
              writer.WriteStartElement("SW-COMPONENT-DOCUMENTATION");
              element.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
              writer.WriteEndElement();
            }
          }

          writer.WriteEndElement();
        }
      }

      if (this.ConsistencyNeedss.Count > 0)
      {
        if (!IsSplitable || autosarProjectFile == null || this.ConsistencyNeedss.Any(i_ => ((ISplittable) i_).BelongsToAutosarProjectFile(autosarProjectFile)))
        {
          writer.WriteStartElement("CONSISTENCY-NEEDSS");
          foreach (var element in this.ConsistencyNeedss)
          {
            if (!IsSplitable || autosarProjectFile == null || ((ISplittable) element).BelongsToAutosarProjectFile(autosarProjectFile))
            {
              writer.WriteStartElement("CONSISTENCY-NEEDS");
              element.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
              writer.WriteEndElement();
            }
          }

          writer.WriteEndElement();
        }
      }

      if (this.Ports.Count > 0)
      {
        if (!IsSplitable || autosarProjectFile == null || this.Ports.Any(i_ => ((ISplittable) i_).BelongsToAutosarProjectFile(autosarProjectFile)))
        {
          writer.WriteStartElement("PORTS");
          foreach (var element in this.Ports)
          {
            if (element.GetType() == typeof(PPortPrototype))
            {
              if (IsSplitable && autosarProjectFile != null && !((ISplittable) element).BelongsToAutosarProjectFile(autosarProjectFile))
              {
                continue;
              }

              writer.WriteStartElement("P-PORT-PROTOTYPE");
            }
            else if (element.GetType() == typeof(PRPortPrototype))
            {
              if (IsSplitable && autosarProjectFile != null && !((ISplittable) element).BelongsToAutosarProjectFile(autosarProjectFile))
              {
                continue;
              }

              writer.WriteStartElement("PR-PORT-PROTOTYPE");
            }
            else if (element.GetType() == typeof(RPortPrototype))
            {
              if (IsSplitable && autosarProjectFile != null && !((ISplittable) element).BelongsToAutosarProjectFile(autosarProjectFile))
              {
                continue;
              }

              writer.WriteStartElement("R-PORT-PROTOTYPE");
            }

            element.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
            writer.WriteEndElement();
          }

          writer.WriteEndElement();
        }
      }

      if (this.PortGroups.Count > 0)
      {
        if (!IsSplitable || autosarProjectFile == null || this.PortGroups.Any(i_ => ((ISplittable) i_).BelongsToAutosarProjectFile(autosarProjectFile)))
        {
          writer.WriteStartElement("PORT-GROUPS");
          foreach (var element in this.PortGroups)
          {
            if (!IsSplitable || autosarProjectFile == null || ((ISplittable) element).BelongsToAutosarProjectFile(autosarProjectFile))
            {
              writer.WriteStartElement("PORT-GROUP");
              element.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
              writer.WriteEndElement();
            }
          }

          writer.WriteEndElement();
        }
      }

      if (this.SwcMappingConstraintRefs.AUTOSARReferences.Any())
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.SwcMappingConstraintRefs)))
        {
          writer.WriteStartElement("SWC-MAPPING-CONSTRAINT-REFS");
          foreach (var listElement in this.SwcMappingConstraintRefs.AUTOSARReferences)
          {
            if (!string.IsNullOrEmpty(listElement.ExportInformation.Path))
            {
              XmlReaderHelper.WriteObjectReference(writer, listElement, "SWC-MAPPING-CONSTRAINT-REF");
            }
          }

          writer.WriteEndElement();
        }
      }

      if (this.UnitGroupRefs.AUTOSARReferences.Any())
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.UnitGroupRefs)))
        {
          writer.WriteStartElement("UNIT-GROUP-REFS");
          foreach (var listElement in this.UnitGroupRefs.AUTOSARReferences)
          {
            if (!string.IsNullOrEmpty(listElement.ExportInformation.Path))
            {
              XmlReaderHelper.WriteObjectReference(writer, listElement, "UNIT-GROUP-REF");
            }
          }

          writer.WriteEndElement();
        }
      }

      if (this.InternalBehaviors.Count > 0)
      {
        if (!IsSplitable || autosarProjectFile == null || this.InternalBehaviors.Any(i_ => ((ISplittable) i_).BelongsToAutosarProjectFile(autosarProjectFile)))
        {
          writer.WriteStartElement("INTERNAL-BEHAVIORS");
          foreach (var element in this.InternalBehaviors)
          {
            if (!IsSplitable || autosarProjectFile == null || ((ISplittable) element).BelongsToAutosarProjectFile(autosarProjectFile))
            {
              writer.WriteStartElement("SWC-INTERNAL-BEHAVIOR");
              element.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
              writer.WriteEndElement();
            }
          }

          writer.WriteEndElement();
        }
      }

      if (this.SymbolProps.Value != null)
      {
        if (!IsSplitable || autosarProjectFile == null || ((ISplittable) this.SymbolProps.Value).BelongsToAutosarProjectFile(autosarProjectFile))
        {
          writer.WriteStartElement("SYMBOL-PROPS");
          this.SymbolProps.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      }

      if (this.HardwareElementRefs.AUTOSARReferences.Any())
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.HardwareElementRefs)))
        {
          writer.WriteStartElement("HARDWARE-ELEMENT-REFS");
          foreach (var listElement in this.HardwareElementRefs.AUTOSARReferences)
          {
            if (!string.IsNullOrEmpty(listElement.ExportInformation.Path))
            {
              XmlReaderHelper.WriteObjectReference(writer, listElement, "HARDWARE-ELEMENT-REF");
            }
          }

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
      if (!splitKeyList.Contains(this.BlueprintPolicys))
      {
        this.BlueprintPolicys.Clear();
      }

      if (!splitKeyList.Contains(this.HardwareElementRefs))
      {
        this.HardwareElementRefs.Clear();
      }
    }

    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
      {
        return true;
      }

      XElement listNode;
      if (!splitKeyList.Contains("BLUEPRINT-POLICYS"))
      {
        listNode = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS");
        if (listNode != null && !listNode.IsEmpty)
        {
          return true;
        }
      }

      if (!splitKeyList.Contains("HARDWARE-ELEMENT-REFS"))
      {
        listNode = node.Element(node.Name.Namespace + "HARDWARE-ELEMENT-REFS");
        if (listNode != null)
        {
          return !listNode.IsEmpty;
        }
      }

      return false;
    }

    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
      {
        return true;
      }

      return !splitKeyList.Contains(this.BlueprintPolicys) && this.BlueprintPolicys.Any() || !splitKeyList.Contains(this.HardwareElementRefs) && this.HardwareElementRefs.Any();
    }

    public new static string ParseSplitKey(ARObject owner, XElement node)
    {
      var splitKey = string.Empty;
      string tmp;
      tmp = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
      if (!string.IsNullOrEmpty(tmp))
      {
        splitKey = tmp;
      }

      tmp = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
      if (!string.IsNullOrEmpty(tmp))
      {
        splitKey = splitKey + "," + tmp;
      }

      return splitKey;
    }

    public override string SplitKey()
    {
      var splitKey = string.Empty;
      string tmp;
      tmp = this.ShortName.Value;
      if (!string.IsNullOrEmpty(tmp))
      {
        splitKey = tmp;
      }

      tmp = this.VariationPoint.Value?.ShortLabel.Value;
      if (!string.IsNullOrEmpty(tmp))
      {
        splitKey = splitKey + "," + tmp;
      }

      return splitKey;
    }

    protected override void DeleteNonSplitPropertiesSpecialHandling()
    {
      base.DeleteNonSplitPropertiesSpecialHandling();
      this.VariationPoint.Value?.DeleteNonSplitProperties();
    }

    protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
    {
      var result = (HashSet<IBaseDescriptor>) base.InternalReadableSplitKeyNotificationDescriptors();
      if (this.VariationPoint.Value != null)
      {
        result.Add(this.VariationPoint.Value.ShortLabel);
      }

      return result;
    }

    [DataContractAttribute]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    internal class BlueprintPolicysDescriptor: ListDescriptor<IBlueprintPolicy, BlueprintPolicy>, IBlueprintPolicysDescriptor
    {
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public override IEnumerable<ICreationDelegate> CreateableTypes
      {
        get
        {
          yield return new CreationDelegate(typeof (IBlueprintPolicyList), () =>this.AddNewBlueprintPolicyList(), this.CheckAddNewBlueprintPolicyList);

          yield return new CreationDelegate(typeof (IBlueprintPolicyNotModifiable), () =>this.AddNewBlueprintPolicyNotModifiable(), this.CheckAddNewBlueprintPolicyNotModifiable);

          yield return new CreationDelegate(typeof (IBlueprintPolicySingle), () =>this.AddNewBlueprintPolicySingle(), this.CheckAddNewBlueprintPolicySingle);
        }
      }

      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false)
      {
        IBlueprintPolicyList value;
        BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicyList(out value, configure));
        return value;
      }

      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public ElementCheckResult TryAddNewBlueprintPolicyList(out IBlueprintPolicyList value, bool configure = false)
      {
        return this.TryAddNewGeneric<BlueprintPolicyList, IBlueprintPolicyList>(() =>new BlueprintPolicyList(this.Owner as ComplexDeviceDriverSwComponentType), null, out value, configure);
      }

      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public ElementCheckResult CheckAddNewBlueprintPolicyList()
      {
        return this.CheckAddNewGeneric(null);
      }

      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false)
      {
        IBlueprintPolicyNotModifiable value;
        BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicyNotModifiable(out value, configure));
        return value;
      }

      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(out IBlueprintPolicyNotModifiable value, bool configure = false)
      {
        return this.TryAddNewGeneric<BlueprintPolicyNotModifiable, IBlueprintPolicyNotModifiable>(() =>new BlueprintPolicyNotModifiable(this.Owner as ComplexDeviceDriverSwComponentType), null, out value, configure);
      }

      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public ElementCheckResult CheckAddNewBlueprintPolicyNotModifiable()
      {
        return this.CheckAddNewGeneric(null);
      }

      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false)
      {
        IBlueprintPolicySingle value;
        BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicySingle(out value, configure));
        return value;
      }

      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public ElementCheckResult TryAddNewBlueprintPolicySingle(out IBlueprintPolicySingle value, bool configure = false)
      {
        return this.TryAddNewGeneric<BlueprintPolicySingle, IBlueprintPolicySingle>(() =>new BlueprintPolicySingle(this.Owner as ComplexDeviceDriverSwComponentType), null, out value, configure);
      }

      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public ElementCheckResult CheckAddNewBlueprintPolicySingle()
      {
        return this.CheckAddNewGeneric(null);
      }
    }
  }
}
