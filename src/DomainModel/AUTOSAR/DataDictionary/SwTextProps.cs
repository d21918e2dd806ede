namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
  using System;
  using System.Collections.Generic;
  using System.CodeDom.Compiler;
  using System.Globalization;
  using System.Runtime.Serialization;
  using System.Xml;
  using System.Xml.Linq;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

  using ZalmeRa = torneTec.ZalmeRa;
  using SystemHelper = torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
  using UtilityDivers = torneTec.ZalmeRa.DomainModel.Utility.Divers;

  [DataContract(IsReference = true)]
  [ContextID(101, 700, 374)]
  public class SwTextProps : ARObject, ISwTextProps
  {
    [TransientField]
#pragma warning disable IDE1006
    private SystemHelper.IIntFormula swMaxTextSizeProxy;
#pragma warning restore IDE1006

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<ArraySizeSemanticsEnum> arraySizeSemanticsDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateablePropertyDescriptor<IIntegerValueVariationPoint, IntegerValueVariationPoint> swMaxTextSizeDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
    private ARPropertyDescriptor<ISwBaseType> baseTypeRefDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<int?> swFillCharacterDescriptor;


    protected override void Configure()
    {
      base.Configure();
      this.ArraySizeSemantics.Set(ArraySizeSemanticsEnum.FixedSize);
    }

    public SystemHelper.IIntFormula SwMaxTextSizeProxy
    {
      get
      {
        this.swMaxTextSizeProxy ??= new UtilityDivers.IntFormula(this.SwMaxTextSize);

        return this.swMaxTextSizeProxy;
      }
    }

    [GeneratedCode("AR", "")]
    public SwTextProps(BaseElement owner)
      : base(owner)
    { }

    [GeneratedCode("AR", "")]
    protected SwTextProps(SwTextProps source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    { }

    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<ArraySizeSemanticsEnum> ArraySizeSemantics
    {
      get
      {
        this.arraySizeSemanticsDescriptor = this.arraySizeSemanticsDescriptor ?? new PrimitiveDescriptor<ArraySizeSemanticsEnum>();
        if (!this.arraySizeSemanticsDescriptor.IsInitialized)
        {
          this.arraySizeSemanticsDescriptor.Initialize(this, ArraySizeSemanticsStatic, true, false);
        }

        return this.arraySizeSemanticsDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic ArraySizeSemanticsStatic
    {
      get
      {
        return SwTextPropsStatic.ArraySizeSemantics ?? (SwTextPropsStatic.ArraySizeSemantics = new PrimitiveDescriptorStatic("ArraySizeSemantics"));
      }
    }

    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<IIntegerValueVariationPoint> SwMaxTextSize
    {
      get
      {
        this.swMaxTextSizeDescriptor = this.swMaxTextSizeDescriptor ?? new CreateablePropertyDescriptor<IIntegerValueVariationPoint, IntegerValueVariationPoint>();
        if (!this.swMaxTextSizeDescriptor.IsInitialized)
        {
          this.swMaxTextSizeDescriptor.Initialize(this, SwMaxTextSizeStatic, () => new IntegerValueVariationPoint(this), true, false);
        }

        return this.swMaxTextSizeDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic SwMaxTextSizeStatic
    {
      get
      {
        return SwTextPropsStatic.SwMaxTextSize ?? (SwTextPropsStatic.SwMaxTextSize = new PropertyDescriptorStatic("SwMaxTextSize"));
      }
    }

    [GeneratedCode("AR", "")]
    public IARPropertyDescriptor<ISwBaseType> BaseTypeRef
    {
      get
      {
        this.baseTypeRefDescriptor = this.baseTypeRefDescriptor ?? new ARPropertyDescriptor<ISwBaseType>();
        if (!this.baseTypeRefDescriptor.IsInitialized)
        {
          this.baseTypeRefDescriptor.Initialize(this, BaseTypeRefStatic, true, false, false, false);
        }

        return this.baseTypeRefDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic BaseTypeRefStatic
    {
      get
      {
        return SwTextPropsStatic.BaseTypeRef ?? (SwTextPropsStatic.BaseTypeRef = new PropertyDescriptorStatic("BaseTypeRef"));
      }
    }

    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<int?> SwFillCharacter
    {
      get
      {
        this.swFillCharacterDescriptor = this.swFillCharacterDescriptor ?? new PrimitiveDescriptor<int?>();
        if (!this.swFillCharacterDescriptor.IsInitialized)
        {
          this.swFillCharacterDescriptor.Initialize(this, SwFillCharacterStatic, true, false);
        }

        return this.swFillCharacterDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic SwFillCharacterStatic
    {
      get
      {
        return SwTextPropsStatic.SwFillCharacter ?? (SwTextPropsStatic.SwFillCharacter = new PrimitiveDescriptorStatic("SwFillCharacter"));
      }
    }

    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new SwTextProps(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      XElement child;

      child = node.Element(node.Name.Namespace + "ARRAY-SIZE-SEMANTICS");
      if (child != null)
      {
        switch (child.Value)
        {
          case "FIXED-SIZE":
            this.ArraySizeSemantics.Set(ArraySizeSemanticsEnum.FixedSize);
            break;

          case "VARIABLE-SIZE":
            this.ArraySizeSemantics.Set(ArraySizeSemanticsEnum.VariableSize);
            break;
        }
      }
      else if (clearNonSplits)
      {
        this.ArraySizeSemantics.Set(ArraySizeSemanticsEnum.None);
      }

      child = node.Element(node.Name.Namespace + "SW-MAX-TEXT-SIZE");
      if (child != null)
      {
        if (this.SwMaxTextSize.Value == null)
        {
          this.SwMaxTextSize.SetNew(false);
        }

        this.SwMaxTextSize.Value.ReadFromXml(child, ref atElement, protocol, true);
      }
      else if (clearNonSplits && this.SwMaxTextSize.Value != null)
      {
        this.SwMaxTextSize.Clear();
      }

      child = node.Element(node.Name.Namespace + "BASE-TYPE-REF");
      if (child != null)
      {
        string dest;
        string aSRelease;
        uint? tspBaseId;
        string basePath;

        this.BaseTypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(child, out dest, out aSRelease, out tspBaseId, out basePath), dest, aSRelease, tspBaseId, basePath);
      }
      else if (clearNonSplits && this.BaseTypeRef.Value != null)
      {
        this.BaseTypeRef.Clear();
      }

      child = node.Element(node.Name.Namespace + "SW-FILL-CHARACTER");
      if (child != null)
      {
        this.SwFillCharacter.Set(XmlReaderHelper.ReadCustomInt(child, this));
      }
      else if (clearNonSplits)
      {
        this.SwFillCharacter.Set(null);
      }
    }

    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
      if (writeNonSplits)
      {
        switch (this.ArraySizeSemantics.Value)
        {
          case ArraySizeSemanticsEnum.FixedSize:
            {
              writer.WriteElementString("ARRAY-SIZE-SEMANTICS", "FIXED-SIZE");
              break;
            }

          case ArraySizeSemanticsEnum.VariableSize:
            {
              writer.WriteElementString("ARRAY-SIZE-SEMANTICS", "VARIABLE-SIZE");
              break;
            }
        }
      }
      if (this.SwMaxTextSize.Value != null)
      {
        if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.SwMaxTextSize))
        {
          writer.WriteStartElement("SW-MAX-TEXT-SIZE");
          this.SwMaxTextSize.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      }
      if (!string.IsNullOrEmpty(this.BaseTypeRef.AUTOSARReference.ExportInformation.Path))
      {
        if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.BaseTypeRef))
        {
          XmlReaderHelper.WriteObjectReference(writer, this.BaseTypeRef.AUTOSARReference, "BASE-TYPE-REF");
        }
      }
      if (this.SwFillCharacter.Value.HasValue & writeNonSplits)
      {
        writer.WriteElementString("SW-FILL-CHARACTER", this.SwFillCharacter.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
      }
    }

    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!splitKeyList.Contains(this.ArraySizeSemantics))
      {
        this.ArraySizeSemantics.Set(ArraySizeSemanticsEnum.None);
      }
      if (!splitKeyList.Contains(this.SwMaxTextSize))
      {
        this.SwMaxTextSize.Clear();
      }
      if (!splitKeyList.Contains(this.BaseTypeRef))
      {
        this.BaseTypeRef.Clear();
      }
      if (!splitKeyList.Contains(this.SwFillCharacter))
      {
        this.SwFillCharacter.Set(null);
      }
    }

    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
      {
        return true;
      }
      if ((!splitKeyList.Contains("ARRAY-SIZE-SEMANTICS") && (node.Element(node.Name.Namespace + "ARRAY-SIZE-SEMANTICS") != null)) || (!splitKeyList.Contains("SW-MAX-TEXT-SIZE") && (node.Element(node.Name.Namespace + "SW-MAX-TEXT-SIZE") != null)) || (!splitKeyList.Contains("BASE-TYPE-REF") && (node.Element(node.Name.Namespace + "BASE-TYPE-REF") != null)) || (!splitKeyList.Contains("SW-FILL-CHARACTER") && (node.Element(node.Name.Namespace + "SW-FILL-CHARACTER") != null)))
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
      if ((!splitKeyList.Contains(this.ArraySizeSemantics) && (this.ArraySizeSemantics.Value != ArraySizeSemanticsEnum.None)) || (!splitKeyList.Contains(this.SwMaxTextSize) && (this.SwMaxTextSize.Value != null)) || (!splitKeyList.Contains(this.BaseTypeRef) && (this.BaseTypeRef.Value != null)) || (!splitKeyList.Contains(this.SwFillCharacter) && this.SwFillCharacter.Value.HasValue))
      {
        return true;
      }
      return false;
    }
  }
}
