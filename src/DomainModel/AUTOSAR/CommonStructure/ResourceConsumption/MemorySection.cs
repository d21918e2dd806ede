namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
  using torneTec;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption.MemorySectionSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
  using System;
  using System.Collections.Generic;
  using System.Globalization;
  using System.Linq;
  using System.Runtime.Serialization;
  using System.Xml;
  using System.Xml.Linq;
  using CodeDom = System.CodeDom;

  /// <summary>
  /// Representation of the XML element <c>MEMORY-SECTION</c>.
  /// </summary>
  [DataContract(IsReference = true)]
  [ContextID(101, 700, 334)]
  public class MemorySection : global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.Identifiable,
                               global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption.IMemorySection,
                               global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef,
                               global::torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef,
                               global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef,
                               global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes.IRepresentedModelElementRef,
                               global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData.IHasAdminData,
                               global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef,
                               global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes.IReferrableRef,
                               global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef,
                               global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs,
                               global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs,
                               global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.ILcObjectRef,
                               global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.IUseInsteadRefs,
                               global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes.IObjectRefs,
                               global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.IFirstElementRefs,
                               global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.ISecondElementRefs,
                               global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable,
                               global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier,
                               global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject
  {
    #region fields to store property values
    #region Attribute SYMBOL-BLUEPRINT-VALUE
    [CodeDom.Compiler.GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string> symbolBlueprintValueDescriptor;
    #endregion

    #region Attribute NAME-PATTERN
    [CodeDom.Compiler.GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string> symbolNamePatternDescriptor;
    #endregion

    #region Element ALIGNMENT
    [CodeDom.Compiler.GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<uint?> alignmentDescriptor;
    #endregion

    #region Element EXECUTABLE-ENTITY-REFS
    [CodeDom.Compiler.GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
    private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARListDescriptor<IExecutableEntityRefs> executableEntityRefsDescriptor;
    #endregion

    #region Element OPTIONS
    [CodeDom.Compiler.GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveListDescriptor<string> optionsDescriptor;
    #endregion

    #region Element PREFIX-REF
    [CodeDom.Compiler.GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
    private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<ISectionNamePrefix> prefixRefDescriptor;
    #endregion

    #region Element SIZE
    [CodeDom.Compiler.GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<uint?> sizeDescriptor;
    #endregion

    #region Element SW-ADDRMETHOD-REF
    [CodeDom.Compiler.GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
    private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ISwAddrMethod> swAddrmethodRefDescriptor;
    #endregion

    #region Element SYMBOL
    [CodeDom.Compiler.GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string> symbolDescriptor;
    #endregion

    #region Element VARIATION-POINT
    [CodeDom.Compiler.GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint> variationPointDescriptor;

    #endregion

    #region Element AUTOSAR-PROJECT-FILE-REFS
    [CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
    private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ORListDescriptor<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> autosarProjectFileRefsDescriptor;
    #endregion

    #region Element ActiveSplitCarrierRef
    [CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
    private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> activeSplitCarrierRefDescriptor;
    #endregion

    #region Element MainSplitCarrierRef
    [CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
    private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> mainSplitCarrierRefDescriptor;
    #endregion

    #region Element ReadableSplitKey
    [CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [TransientField]
    private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
    #endregion

    #region Element UniqueAutosarProjectFileAssignment
    [CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [TransientField]
    private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;
    #endregion

    #endregion

    #region default constructor
    /// <summary>
    /// Creates an instance of <see cref="MemorySection" /> at the given owner with a default name.
    /// </summary>
    /// <param name="owner">owner element</param>
    [CodeDom.Compiler.GeneratedCode("AR", "")]
    public MemorySection(BaseElement owner) :
      this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
    {
    }

    [CodeDom.Compiler.GeneratedCode("AR", "")]
    private static string DefaultName
    {
      get { return "MemorySection"; }
    }
    #endregion

    #region constructor for specific name
    /// <summary>
    /// Creates an instance of <see cref="MemorySection" /> at the given owner with a given name.
    /// </summary>
    /// <param name="name">name</param>
    /// <param name="owner">owner element</param>
    [CodeDom.Compiler.GeneratedCode("AR", "")]
    public MemorySection(string name, BaseElement owner) :
      base(name, owner)
    {
    }
    #endregion

    #region constructor for copying
    /// <summary>
    /// Creates an instance by copying the given source element.
    /// </summary>
    /// <param name="source">source object to copy from</param>
    /// <param name="newOwner">owner of the cloned object</param>
    /// <param name="copyProtocol">callback for the copy protocol</param>
    [CodeDom.Compiler.GeneratedCode("AR", "")]
    protected MemorySection(MemorySection source, IBaseElement newOwner, ICopyProtocol copyProtocol) :
      base(source, newOwner, copyProtocol)
    {
    }
    #endregion

    #region SymbolBlueprintValue
    /// <summary>
    /// Descriptor for attribute Symbol Blueprint Value
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> SymbolBlueprintValue
    {
      get
      {
        this.symbolBlueprintValueDescriptor = this.symbolBlueprintValueDescriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>();
        if (!this.symbolBlueprintValueDescriptor.IsInitialized)
        {
          this.symbolBlueprintValueDescriptor.Initialize(this, SymbolBlueprintValueStatic, true, false, null);
        }
        return this.symbolBlueprintValueDescriptor;
      }
    }

    /// <summary>
    /// Static descriptor instance for attribute Symbol Blueprint Value
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic SymbolBlueprintValueStatic
    {
      get { return MemorySectionStatic.SymbolBlueprintValue ?? (MemorySectionStatic.SymbolBlueprintValue = new PrimitiveDescriptorStatic("SymbolBlueprintValue")); }
    }
    #endregion

    #region SymbolNamePattern
    /// <summary>
    /// Descriptor for attribute Symbol Name Pattern
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> SymbolNamePattern
    {
      get
      {
        this.symbolNamePatternDescriptor = this.symbolNamePatternDescriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>();
        if (!this.symbolNamePatternDescriptor.IsInitialized)
        {
          this.symbolNamePatternDescriptor.Initialize(this, SymbolNamePatternStatic, true, false, null);
        }
        return this.symbolNamePatternDescriptor;
      }
    }

    /// <summary>
    /// Static descriptor instance for attribute Symbol Name Pattern
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic SymbolNamePatternStatic
    {
      get { return MemorySectionStatic.SymbolNamePattern ?? (MemorySectionStatic.SymbolNamePattern = new PrimitiveDescriptorStatic("SymbolNamePattern")); }
    }
    #endregion

    #region Alignment
    /// <summary>
    /// Descriptor for optional sub-element Alignment
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<uint?> Alignment
    {
      get
      {
        this.alignmentDescriptor = this.alignmentDescriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<uint?>();
        if (!this.alignmentDescriptor.IsInitialized)
        {
          this.alignmentDescriptor.Initialize(this, AlignmentStatic, true, false);
        }
        return this.alignmentDescriptor;
      }
    }

    /// <summary>
    /// Static descriptor instance for optional sub-element Alignment
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic AlignmentStatic
    {
      get { return MemorySectionStatic.Alignment ?? (MemorySectionStatic.Alignment = new PrimitiveDescriptorStatic("Alignment")); }
    }
    #endregion

    #region ExecutableEntityRefs
    /// <summary>
    /// Descriptor for multi-value sub-element ExecutableEntityRefs
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AR", "")]
    public IARListDescriptor<IExecutableEntityRefs> ExecutableEntityRefs
    {
      get
      {
        this.executableEntityRefsDescriptor = this.executableEntityRefsDescriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARListDescriptor<IExecutableEntityRefs>();
        if (!this.executableEntityRefsDescriptor.IsInitialized)
        {
          this.executableEntityRefsDescriptor.Initialize(
              this,
              ExecutableEntityRefsStatic,
              true,
              0,
              byte.MaxValue);
        }
        return this.executableEntityRefsDescriptor;
      }
    }

    /// <summary>
    /// Static descriptor instance for multi-value sub-element ExecutableEntityRefs
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AR", "")]
    public static IListDescriptorStatic ExecutableEntityRefsStatic
    {
      get { return MemorySectionStatic.ExecutableEntityRefs ?? (MemorySectionStatic.ExecutableEntityRefs = new ListDescriptorStatic("ExecutableEntityRefs")); }
    }
    #endregion

    #region Options
    /// <summary>
    /// Descriptor for multi-value sub-element Options
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AR", "")]
    public IPrimitiveListDescriptor<string> Options
    {
      get
      {
        this.optionsDescriptor = this.optionsDescriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveListDescriptor<string>();
        if (!this.optionsDescriptor.IsInitialized)
        {
          this.optionsDescriptor.Initialize(
              this,
              OptionsStatic,
              true,
              0,
              byte.MaxValue, false, null, value => ElementCheckResultHelper.StringConfirmsPattern(value, @"[a-zA-Z][a-zA-Z0-9_]*"));
        }
        return this.optionsDescriptor;
      }
    }

    /// <summary>
    /// Static descriptor instance for multi-value sub-element Options
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AR", "")]
    public static IPrimitiveListDescriptorStatic OptionsStatic
    {
      get { return MemorySectionStatic.Options ?? (MemorySectionStatic.Options = new PrimitiveListDescriptorStatic("Options")); }
    }
    #endregion

    #region PrefixRef
    /// <summary>
    /// Descriptor for optional property reference to the sub-element PrefixRef
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AR", "")]
    public IARPropertyDescriptor<ISectionNamePrefix> PrefixRef
    {
      get
      {
        this.prefixRefDescriptor = this.prefixRefDescriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<ISectionNamePrefix>();
        if (!this.prefixRefDescriptor.IsInitialized)
        {
          this.prefixRefDescriptor.Initialize(this, PrefixRefStatic, true, false, false, false);
        }
        return this.prefixRefDescriptor;
      }
    }

    /// <summary>
    /// Static descriptor instance for optional property reference to the sub-element PrefixRef
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic PrefixRefStatic
    {
      get { return MemorySectionStatic.PrefixRef ?? (MemorySectionStatic.PrefixRef = new PropertyDescriptorStatic("PrefixRef")); }
    }
    #endregion

    #region Size
    /// <summary>
    /// Descriptor for optional sub-element Size
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<uint?> Size
    {
      get
      {
        this.sizeDescriptor = this.sizeDescriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<uint?>();
        if (!this.sizeDescriptor.IsInitialized)
        {
          this.sizeDescriptor.Initialize(this, SizeStatic, true, false);
        }
        return this.sizeDescriptor;
      }
    }

    /// <summary>
    /// Static descriptor instance for optional sub-element Size
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic SizeStatic
    {
      get { return MemorySectionStatic.Size ?? (MemorySectionStatic.Size = new PrimitiveDescriptorStatic("Size")); }
    }
    #endregion

    #region SwAddrmethodRef
    /// <summary>
    /// Descriptor for optional property reference to the sub-element SwAddrmethodRef
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AR", "")]
    public IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ISwAddrMethod> SwAddrmethodRef
    {
      get
      {
        this.swAddrmethodRefDescriptor = this.swAddrmethodRefDescriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ISwAddrMethod>();
        if (!this.swAddrmethodRefDescriptor.IsInitialized)
        {
          this.swAddrmethodRefDescriptor.Initialize(this, SwAddrmethodRefStatic, true, false, false, false);
        }
        return this.swAddrmethodRefDescriptor;
      }
    }

    /// <summary>
    /// Static descriptor instance for optional property reference to the sub-element SwAddrmethodRef
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic SwAddrmethodRefStatic
    {
      get { return MemorySectionStatic.SwAddrmethodRef ?? (MemorySectionStatic.SwAddrmethodRef = new PropertyDescriptorStatic("SwAddrmethodRef")); }
    }
    #endregion

    #region Symbol
    /// <summary>
    /// Descriptor for optional sub-element Symbol
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> Symbol
    {
      get
      {
        this.symbolDescriptor = this.symbolDescriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>();
        if (!this.symbolDescriptor.IsInitialized)
        {
          this.symbolDescriptor.Initialize(this, SymbolStatic, true, false, value => ElementCheckResultHelper.StringConfirmsPattern(value, @"([a-zA-Z][a-zA-Z0-9_]*)?") && ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128));
        }
        return this.symbolDescriptor;
      }
    }

    /// <summary>
    /// Static descriptor instance for optional sub-element Symbol
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic SymbolStatic
    {
      get { return MemorySectionStatic.Symbol ?? (MemorySectionStatic.Symbol = new PrimitiveDescriptorStatic("Symbol")); }
    }
    #endregion

    #region VariationPoint
    /// <summary>
    /// Descriptor for optional, creatable sub-element VariationPoint
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
    {
      get
      {
        this.variationPointDescriptor = this.variationPointDescriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
        if (!this.variationPointDescriptor.IsInitialized)
        {
          this.variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this), true);
        }
        return this.variationPointDescriptor;
      }
    }

    /// <summary>
    /// Static descriptor instance for optional, creatable sub-element VariationPoint
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic VariationPointStatic
    {
      get { return MemorySectionStatic.VariationPoint ?? (MemorySectionStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint")); }
    }
    #endregion

    #region Override methods
    /// <summary>
    /// Implements the copying for this element.
    /// This method is called when the element is cloned.
    /// It will create the copy.
    /// </summary>
    /// <param name="newOwner">Owner of the copy</param>
    /// <param name="copyProtocol">Copy protocol for receiving copy callbacks.</param>
    /// <returns>returns the copy of this element</returns>
    [CodeDom.Compiler.GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(
      IBaseElement newOwner,
      ICopyProtocol copyProtocol)
    {
      return new MemorySection(this, newOwner, copyProtocol);
    }

    /// <summary>
    /// Reads the object from the DOM node.
    /// </summary>
    /// <param name="node">The XML DOM node.</param>
    /// <param name="atElement">Incremented for every node. Used for error reports.</param>
    /// <param name="protocol">The Protocol object is used for reading split files</param>
    /// <param name="clearNonSplits">If true, all properties that are not split properties are cleared.</param>
    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      XAttribute currentAtt;
      XElement currentElt;

      if((currentAtt = node.Attribute("BLUEPRINT-VALUE")) != null)
      {
        this.SymbolBlueprintValue.Set((string)currentAtt);
      }
      else if(clearNonSplits)
      {
        this.SymbolBlueprintValue.Set(null);
      }

      if((currentAtt = node.Attribute("NAME-PATTERN")) != null)
      {
        this.SymbolNamePattern.Set((string)currentAtt);
      }
      else if(clearNonSplits)
      {
        this.SymbolNamePattern.Set(null);
      }

      if((currentElt = node.Element(node.Name.Namespace + "ALIGNMENT")) != null)
      {
        this.Alignment.Set(XmlReaderHelper.ReadAlignmentType(currentElt));
      }
      else if (clearNonSplits)
      {
        this.Alignment.Set(null);
      }

      if (clearNonSplits)
        this.ExecutableEntityRefs.Clear();

      if ((currentElt = node.Element(node.Name.Namespace + "EXECUTABLE-ENTITY-REFS")) != null)
      {
        foreach (XElement xElt in currentElt.Elements(currentElt.Name.Namespace + "EXECUTABLE-ENTITY-REF"))
        {
          string reference;
          string reltype;
          uint? contextRevision;
          string id;
          string referenceBase;
          reference = XmlReaderHelper.ReadObjectReferenceContent(xElt, out reltype, out id, out contextRevision, out referenceBase);
          this.ExecutableEntityRefs.Add(reference, reltype, id, contextRevision, referenceBase);
        }
      }

      if (clearNonSplits)
        this.Options.Clear();

      if ((currentElt = node.Element(node.Name.Namespace + "OPTIONS")) != null)
      {
        foreach (XElement xElt in currentElt.Elements(currentElt.Name.Namespace + "OPTION"))
        {
          this.Options.Add(xElt.Value == string.Empty ? null : xElt.Value);
        }
      }

      if ((currentElt = node.Element(node.Name.Namespace + "PREFIX-REF")) != null)
      {
        string reference;
        string reltype;
        uint? contextRevision;
        string id;
        string referenceBase;
        reference = XmlReaderHelper.ReadObjectReferenceContent(currentElt, out reltype, out id, out contextRevision, out referenceBase);
        this.PrefixRef.Set(reference, reltype, id, contextRevision, referenceBase);
      }
      else if (clearNonSplits && this.PrefixRef.Value != null)
      {
        this.PrefixRef.Clear();
      }

      if ((currentElt = node.Element(node.Name.Namespace + "SIZE")) != null)
      {
        this.Size.Set(XmlReaderHelper.ReadCustomUInt(currentElt, this));
      }
      else if (clearNonSplits)
      {
        this.Size.Set(null);
      }

      if ((currentElt = node.Element(node.Name.Namespace + "SW-ADDRMETHOD-REF")) != null)
      {
        string reference;
        string reltype;
        uint? contextRevision;
        string id;
        string referenceBase;
        reference = XmlReaderHelper.ReadObjectReferenceContent(currentElt, out reltype, out id, out contextRevision, out referenceBase);
        this.SwAddrmethodRef.Set(reference, reltype, id, contextRevision, referenceBase);
      }
      else if (clearNonSplits && this.SwAddrmethodRef.Value != null)
      {
        this.SwAddrmethodRef.Clear();
      }

      if ((currentElt = node.Element(node.Name.Namespace + "SYMBOL")) != null)
      {
        if((currentAtt = currentElt.Attribute("BLUEPRINT-VALUE")) != null)
        {
          this.SymbolBlueprintValue.Set((string)currentAtt);
        }
        else if (clearNonSplits)
        {
          this.SymbolBlueprintValue.Set(null);
        }

        if((currentAtt = currentElt.Attribute("NAME-PATTERN")) != null)
        {
          this.SymbolNamePattern.Set((string)currentAtt);
        }
        else if (clearNonSplits)
        {
          this.SymbolNamePattern.Set(null);
        }

        this.Symbol.Set(currentElt.Value == string.Empty ? null : currentElt.Value);
      }
      else if (clearNonSplits)
      {
        this.Symbol.Set(null);
      }

      if ((currentElt = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
      {
        if (this.VariationPoint.Value == null) this.VariationPoint.SetNew(false);
        ((ARObject)this.VariationPoint.Value).ReadFromXml(currentElt, ref atElement, protocol, true);
      }
      else if (clearNonSplits && this.VariationPoint.Value != null)
      {
        this.VariationPoint.Clear();
      }
    }

    /// <summary>
    /// Writes the properties to a XML Writer
    /// </summary>
    /// <param name="writer">The XML Writer</param>
    /// <param name="autosarProjectFile">The project file to be written. If null, writes all files.</param>
    /// <param name="writeNonSplits">If true, writes all non split properties.</param> 
    /// <param name="splitKeyList">If not null, only the properties whose descriptors are listed in the keys are getting written.</param>    
    [CodeDom.Compiler.GeneratedCode("ARXML", "")]
    public override void WriteToXml(
      XmlWriter writer,
      IAutosarProjectFile autosarProjectFile,
      bool writeNonSplits,
      HashSet<IBaseDescriptor> splitKeyList)
    {
      writeNonSplits =
        autosarProjectFile == null ||
        this.MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;

      this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());

      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

      if (this.Alignment.Value.HasValue && writeNonSplits)
      {
        XmlReaderHelper.WriteAlignmentType(writer, "ALIGNMENT", this.Alignment.Value.Value);
      }

      if (this.ExecutableEntityRefs.AUTOSARReferences.Any())
      {
        if (writeNonSplits ||
           splitKeyList != null && splitKeyList.Contains(this.ExecutableEntityRefs))
        {
          writer.WriteStartElement("EXECUTABLE-ENTITY-REFS");
          foreach (var objRef in this.ExecutableEntityRefs.AUTOSARReferences)
          {
            if (!string.IsNullOrEmpty(objRef.ExportInformation.Path))
            {
              XmlReaderHelper.WriteObjectReference(writer, objRef, "EXECUTABLE-ENTITY-REF");
            }
          }
          writer.WriteEndElement();
        }
      }

      if (this.Options.Count > 0 && writeNonSplits)
      {
        writer.WriteStartElement("OPTIONS");
        foreach (string xElt in this.Options)
        {
          writer.WriteElementString("OPTION", xElt);
        }
        writer.WriteEndElement();
      }

      if (!string.IsNullOrEmpty(this.PrefixRef.AUTOSARReference.ExportInformation.Path))
      {
        if (writeNonSplits ||
           splitKeyList != null && splitKeyList.Contains(this.PrefixRef))
        {
          XmlReaderHelper.WriteObjectReference(writer, this.PrefixRef.AUTOSARReference, "PREFIX-REF");
        }
      }

      if (this.Size.Value.HasValue && writeNonSplits)
      {
        writer.WriteElementString("SIZE", this.Size.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
      }

      if (!string.IsNullOrEmpty(this.SwAddrmethodRef.AUTOSARReference.ExportInformation.Path))
      {
        if (writeNonSplits ||
           splitKeyList != null && splitKeyList.Contains(this.SwAddrmethodRef))
        {
          XmlReaderHelper.WriteObjectReference(writer, this.SwAddrmethodRef.AUTOSARReference, "SW-ADDRMETHOD-REF");
        }
      }

      if (writeNonSplits ||
         splitKeyList != null && splitKeyList.Contains(this.Symbol))
      {
        if (!string.IsNullOrEmpty(this.SymbolBlueprintValue.Value) ||
           !string.IsNullOrEmpty(this.SymbolNamePattern.Value))
        {
          if (XmlWriterHelper.CanWriteStringElementWithDependentAttributes(this.Symbol, @"[a-zA-Z][a-zA-Z0-9_]*", this.SymbolBlueprintValue, this.SymbolNamePattern))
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
        if (writeNonSplits ||
            splitKeyList != null && splitKeyList.Contains(this.VariationPoint))
        {
          writer.WriteStartElement("VARIATION-POINT");
          this.VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      }
    }
    #endregion
    #region ISplitCarrier & ISplittable interface methods
    #region AutosarProjectFileRefs
    /// <summary>
    /// Implements interface <see cref="IAutosarProjectFileCollection" />
    /// Provides a collection of all <see cref="IAutosarProjectFile" />, this element is assigned to.
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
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

    /// <summary>
    /// Implements interface <see cref="IAutosarProjectFileCollection" />
    /// Static descriptor instance for AutosarProjectFileRefs
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IListDescriptorStatic AutosarProjectFileRefsStatic
    {
      get { return MemorySectionStatic.AutosarProjectFileRefs ?? (MemorySectionStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs")); }
    }
    #endregion

    #region Interfaces – properties of IAutosarProjectFileSplitCarrier
    #region ActiveSplitCarrierRef
    /// <summary>
    /// Static descriptor instance for ActiveSplitCarrierRef
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
    {
      get { return MemorySectionStatic.ActiveSplitCarrierRef ?? (MemorySectionStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef")); }
    }
    #endregion

    #region MainSplitCarrierRef
    /// <summary>
    /// Accessor for <see cref="MainSplitCarrierRef" /> as property of the interface <see cref="IAutosarProjectFileCollection" />
    /// Represents the property <see cref="MainSplitCarrierRef" />
    /// Only a split of an <see cref="ISplitCarrier" /> can get a main split carrier defining the classifying macro instances.
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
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

    /// <summary>
    /// Static descriptor instance for MainSplitCarrierRef
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
    {
      get { return MemorySectionStatic.MainSplitCarrierRef ?? (MemorySectionStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef")); }
    }
    #endregion
    #endregion
    #region Interfaces – properties of IReadableSplitKeyCollector
    #region ReadableSplitKey
    /// <summary>
    /// Static descriptor instance for ReadableSplitKey
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
    {
      get { return MemorySectionStatic.ReadableSplitKey ?? (MemorySectionStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey")); }
    }
    #endregion
    #endregion
    #region properties of ICollectable
    #region UniqueAutosarProjectFileAssignment
    /// <summary>
    /// Accessor for <see cref="UniqueAutosarProjectFileAssignment" /> as property of the interface <see cref="ICollectable" />
    /// Represents the property <see cref="UniqueAutosarProjectFileAssignment" />
    /// Is true if this object is not split or has a unique AutosarProjectFileRef beside the main split carrier.
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
    {
      get
      {
        uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
        if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
        {
          uniqueAutosarProjectFileAssignmentDescriptor.Initialize(
            this,
            torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectableElement.UniqueAutosarProjectFileAssignmentStatic,
            () => this.HasUniqueAutosarProjectFile(),
            false);
        }
        return uniqueAutosarProjectFileAssignmentDescriptor;
      }
    }

    /// <summary>
    /// Static descriptor instance for UniqueAutosarProjectFileAssignment
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
    {
      get { return torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment")); }
    }
    #endregion
    #endregion
    #region methods for ICollectable interface 
    /// <summary>
    /// <inheritdoc cref="ICollectable.GetAutosarProjectFileRefs()" />
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
    {
      return this.AutosarProjectFileRefs.Any() || !this.IsSplitable ? this.AutosarProjectFileRefs : base.GetAutosarProjectFileRefs();
    }

    /// <summary>
    /// <inheritdoc cref="ISplitCarrier.HasUniqueAutosarProjectFile()" />
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public bool HasUniqueAutosarProjectFile()
    {
      return global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
    }

    /// <summary>
    /// <inheritdoc cref="ISplitCarrier.BelongsToAutosarProjectFile( IAutosarProjectFile )" />
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
    {
      return this.GetAutosarProjectFileRefs().Contains(file);
    }

    /// <summary>
    /// <inheritdoc cref="ISplitCarrier.MoveToAutosarProjectFile( IAutosarProjectFile, IAutosarProjectFile )" />
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
    {
      global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.MoveToAutosarProjectFile(this, source, target);
    }

    /// <summary>
    /// <inheritdoc cref="ISplitCarrier.CanMoveToAutosarProjectFile( IAutosarProjectFile, IAutosarProjectFile )" />
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
    {
      return global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.CanMoveToAutosarProjectFile(this, source, target);
    }

    /// <summary>
    /// <inheritdoc cref="ISplitCarrier.MoveToThisAutosarProjectFileOnly( IAutosarProjectFile )" />
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
    {
      global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.MoveToThisAutosarProjectFileOnly(this, target);
    }

    /// <summary>
    /// <inheritdoc cref="ISplittable.CanMoveToThisAutosarProjectFileOnly( IAutosarProjectFile )" />
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
    {
      return global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
    }

    /// <summary>
    /// <inheritdoc cref="ISplitCarrier.AddSplitToAutosarProjectFile( IAutosarProjectFile )" />
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
    {
      global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.AddSplitToAutosarProjectFile(this, target);
    }

    /// <summary>
    /// <inheritdoc cref="ISplitCarrier.CanAddSplitToAutosarProjectFile( IAutosarProjectFile )" />
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
    {
      return global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.CanAddSplitToAutosarProjectFile(this, target);
    }

    /// <summary>
    /// <inheritdoc cref="ISplitCarrier.GetAutosarProjectFileForNewSplittable()" />
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
    {
      return global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.GetAutosarProjectFileForNewSplittable(this);
    }



    /// <summary>
    /// <inheritdoc cref="IReadableSplitKeyCollector.OwnerSplitCarrier" />
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ISplitCarrier OwnerSplitCarrier
    {
      get { return this.Owner as ISplitCarrier; }
    }

    /// <summary>
    /// <inheritdoc cref="ISplitCarrier.BareInternalSetAutosarProjectFileRef( IAutosarProjectFile )" />
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
    {
      this.AutosarProjectFileRefs.Add(target);
    }

    /// <summary>
    /// <inheritdoc cref="ISplitCarrier.BareInternalRemoveAutosarProjectFileRef( IAutosarProjectFile )" />
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
    {
      this.AutosarProjectFileRefs.Remove(target);
    }

    /// <summary>
    /// <inheritdoc cref="ISplitCarrier.BareInternalGetAutosarProjectFileRefs()" />
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
    {
      return this.AutosarProjectFileRefs;
    }

    /// <summary>
    /// <inheritdoc cref="NamedElement.InitSplittableAutosarProjectFile(bool)" />
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
    {
      if (this.IsSplitable)
      {
        global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
      }
    }

    /// <summary>
    /// <inheritdoc cref="NamedElement.DeleteElement" />
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void DeleteElement()
    {
      foreach (var projectFile in this.GetAutosarProjectFileRefs())
      {
        projectFile.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
      }
      base.DeleteElement();
    }

    /// <summary>
    /// The Protocol object is use for deep copies
    /// </summary>    
    /// <param name="copyProtocol">The Protocol object that is used for copying</param>
    [CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
    {
      base.InitializeAfterDeepCopy(copyProtocol);
      this.AutosarProjectFileRefs.Clear();
    }

    /// <summary>
    /// The move specialHandling
    /// </summary>    
    /// <param name="value">The new owner of this element.</param>
    /// <returns>ElementCheckResult saying if the move is done.</returns>    
    [CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override ElementCheckResult TrySetOwner(BaseElement value)
    {
      if (this.Owner != null && this.IsSplitable)
      {
        global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.StoreForMove(this);
      }

      return base.TrySetOwner(value);
    }

    /// <summary>
    /// If AutosarProjectFileRefs are set, it is sufficient to fire a structure changed event. No need to slowly walk up the owner path of this element.
    /// </summary>
    [CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override void InternalFireStructureChangedToAutosarProjectFiles()
    {
      if (this.IsSplitable)
      {
        global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.FireStructureChangedToAutosarProjectFiles(this);
      }
    }

    /// <summary>
    /// Deletes all non splits.
    /// </summary>
    /// <param name="splitKeyList">A split key list.</param>    
    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);

      if (!splitKeyList.Contains(this.Alignment))
      {
        this.Alignment.Set(null);
      }
      if (!splitKeyList.Contains(this.ExecutableEntityRefs))
      {
        this.ExecutableEntityRefs.Clear();
      }
      if (!splitKeyList.Contains(this.Options))
      {
        this.Options.Clear();
      }
      if (!splitKeyList.Contains(this.PrefixRef))
      {
        this.PrefixRef.Clear();
      }
      if (!splitKeyList.Contains(this.Size))
      {
        this.Size.Set(null);
      }
      if (!splitKeyList.Contains(this.SwAddrmethodRef))
      {
        this.SwAddrmethodRef.Clear();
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

    /// <summary>
    /// Returns true if any non split property is contained in the Child XML Element node.
    /// </summary>
    /// <param name="node">Represents this instance as Child element.</param>
    /// <param name="splitKeyList">A split key list.</param>
    /// <returns>True, if any non split is in the node</returns>    
    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
        return true;

      if (splitKeyList.Contains("ALIGNMENT") || node.Element(node.Name.Namespace + "ALIGNMENT") == null)
      {
        if (splitKeyList.Contains("EXECUTABLE-ENTITY-REFS") ||
          node.Element(node.Name.Namespace + "EXECUTABLE-ENTITY-REFS") == null || node.Element(node.Name.Namespace + "EXECUTABLE-ENTITY-REFS").IsEmpty)
        {
          if (splitKeyList.Contains("OPTIONS") ||
            node.Element(node.Name.Namespace + "OPTIONS") == null || node.Element(node.Name.Namespace + "OPTIONS").IsEmpty)
          {
            if (splitKeyList.Contains("PREFIX-REF") || node.Element(node.Name.Namespace + "PREFIX-REF") == null)
            {
              if (splitKeyList.Contains("SIZE") || node.Element(node.Name.Namespace + "SIZE") == null)
              {
                if (splitKeyList.Contains("SW-ADDRMETHOD-REF") || node.Element(node.Name.Namespace + "SW-ADDRMETHOD-REF") == null)
                {
                  if (splitKeyList.Contains("SYMBOL") || node.Element(node.Name.Namespace + "SYMBOL") == null)
                  {
                    if (splitKeyList.Contains("VARIATION-POINT") || node.Element(node.Name.Namespace + "VARIATION-POINT") == null)
                    {
                      return false;
                    }
                  }
                }
              }
            }
          }
        }
      }

      return true;
    }

    /// <summary>
    /// Returns true if any non split property is set for this instance.
    /// </summary>
    /// <param name="splitKeyList">A split key list.</param>
    /// <returns>True, if any non split is set for this instance.</returns>    
    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
        return true;

      if (splitKeyList.Contains(this.Alignment) || !this.Alignment.Value.HasValue)
      {
        if (splitKeyList.Contains(this.ExecutableEntityRefs) || !this.ExecutableEntityRefs.Any())
        {
          if (splitKeyList.Contains(this.Options) || !this.Options.Any())
          {
            if (splitKeyList.Contains(this.PrefixRef) || this.PrefixRef.Value == null)
            {
              if (splitKeyList.Contains(this.Size) || !this.Size.Value.HasValue)
              {
                if (splitKeyList.Contains(this.SwAddrmethodRef) || this.SwAddrmethodRef.Value == null)
                {
                  if (splitKeyList.Contains(this.Symbol) || this.Symbol.Value == null)
                  {
                    if (splitKeyList.Contains(this.VariationPoint) || this.VariationPoint.Value == null)
                    {
                      return false;
                    }
                  }
                }
              }
            }
          }
        }
      }
      return true;
    }

    /// <summary>
    /// Getter instance method for interface IBaseDescriptor.IsSplitable
    /// </summary>
    public override bool IsSplitable
    {
      get
      {
        return this.Owner != null && this.Owner.IsSplitable;
      }
    }

    /// <summary>
    /// Fills the key list.
    /// The attribute keys are added to the key list.
    /// </summary>
    /// <param name="splitKeyList">A split key list.</param>    
    protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
    {
      splitKeyList.Add(this.ShortName);
      splitKeyList.Add(this.VariationPoint);
    }

    /// <summary>
    /// Parses a XML element node to get the split key
    /// </summary>
    /// <param name="owner">The owner of the node element</param>
    /// <param name="node">The XML element node</param>
    /// <returns>The split key of the node</returns>    
    public static string ParseSplitKey(ARObject owner, XElement node)
    {
      string splitKey = string.Empty;
      string value;
      if (!string.IsNullOrEmpty(value = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value))
      {
        splitKey = value;
      }

      if (!string.IsNullOrEmpty(value = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value))
      {
        splitKey = splitKey + "," + value;
      }

      return splitKey;
    }

    /// <summary>
    /// Getter instance method for getting the SplitKey.
    /// </summary>
    /// <returns>Returns the SplitKey.</returns>
    public override string SplitKey()
    {
      string splitKey = string.Empty;
      string value;
      if (!string.IsNullOrEmpty(value = this.ShortName.Value))
      {
        splitKey = value;
      }
      if (!string.IsNullOrEmpty(value = this.VariationPoint.Value?.ShortLabel.Value))
      {
        splitKey = splitKey + "," + value;
      }
      return splitKey;
    }

    /// <summary>
    /// Deletes the special handling of non split properties.
    /// </summary>
    protected override void DeleteNonSplitPropertiesSpecialHandling()
    {
      base.DeleteNonSplitPropertiesSpecialHandling();
      ((ARObject)this.VariationPoint.Value)?.DeleteNonSplitProperties();
    }

    /// <summary>
    /// Internal notification descriptor for the ReadableSplitKey
    /// </summary>      
    /// <returns>List of descriptors.</returns> 
    protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
    {
      var descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
      if (this.VariationPoint.Value != null)
      {
        descriptors.Add(this.VariationPoint.Value.ShortLabel);
      }

      return descriptors;
    }
    #endregion
    #endregion
  }
}
