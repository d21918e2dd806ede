/*
 * Models one value-axis entry of a software record layout as a set of lazily built property
 * descriptors, and moves those properties between the descriptor model and AUTOSAR XML. Each
 * public property getter creates its descriptor on first access and binds it to a shared static
 * descriptor that identifies the property across instances. ReadFromXml fills the descriptors from
 * the node's attributes and child elements, and WriteToXml emits them back in a fixed child order
 * after the base class has written its part. The split methods use the same descriptors, or their
 * XML tag names, as keys to decide which properties are split content, to clear the others, or to
 * report whether any non-split content is present.
 */
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
  using System;
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.Runtime.Serialization;
  using System.Linq;
  using System.Xml;
  using System.Xml.Linq;
  using EntityFoundation;
  using EntityFoundation.EntityDescriptors;
  using EntityFoundation.Core;
  using EntityFoundation.FoundationAttributes;
  using Documentation.TextModel;
  using AsamHdo.BaseTypes;
  using GenericStructure.GeneralTemplateClasses;
  using IEntityInRootAutosar = GenericStructure.GeneralTemplateClasses.IEntityInRootAutosar;
  using IARObject = GenericStructure.GeneralTemplateClasses.IARObject;
  using CodeGeneratedAttribute = System.CodeDom.Compiler.GeneratedCodeAttribute;
  using EntityFoundation.Xml;


  /// <summary>
  /// Representation of an aggregation node in AUTOSAR (aggregated by class <see cref="ISwRecordLayout">SwRecordLayout</see> (ISwRecordLayout.cs)).
  /// This is an automatically generated class that implements the data model's SwRecordLayoutV class.
  /// </summary>
  /// <remarks>
  /// <mmm>    
  /// Class Description
  /// See title.
  /// 
  /// XML Schema Name
  /// SW-RECORD-LAYOUT-V
  /// 
  /// Class Package
  /// M2::AUTOSARTemplates::DataDictionary
  /// 
  /// Constraint per Multiplicity
  /// Multiplicityv
  /// 		
  /// Constraint per Use
  /// NumberOfAxisV		
  /// </mmm>
  /// </remarks>
  [DataContract(IsReference=true)]
  [ContextID(101, 700, 383)]
  public class SwRecordLayoutV : ARObject, ISwRecordLayoutV
  {
    #region Serialized properties, descriptors and property accessors
    #region ShortLabelBlueprintValue
    /// <summary>
    /// Serialized by the data contract only when set, and null until the ShortLabelBlueprintValue
    /// getter first runs, so callers must go through the property rather than the field.
    /// </summary>
    [CodeGeneratedAttribute("AR", "")]
    [DataMember(IsRequired=false, EmitDefaultValue=false)]
    private PrimitiveDescriptor<string> shortLabelBlueprintValueDescriptor;

    /// <summary>
    /// Descriptor for the blueprint-value attribute. ReadFromXml takes it from either the node
    /// itself or its SHORT-LABEL child, while WriteToXml only emits it as an attribute of
    /// SHORT-LABEL.
    /// </summary>
    [CodeGeneratedAttribute("AR", "")]
    public IPrimitiveDescriptor<string> ShortLabelBlueprintValue
    {
      get
      {
        // The null-coalescing assignment also covers an instance rebuilt by the data contract
        // serializer, which runs no constructor and leaves the field null when the member was not
        // emitted.
        this.shortLabelBlueprintValueDescriptor = this.shortLabelBlueprintValueDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.shortLabelBlueprintValueDescriptor.IsInitialized)
        {
          // Binding happens once per descriptor: later calls see IsInitialized and return the same
          // object, so the owner, static key and validator set here stay fixed for its lifetime.
          // The trailing null means no value check is attached.
          this.shortLabelBlueprintValueDescriptor.Initialize(this, ShortLabelBlueprintValueStatic, true, false, null);
        }

        return this.shortLabelBlueprintValueDescriptor;
      }
    }

    /// <summary>
    /// Static key shared by every SwRecordLayoutV instance, so split-key handling and similar
    /// lookups can refer to this property without an instance.
    /// </summary>
    [CodeGeneratedAttribute("AR", "")] 
    public static IPrimitiveDescriptorStatic ShortLabelBlueprintValueStatic
    {
      get
      {
        // Created on first read and stored in SwRecordLayoutVStatic, so later reads return the
        // same object; every static key property below uses the same pattern.
        return SwRecordLayoutVStatic.ShortLabelBlueprintValue ?? (SwRecordLayoutVStatic.ShortLabelBlueprintValue = new PrimitiveDescriptorStatic("ShortLabelBlueprintValue"));
      }
    }
    #endregion
    #region ShortLabelNamePattern
    [CodeGeneratedAttribute("AR", "")]
    [DataMember(IsRequired=false, EmitDefaultValue=false)]
    private PrimitiveDescriptor<string> shortLabelNamePatternDescriptor;

    [CodeGeneratedAttribute("AR", "")]
    public IPrimitiveDescriptor<string> ShortLabelNamePattern
    {
      get
      {
        this.shortLabelNamePatternDescriptor = this.shortLabelNamePatternDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.shortLabelNamePatternDescriptor.IsInitialized)
        {
          this.shortLabelNamePatternDescriptor.Initialize(this, ShortLabelNamePatternStatic, true, false, null);
        }

        return this.shortLabelNamePatternDescriptor;
      }
    }

    [CodeGeneratedAttribute("AR", "")] 
    public static IPrimitiveDescriptorStatic ShortLabelNamePatternStatic
    {
      get
      {
        return SwRecordLayoutVStatic.ShortLabelNamePattern ?? (SwRecordLayoutVStatic.ShortLabelNamePattern = new PrimitiveDescriptorStatic("ShortLabelNamePattern"));
      }
    }
    #endregion
    #region ShortLabel
    [CodeGeneratedAttribute("AR", "")]
    [DataMember(IsRequired=false, EmitDefaultValue=false)]
    private PrimitiveDescriptor<string> shortLabelDescriptor;

    [CodeGeneratedAttribute("AR", "")]
    public IPrimitiveDescriptor<string> ShortLabel
    {
      get
      {
        this.shortLabelDescriptor = this.shortLabelDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.shortLabelDescriptor.IsInitialized)
        {
          // A value is accepted only when both helper checks succeed: the pattern test against the
          // optional identifier group and the length test with the limit 128.
          this.shortLabelDescriptor.Initialize(this, ShortLabelStatic, true, false, value => ElementCheckResultHelper.StringConfirmsPattern(value, @"([a-zA-Z][a-zA-Z0-9_]*)?") && 
                                                                                            ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128));
        }

        return this.shortLabelDescriptor;
      }
    }

    [CodeGeneratedAttribute("AR", "")] 
    public static IPrimitiveDescriptorStatic ShortLabelStatic
    {
      get
      {
        return SwRecordLayoutVStatic.ShortLabel ?? (SwRecordLayoutVStatic.ShortLabel = new PrimitiveDescriptorStatic("ShortLabel"));
      }
    }
    #endregion
    #region Desc
    /// <summary>
    /// Holds the optional description as a child paragraph object rather than a primitive value, so
    /// it can be created, read from XML and cleared as a unit.
    /// </summary>
    [CodeGeneratedAttribute("AR", "")]
    [DataMember(IsRequired=false, EmitDefaultValue=false)]
    private CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph> descDescriptor;

    [CodeGeneratedAttribute("AR", "")]
    public ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> Desc
    {
      get
      {
        this.descDescriptor = this.descDescriptor ?? new CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>();
        if (!this.descDescriptor.IsInitialized)
        {
          // The factory passes this instance as owner to each new paragraph; ReadFromXml relies on
          // it through SetNew when a DESC element appears and no paragraph exists yet.
          this.descDescriptor.Initialize(this, DescStatic, () => new MultiLanguageOverviewParagraph(this), true, false, null, null);
        }

        return this.descDescriptor;
      }
    }

    [CodeGeneratedAttribute("AR", "")] 
    public static IPropertyDescriptorStatic DescStatic
    {
      get
      {
        return SwRecordLayoutVStatic.Desc ?? (SwRecordLayoutVStatic.Desc = new PropertyDescriptorStatic("Desc"));
      }
    }
    #endregion
    #region BaseTypeRef
    /// <summary>
    /// An Order value near int.MaxValue places this reference after the members without an Order in
    /// data-contract output, because unordered members are written first.
    /// </summary>
    [CodeGeneratedAttribute("AR", "")]
    [DataMember(IsRequired=false, EmitDefaultValue=false, Order=2147483644)]
    private ARPropertyDescriptor<ISwBaseType> baseTypeRefDescriptor;

    [CodeGeneratedAttribute("AR", "")]
    public IARPropertyDescriptor<ISwBaseType> BaseTypeRef
    {
      get
      {
        this.baseTypeRefDescriptor = this.baseTypeRefDescriptor ?? new ARPropertyDescriptor<ISwBaseType>();
        if (!this.baseTypeRefDescriptor.IsInitialized)
        {
          // ReadFromXml stores the parsed reference together with its path, origin, index and id,
          // and WriteToXml decides whether to write it from the exported path rather than from
          // Value.
          this.baseTypeRefDescriptor.Initialize(this, BaseTypeRefStatic, true, false, false, false, null, null);
        }

        return this.baseTypeRefDescriptor;
      }
    }

    [CodeGeneratedAttribute("AR", "")] 
    public static IPropertyDescriptorStatic BaseTypeRefStatic
    {
      get
      {
        return SwRecordLayoutVStatic.BaseTypeRef ?? (SwRecordLayoutVStatic.BaseTypeRef = new PropertyDescriptorStatic("BaseTypeRef"));
      }
    }
    #endregion
    #region SwRecordLayoutVAxis
    /// <summary>
    /// Nullable, so that a missing axis (null) stays distinct from axis 0; ReadFromXml resets it to
    /// null when the element is absent and clearing applies.
    /// </summary>
    [CodeGeneratedAttribute("AR", "")]
    [DataMember(IsRequired=false, EmitDefaultValue=false)]
    private PrimitiveDescriptor<uint?> swRecordLayoutVAxisDescriptor;

    [CodeGeneratedAttribute("AR", "")]
    public IPrimitiveDescriptor<uint?> SwRecordLayoutVAxis
    {
      get
      {
        this.swRecordLayoutVAxisDescriptor = this.swRecordLayoutVAxisDescriptor ?? new PrimitiveDescriptor<uint?>();
        if (!this.swRecordLayoutVAxisDescriptor.IsInitialized)
        {
          this.swRecordLayoutVAxisDescriptor.Initialize(this, SwRecordLayoutVAxisStatic, true, false, null);
        }

        return this.swRecordLayoutVAxisDescriptor;
      }
    }

    [CodeGeneratedAttribute("AR", "")] 
    public static IPrimitiveDescriptorStatic SwRecordLayoutVAxisStatic
    {
      get
      {
        return SwRecordLayoutVStatic.SwRecordLayoutVAxis ?? (SwRecordLayoutVStatic.SwRecordLayoutVAxis = new PrimitiveDescriptorStatic("SwRecordLayoutVAxis"));
      }
    }
    #endregion
    #region SwRecordLayoutVProp
    [CodeGeneratedAttribute("AR", "")]
    [DataMember(IsRequired=false, EmitDefaultValue=false)]
    private PrimitiveDescriptor<string> swRecordLayoutVPropDescriptor;

    [CodeGeneratedAttribute("AR", "")]
    public IPrimitiveDescriptor<string> SwRecordLayoutVProp
    {
      get
      {
        this.swRecordLayoutVPropDescriptor = this.swRecordLayoutVPropDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.swRecordLayoutVPropDescriptor.IsInitialized)
        {
          this.swRecordLayoutVPropDescriptor.Initialize(this, SwRecordLayoutVPropStatic, true, false, value => ElementCheckResultHelper.StringConfirmsPattern(value, @"(for NMTOKEN)?"));
        }

        return this.swRecordLayoutVPropDescriptor;
      }
    }

    [CodeGeneratedAttribute("AR", "")] 
    public static IPrimitiveDescriptorStatic SwRecordLayoutVPropStatic
    {
      get
      {
        return SwRecordLayoutVStatic.SwRecordLayoutVProp ?? (SwRecordLayoutVStatic.SwRecordLayoutVProp = new PrimitiveDescriptorStatic("SwRecordLayoutVProp"));
      }
    }
    #endregion
    #region SwRecordLayoutVIndex
    [CodeGeneratedAttribute("AR", "")]
    [DataMember(IsRequired=false, EmitDefaultValue=false)]
    private PrimitiveDescriptor<string> swRecordLayoutVIndexDescriptor;

    [CodeGeneratedAttribute("AR", "")]
    public IPrimitiveDescriptor<string> SwRecordLayoutVIndex
    {
      get
      {
        this.swRecordLayoutVIndexDescriptor = this.swRecordLayoutVIndexDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.swRecordLayoutVIndexDescriptor.IsInitialized)
        {
          this.swRecordLayoutVIndexDescriptor.Initialize(this, SwRecordLayoutVIndexStatic, true, false, value => ElementCheckResultHelper.StringConfirmsPattern(value, @"(for NMTOKENS)?"));
        }

        return this.swRecordLayoutVIndexDescriptor;
      }
    }

    [CodeGeneratedAttribute("AR", "")] 
    public static IPrimitiveDescriptorStatic SwRecordLayoutVIndexStatic
    {
      get
      {
        return SwRecordLayoutVStatic.SwRecordLayoutVIndex ?? (SwRecordLayoutVStatic.SwRecordLayoutVIndex = new PrimitiveDescriptorStatic("SwRecordLayoutVIndex"));
      }
    }
    #endregion
    #region SwGenericAxisParamTypeRef
    [CodeGeneratedAttribute("AR", "")]
    [DataMember(IsRequired=false, EmitDefaultValue=false, Order=2147483644)]
    private ARPropertyDescriptor<ISwGenericAxisParamType> swGenericAxisParamTypeRefDescriptor;

    [CodeGeneratedAttribute("AR", "")]
    public IARPropertyDescriptor<ISwGenericAxisParamType> SwGenericAxisParamTypeRef
    {
      get
      {
        this.swGenericAxisParamTypeRefDescriptor = this.swGenericAxisParamTypeRefDescriptor ?? new ARPropertyDescriptor<ISwGenericAxisParamType>();
        if (!this.swGenericAxisParamTypeRefDescriptor.IsInitialized)
        {
          this.swGenericAxisParamTypeRefDescriptor.Initialize(this, SwGenericAxisParamTypeRefStatic, true, false, false, false, null, null);
        }

        return this.swGenericAxisParamTypeRefDescriptor;
      }
    }

    [CodeGeneratedAttribute("AR", "")] 
    public static IPropertyDescriptorStatic SwGenericAxisParamTypeRefStatic
    {
      get
      {
        return SwRecordLayoutVStatic.SwGenericAxisParamTypeRef ?? (SwRecordLayoutVStatic.SwGenericAxisParamTypeRef = new PropertyDescriptorStatic("SwGenericAxisParamTypeRef"));
      }
    }
    #endregion
    #region SwRecordLayoutVFixValue
    /// <summary>
    /// Nullable integer for the fixed value; null means absent, and WriteToXml emits it only when
    /// it has a value.
    /// </summary>
    [CodeGeneratedAttribute("AR", "")]
    [DataMember(IsRequired=false, EmitDefaultValue=false)]
    private PrimitiveDescriptor<int?> swRecordLayoutVFixValueDescriptor;

    [CodeGeneratedAttribute("AR", "")]
    public IPrimitiveDescriptor<int?> SwRecordLayoutVFixValue
    {
      get
      {
        this.swRecordLayoutVFixValueDescriptor = this.swRecordLayoutVFixValueDescriptor ?? new PrimitiveDescriptor<int?>();
        if (!this.swRecordLayoutVFixValueDescriptor.IsInitialized)
        {
          this.swRecordLayoutVFixValueDescriptor.Initialize(this, SwRecordLayoutVFixValueStatic, true, false, null);
        }

        return this.swRecordLayoutVFixValueDescriptor;
      }
    }

    [CodeGeneratedAttribute("AR", "")] 
    public static IPrimitiveDescriptorStatic SwRecordLayoutVFixValueStatic
    {
      get
      {
        return SwRecordLayoutVStatic.SwRecordLayoutVFixValue ?? (SwRecordLayoutVStatic.SwRecordLayoutVFixValue = new PrimitiveDescriptorStatic("SwRecordLayoutVFixValue"));
      }
    }
    #endregion
    #endregion
    #region Additional code
    /// <summary>
    /// Returns a <see cref="System.Collections.Generic.IEnumerable{T}"/> of <see cref="ISwRecordLayoutGroup"/>
    /// with all ancestors of element <see cref="SwRecordLayoutV"/>.
    /// </summary>
    /// <returns>
    /// <see cref="System.Collections.Generic.IEnumerable{T}"/> of <see cref="ISwRecordLayoutGroup"/>
    /// that contains this element's ancestors.
    /// </returns>
    public IEnumerable<ISwRecordLayoutGroup> GetAncestorGroups()
    {
      // Requires the owner's owner to implement ISwRecordLayoutGroup. If it is another type, the
      // cast throws InvalidCastException; if it is null, the call throws NullReferenceException.
      // The order of the result is whatever GetSelfAndAncestors yields.
      return ((ISwRecordLayoutGroup)Owner.Owner).GetSelfAndAncestors();
    }
    #endregion

    // Chapter <ConstructorGeneration> class <class SwRecordLayoutV>
    #region Constructors and Deserialization Constructor
    [CodeGeneratedAttribute("AR", "")]
    public SwRecordLayoutV(BaseElement owner)
      : base(owner)
    {
    }

    /// <summary>
    /// Copy constructor, reached through CreateElementForCopy; the source, new owner and copy
    /// protocol go to the base constructor, and this class adds no copying of its own.
    /// </summary>
    [CodeGeneratedAttribute("AR", "")]
    protected SwRecordLayoutV(SwRecordLayoutV source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }
    #endregion
    // EndChapter <ConstructorGeneration>

    // Chapter <ClassGeneration> class <class SwRecordLayoutV>
    #region IBaseElement.CreateElementForCopy implementation
    [CodeGeneratedAttribute("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      // Overridden so that copying yields a SwRecordLayoutV rather than a base-class element.
      return new SwRecordLayoutV(this, newOwner, copyProtocol);
    }
    #endregion
    // EndChapter <ClassGeneration>

    // Chapter <XmlCode2012> class <class SwRecordLayoutV>
    #region IEntityInRootAutosar.ReadFromXml implementation
    /// <summary>
    /// Fills the object instance from XML.
    /// </summary>
    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      // Base attributes and children are read first. Everything below handles only this class's
      // own items, and each child element is looked up in the node's own namespace.
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

      XAttribute xAttribute;
      // With clearNonSplits true, a missing attribute resets the property to null; with false, as
      // in partial reads, the earlier value stays. Most blocks below follow this pattern.
      if ((xAttribute = node.Attribute(XName.Get("BLUEPRINT-VALUE"))) != null)
      {
        ShortLabelBlueprintValue.Set((string)xAttribute);
      }
      else if(clearNonSplits)
      {
        ShortLabelBlueprintValue.Set(default(string));
      }

      if ((xAttribute = node.Attribute(XName.Get("NAME-PATTERN"))) != null)
      {
        ShortLabelNamePattern.Set((string)xAttribute);
      }
      else if(clearNonSplits)
      {
        ShortLabelNamePattern.Set(default(string));
      }

      XElement xElement;
      // When SHORT-LABEL is present, its own BLUEPRINT-VALUE and NAME-PATTERN are read after the
      // node-level ones and replace them. With clearNonSplits true, a SHORT-LABEL that lacks these
      // attributes resets values just taken from the node.
      if ((xElement = node.Element(node.Name.Namespace + "SHORT-LABEL")) != null)
      {
        if ((xAttribute = xElement.Attribute(XName.Get("BLUEPRINT-VALUE"))) != null)
        {
          ShortLabelBlueprintValue.Set((string)xAttribute);
        }
        else if(clearNonSplits)
        {
          ShortLabelBlueprintValue.Set(default(string));
        }

        if ((xAttribute = xElement.Attribute(XName.Get("NAME-PATTERN"))) != null)
        {
          ShortLabelNamePattern.Set((string)xAttribute);
        }
        else if(clearNonSplits)
        {
          ShortLabelNamePattern.Set(default(string));
        }

        // Empty text becomes null, so an empty SHORT-LABEL reads the same as a missing one and
        // WriteToXml will not write it back.
        ShortLabel.Set(xElement.Value == string.Empty ? null : xElement.Value);
      }
      else if(clearNonSplits)
      {
        ShortLabel.Set(default(string));
      }

      if ((xElement = node.Element(node.Name.Namespace + "DESC")) != null)
      {
        // SetNew creates the paragraph through the factory given in the Desc getter, so Desc.Value
        // is non-null before it is read into.
        if (Desc.Value == null)
        {
          this.Desc.SetNew(false);
        }

        // The child read always receives true for clearNonSplits, whatever was passed in here, and
        // it shares the atElement counter by reference.
        Desc.Value.ReadFromXml(xElement, ref atElement, protocol, true);
      }
      else if (clearNonSplits && Desc.Value != null)
      {
        // Clear runs only when a paragraph exists and clearing applies; otherwise Desc keeps its
        // current state.
        this.Desc.Clear();
      }

      if ((xElement = node.Element(node.Name.Namespace + "BASE-TYPE-REF")) != null)
      {
        string path; string originDescLInkStatic; uint? index; string idRef;
        // Set receives what ReadObjectReferenceContent returns together with the path, origin,
        // index and id from its out parameters, so all of them are stored in one call.
        BaseTypeRef.Set(xElement.ReadObjectReferenceContent(out path, out originDescLInkStatic, out index, out idRef), path, originDescLInkStatic, index, idRef);
      }
      else if (clearNonSplits && BaseTypeRef.Value != null)
      {
        this.BaseTypeRef.Clear();
      }

      if ((xElement = node.Element(node.Name.Namespace + "SW-RECORD-LAYOUT-V-AXIS")) != null)
      {
        // ReadAxisIndexType turns the element into the nullable unsigned axis value.
        SwRecordLayoutVAxis.Set(xElement.ReadAxisIndexType());
      }
      else if(clearNonSplits)
      {
        SwRecordLayoutVAxis.Set(default(uint?));
      }

      if ((xElement = node.Element(node.Name.Namespace + "SW-RECORD-LAYOUT-V-PROP")) != null)
      {
        SwRecordLayoutVProp.Set(xElement.Value == string.Empty ? null : xElement.Value);
      }
      else if(clearNonSplits)
      {
        SwRecordLayoutVProp.Set(default(string));
      }

      if ((xElement = node.Element(node.Name.Namespace + "SW-RECORD-LAYOUT-V-INDEX")) != null)
      {
        SwRecordLayoutVIndex.Set(xElement.Value == string.Empty ? null : xElement.Value);
      }
      else if(clearNonSplits)
      {
        SwRecordLayoutVIndex.Set(default(string));
      }

      if ((xElement = node.Element(node.Name.Namespace + "SW-GENERIC-AXIS-PARAM-TYPE-REF")) != null)
      {
        string path; string originDescLInkStatic; uint? index; string idRef;
        SwGenericAxisParamTypeRef.Set(xElement.ReadObjectReferenceContent(out path, out originDescLInkStatic, out index, out idRef), path, originDescLInkStatic, index, idRef);
      }
      else if (clearNonSplits && SwGenericAxisParamTypeRef.Value != null)
      {
        this.SwGenericAxisParamTypeRef.Clear();
      }

      if ((xElement = node.Element(node.Name.Namespace + "SW-RECORD-LAYOUT-V-FIX-VALUE")) != null)
      {
        // Unlike the other readers, ReadCustomInt is given this instance; its result becomes the
        // nullable fixed value.
        this.SwRecordLayoutVFixValue.Set(xElement.ReadCustomInt(this));
      }
      else if(clearNonSplits)
      {
        SwRecordLayoutVFixValue.Set(default(int?));
      }
    }
    #endregion
    #region IEntityInRootAutosar.WriteToXml implementation
    /// <summary>
    /// Writes the object instance into an XML writer.
    /// </summary>
    [CodeGeneratedAttribute("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      // Base content is written first, so this class's elements follow the base children in
      // document order.
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

      // Each property is written either during a full write (writeNonSplits) or when its
      // descriptor is in splitKeyList. Because && binds tighter than ||, a null list matters only
      // when writeNonSplits is false.
      if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.ShortLabel))
      {
        // If either attribute is set, the long form with a start element and attributes is used;
        // otherwise the short form below applies.
        if (!string.IsNullOrEmpty(this.ShortLabelBlueprintValue.Value) || !string.IsNullOrEmpty(this.ShortLabelNamePattern.Value))
        {
          // The long form is written only if this check returns true. When it returns false,
          // nothing is written for SHORT-LABEL at all, even if ShortLabel has a value.
          if (ShortLabel.CanWriteStringElementWithDependentAttributes(@"[a-zA-Z][a-zA-Z0-9_]*", this.ShortLabelBlueprintValue, this.ShortLabelNamePattern))
          {
            writer.WriteStartElement("SHORT-LABEL");
            if (!string.IsNullOrEmpty(this.ShortLabelBlueprintValue.Value))
            {
              writer.WriteAttributeString("BLUEPRINT-VALUE", this.ShortLabelBlueprintValue.Value);
            }

            if (!string.IsNullOrEmpty(this.ShortLabelNamePattern.Value))
            {
              writer.WriteAttributeString("NAME-PATTERN", this.ShortLabelNamePattern.Value);
            }

            // Both attributes must already be written at this point, because XmlWriter rejects
            // attributes once element content has started.
            writer.WriteString(this.ShortLabel.Value);
            writer.WriteEndElement();
          }
        }
        else if(!string.IsNullOrEmpty(this.ShortLabel.Value))
        {
          // Short form: a plain element with text, skipped when the label is null or empty.
          writer.WriteElementString("SHORT-LABEL", this.ShortLabel.Value);
        }
      }

      // The description is written only when a paragraph exists; its own write receives null in
      // place of the split key list.
      if (this.Desc.Value != null)
      {
        if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.Desc))
        {
          writer.WriteStartElement("DESC");
          ((IARObject)this.Desc.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      }

      // Output depends on the exported reference path: a reference whose path is null or empty
      // writes nothing, whatever Value holds.
      if (!string.IsNullOrEmpty(this.BaseTypeRef.AUTOSARReference.ExportInformation.Path))
      {
        if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.BaseTypeRef))
        {
          writer.WriteObjectReference(this.BaseTypeRef.AUTOSARReference, "BASE-TYPE-REF");
        }
      } 

      // Unlike the other properties, the axis is written only during a full write; having its
      // descriptor in splitKeyList is not enough to emit it.
      if (this.SwRecordLayoutVAxis.Value.HasValue && writeNonSplits)
      {
        writer.WriteAxisIndexType("SW-RECORD-LAYOUT-V-AXIS", this.SwRecordLayoutVAxis.Value.Value);        
      }

      if (!string.IsNullOrEmpty(this.SwRecordLayoutVProp.Value))
      {
        if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.SwRecordLayoutVProp))
        {
          writer.WriteElementString("SW-RECORD-LAYOUT-V-PROP", this.SwRecordLayoutVProp.Value);
        }
      }

      if (!string.IsNullOrEmpty(this.SwRecordLayoutVIndex.Value))
      {
        if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.SwRecordLayoutVIndex))
        {
          writer.WriteElementString("SW-RECORD-LAYOUT-V-INDEX", this.SwRecordLayoutVIndex.Value);
        }
      }

      if (!string.IsNullOrEmpty(this.SwGenericAxisParamTypeRef.AUTOSARReference.ExportInformation.Path))
      {
        if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.SwGenericAxisParamTypeRef))
        {
          writer.WriteObjectReference(this.SwGenericAxisParamTypeRef.AUTOSARReference, "SW-GENERIC-AXIS-PARAM-TYPE-REF");
        }
      } 

      if (this.SwRecordLayoutVFixValue.Value.HasValue && writeNonSplits)
      {
        // Invariant formatting makes the text independent of the current culture, so -12 is always
        // written as "-12". Like the axis, this value is written only when writeNonSplits is true.
        writer.WriteElementString("SW-RECORD-LAYOUT-V-FIX-VALUE", this.SwRecordLayoutVFixValue.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));        
      }
    }
    #endregion
    // EndChapter <XmlCode2012>
    // Chapter <SplitCode> class <class SwRecordLayoutV>
    #region Internal methods for deleting non split nodes
    /// <summary>
    /// Deletes all non split nodes from a model.
    /// </summary>
    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      // Base properties are handled first. Then each own property whose descriptor is missing from
      // splitKeyList is reset or cleared, and properties whose descriptors are in the list keep
      // their values.
      base.InternalDeleteNonSplitProperties(splitKeyList);

      // splitKeyList must not be null here, because Contains is called on it directly.
      if (!splitKeyList.Contains(this.ShortLabel))
      {
        this.ShortLabel.Set(default(string));
      }

      if (!splitKeyList.Contains(this.Desc))
      {
        this.Desc.Clear();
      }

      if (!splitKeyList.Contains(this.BaseTypeRef))
      {
        this.BaseTypeRef.Clear();
      }

      if (!splitKeyList.Contains(this.SwRecordLayoutVAxis))
      {
        this.SwRecordLayoutVAxis.Set(default(uint?));
      }

      if (!splitKeyList.Contains(this.SwRecordLayoutVProp))
      {
        this.SwRecordLayoutVProp.Set(default(string));
      }

      if (!splitKeyList.Contains(this.SwRecordLayoutVIndex))
      {
        this.SwRecordLayoutVIndex.Set(default(string));
      }

      if (!splitKeyList.Contains(this.SwGenericAxisParamTypeRef))
      {
        this.SwGenericAxisParamTypeRef.Clear();
      }

      if (!splitKeyList.Contains(this.SwRecordLayoutVFixValue))
      {
        this.SwRecordLayoutVFixValue.Set(default(int?));
      }
    }
    #endregion
    #region Internal methods for checking non split nodes     
    /// <summary>
    /// Tests if a node has non split nodes.
    /// </summary>
    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      // Any non-split content found by the base class ends the check early.
      if (base.HasNonSplits(node, splitKeyList))
      {
        return true;
      }

      // The nested conditions form one chain in which each level passes when its tag is a split
      // key or its child element is absent. The first child that is present and not a split key
      // falls through to return true; for example, a node holding SW-RECORD-LAYOUT-V-PROP with an
      // empty list returns true at that level.
      if (splitKeyList.Contains("SHORT-LABEL") || node.Element(node.Name.Namespace + "SHORT-LABEL") == null)
      {

        if (splitKeyList.Contains("DESC") || node.Element(node.Name.Namespace + "DESC") == null)
        {

          if (splitKeyList.Contains("BASE-TYPE-REF") || node.Element(node.Name.Namespace + "BASE-TYPE-REF") == null)
          {


            if (splitKeyList.Contains("SW-RECORD-LAYOUT-V-AXIS") || node.Element(node.Name.Namespace + "SW-RECORD-LAYOUT-V-AXIS") == null)
            {

              if (splitKeyList.Contains("SW-RECORD-LAYOUT-V-PROP") || node.Element(node.Name.Namespace + "SW-RECORD-LAYOUT-V-PROP") == null)
              {


                if (splitKeyList.Contains("SW-RECORD-LAYOUT-V-INDEX") || node.Element(node.Name.Namespace + "SW-RECORD-LAYOUT-V-INDEX") == null)
                {


                  if (splitKeyList.Contains("SW-GENERIC-AXIS-PARAM-TYPE-REF") || node.Element(node.Name.Namespace + "SW-GENERIC-AXIS-PARAM-TYPE-REF") == null)
                  {

                    // Reached only when all earlier children are split keys or absent, so the
                    // fixed value element alone decides: true if it is present and its tag is not
                    // a split key.
                    return !splitKeyList.Contains("SW-RECORD-LAYOUT-V-FIX-VALUE") && node.Element(node.Name.Namespace + "SW-RECORD-LAYOUT-V-FIX-VALUE") != null;
                  }
                }
              }
            }
          }
        }
      }

      // Reached whenever a level above fails, that is, when some child element exists whose tag is
      // not in splitKeyList.
      return true;
    }

    
    /// <summary>
    /// Tests if a model has non split properties. A model has non split properties when it has property values
    /// and the description is empty.
    /// </summary>
    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      // Same chain as the XML overload, but over descriptor values: a property counts as non-split
      // when it holds a value and its descriptor is not in splitKeyList.
      if (base.HasNonSplits(splitKeyList))
      {
        return true;
      }

      // Strings are tested only for null here, so an empty label still counts as set even though
      // WriteToXml skips it.
      if (splitKeyList.Contains(this.ShortLabel) || this.ShortLabel.Value == null)
      {
        if (splitKeyList.Contains(this.Desc) || this.Desc.Value == null)
        {
          if (splitKeyList.Contains(this.BaseTypeRef) || this.BaseTypeRef.Value == null)
          {
            if (splitKeyList.Contains(this.SwRecordLayoutVAxis) || !this.SwRecordLayoutVAxis.Value.HasValue)
            {
              if (splitKeyList.Contains(this.SwRecordLayoutVProp) || this.SwRecordLayoutVProp.Value == null)
              {
                if (splitKeyList.Contains(this.SwRecordLayoutVIndex) || this.SwRecordLayoutVIndex.Value == null)
                {
                  if (splitKeyList.Contains(this.SwGenericAxisParamTypeRef) || this.SwGenericAxisParamTypeRef.Value == null)
                  {
                    // When all earlier properties are split or empty, the fixed value decides:
                    // true only if it has a value and its descriptor is not a split key.
                    return !splitKeyList.Contains(this.SwRecordLayoutVFixValue) && this.SwRecordLayoutVFixValue.Value.HasValue;
                  }
                }
              }
            }
          }
        }
      }

      // Reached when any earlier property holds a value and its descriptor is not in splitKeyList.
      return true;
    }
    #endregion
    // EndChapter <SplitCode>
  }
} // namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
