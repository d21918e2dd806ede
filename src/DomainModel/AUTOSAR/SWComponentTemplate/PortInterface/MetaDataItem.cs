namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
  using System.Runtime.Serialization;  
  
  using System.CodeDom.Compiler;
  
  using System.Diagnostics.CodeAnalysis;
  

  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Xml.Linq;

  using global::torneTec.ZalmeRa.DomainModel.EntityFoundation;
  using global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
  using global::torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
  using global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
  using global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
  using global::torneTec.ZalmeRa.DomainModel.AUTOSAR;
  using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
  using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
  using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
  using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
  
  [DataContract(IsReference = true)]
  [ContextIDAttribute(101, 700, 1024)]
  public class MetaDataItem : ARObject, IMetaDataItem
  {
    #region AR|Descriptors

    /// <summary>
    /// Contains the cached LengthDescriptor, that is the descriptor for the Length property
    /// </summary>
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<uint?> lengthDescriptor;

    /// <summary>
    /// Contains the cached MetaDataItemTypeDescriptor, that is the descriptor for the MetaDataItemType property
    /// </summary>
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateablePropertyDescriptor<ITextValueSpecification, TextValueSpecification> metaDataItemTypeDescriptor;

    #endregion AR|Descriptors

    #region AR|Constructors

    /// <summary>
    /// Initializes a new instance of the MetaDataItem class.
    /// </summary>
    /// <param name="owner">The BaseElement used to create this instance</param>
    [GeneratedCode("AR", "")]
    public MetaDataItem(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner)
      : base(owner)
    {
    }

    /// <summary>
    /// Copying constructor. Used when copying instances of this object.
    /// </summary>
    /// <param name="source">The source.</param>
    /// <param name="newOwner">The new owner.</param>
    /// <param name="copyProtocol">The copy protocol.</param>
    [GeneratedCode("AR", "")]
    protected MetaDataItem(MetaDataItem source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    #endregion AR|Constructors

    #region AR|Properties
    
    #region AR|Length

    /// <summary>
    /// Gets the Length descriptor.
    /// </summary>
    /// <value>
    /// The Length descriptor.
    /// </value>
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<uint?> Length
    {
      get
      {
        this.lengthDescriptor = this.lengthDescriptor ?? new PrimitiveDescriptor<uint?>();

        if (!this.lengthDescriptor.IsInitialized)
        {
          this.lengthDescriptor.Initialize(
            this,
            LengthStatic,
            true,
            false,
            null);
        }

        return this.lengthDescriptor;
      }
    }

    /// <summary>
    /// Gets the descriptor for the class property Length
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic LengthStatic
    {
      get
      {
        return MetaDataItemStatic.Length
          ?? (MetaDataItemStatic.Length = new PrimitiveDescriptorStatic("Length"));
      }
    }
    
    #endregion AR|Length

    #region AR|MetaDataItemType

    /// <summary>
    /// Gets the MetaDataItemType descriptor.
    /// </summary>
    /// <value>
    /// The MetaDataItemType descriptor.
    /// </value>
    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<ITextValueSpecification> MetaDataItemType
    {
      get
      {
        this.metaDataItemTypeDescriptor = this.metaDataItemTypeDescriptor ?? new CreateablePropertyDescriptor<ITextValueSpecification, TextValueSpecification>();

        if (!this.metaDataItemTypeDescriptor.IsInitialized)
        {
          this.metaDataItemTypeDescriptor.Initialize(
            this,
            MetaDataItemTypeStatic,
            () => new TextValueSpecification(this),
            true,
            false,
            null,
            null);
        }

        return this.metaDataItemTypeDescriptor;
      }
    }

    /// <summary>
    /// Gets the descriptor for the class property MetaDataItemType
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic MetaDataItemTypeStatic
    {
      get
      {
        return MetaDataItemStatic.MetaDataItemType
          ?? (MetaDataItemStatic.MetaDataItemType = new PropertyDescriptorStatic("MetaDataItemType"));
      }
    }
    
    #endregion AR|MetaDataItemType
    #endregion AR|Properties

    #region AR|Methods

    /// <summary>
    /// General factory method for copying objects derived from BaseElement
    /// </summary>
    /// <param name="newOwner">The owner of the new element</param>
    /// <param name="copyProtocol">The copy protocol</param>
    /// <returns>
    /// The newly created element
    /// </returns>
    [GeneratedCode("AR", "")]
    public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new MetaDataItem(
        this,
        newOwner,
        copyProtocol);
    }

    #region AR|ReadFromXml
    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
XElement elem;

if ((elem = node.Element(node.Name.Namespace + "LENGTH")) != null)
{
  this.Length.Set(elem.ReadCustomUInt(this));
}
else if (clearNonSplits)
{
  this.Length.Set(null);
}

if ((elem = node.Element(node.Name.Namespace + "META-DATA-ITEM-TYPE")) != null)
{
  if (this.MetaDataItemType.Value == null)
  {
    this.MetaDataItemType.SetNew(false);
  }
  ((ARObject)this.MetaDataItemType.Value).ReadFromXml(elem, ref atElement, protocol, true);
}
else if (clearNonSplits)
{
  if (this.MetaDataItemType.Value != null)
  {
    this.MetaDataItemType.Clear();
  }
}
    }
    #endregion AR|ReadFromXml

    #region AR|WriteToXml
    /// <inheritdoc/>
    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      base.WriteToXml(
        writer,
        autosarProjectFile,
        writeNonSplits,
        splitKeyList);
if (this.Length.Value != null && writeNonSplits)
{
  writer.WriteElementString("LENGTH", this.Length.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
}
if (this.MetaDataItemType.Value != null)
{
  if (writeNonSplits || (splitKeyList?.Contains(this.MetaDataItemType) ?? false))
  {
    writer.WriteStartElement("META-DATA-ITEM-TYPE");
    ((IARObject)this.MetaDataItemType.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
    writer.WriteEndElement();
  }
}
    }
    #endregion AR|WriteToXml

    /// <summary>
    /// Clears every non-split property.
    /// </summary>
    /// <param name="splitKeyList">A collection of split keys</param>
    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
if (!splitKeyList.Contains(this.Length))
{
  this.Length.Set(null);
}
if (!splitKeyList.Contains(this.MetaDataItemType))
{
  this.MetaDataItemType.Clear();
}
    }
    #region AR|HasNonSplits

    /// <summary>
    /// Determines whether this element has any non split property
    /// </summary>
    /// <param name="node">The information of the XElement of the this element</param>
    /// <param name="splitKeyList">A list of split keys</param>
    /// <returns>A value indicating whether this element has at least one non split property</returns>
    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList)) return true;

      return (!splitKeyList.Contains("LENGTH") && (node.Element(node.Name.Namespace + "LENGTH") != null)) || (!splitKeyList.Contains("META-DATA-ITEM-TYPE") && (node.Element(node.Name.Namespace + "META-DATA-ITEM-TYPE") != null));
    }

    /// <summary>
    /// Determines whether this element has any non split property
    /// </summary>
    /// <param name="splitKeyList">A list of split descriptors</param>
    /// <returns>A value indicating whether this element has at least one non split property</returns>
    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList)) return true;

      return (!splitKeyList.Contains(this.Length) && (this.Length.Value != null)) || (!splitKeyList.Contains(this.MetaDataItemType) && (this.MetaDataItemType.Value != null));
    }
    #endregion AR|HasNonSplits

    #endregion AR|Methods
  }
}
