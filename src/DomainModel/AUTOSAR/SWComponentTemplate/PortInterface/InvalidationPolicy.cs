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
  [ContextIDAttribute(101, 700, 174)]
  public class InvalidationPolicy : ARObject, IInvalidationPolicy
  {
    #region AR|Descriptors

    /// <summary>
    /// Contains the cached DataElementRefDescriptor, that is the descriptor for the DataElementRef property
    /// </summary>
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
    private ARPropertyDescriptor<IVariableDataPrototype> dataElementRefDescriptor;

    /// <summary>
    /// Contains the cached HandleInvalidDescriptor, that is the descriptor for the HandleInvalid property
    /// </summary>
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<HandleInvalidEnum> handleInvalidDescriptor;

    #endregion AR|Descriptors

    #region AR|Constructors

    /// <summary>
    /// Initializes a new instance of the InvalidationPolicy class.
    /// </summary>
    /// <param name="owner">The BaseElement used to create this instance</param>
    [GeneratedCode("AR", "")]
    public InvalidationPolicy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner)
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
    protected InvalidationPolicy(InvalidationPolicy source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    #endregion AR|Constructors

    #region AR|Properties
    
    #region AR|DataElementRef

    /// <summary>
    /// Gets the DataElementRef descriptor.
    /// </summary>
    /// <value>
    /// The DataElementRef descriptor.
    /// </value>
    [GeneratedCode("AR", "")]
    public IARPropertyDescriptor<IVariableDataPrototype> DataElementRef
    {
      get
      {
        this.dataElementRefDescriptor = this.dataElementRefDescriptor ?? new ARPropertyDescriptor<IVariableDataPrototype>();

        if (!this.dataElementRefDescriptor.IsInitialized)
        {
          this.dataElementRefDescriptor.Initialize(
            this,
            DataElementRefStatic,
            true,
            false,
            false,
            false,
            null,
            null);
        }

        return this.dataElementRefDescriptor;
      }
    }

    /// <summary>
    /// Gets the descriptor for the class property DataElementRef
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic DataElementRefStatic
    {
      get
      {
        return InvalidationPolicyStatic.DataElementRef
          ?? (InvalidationPolicyStatic.DataElementRef = new PropertyDescriptorStatic("DataElementRef"));
      }
    }
    
    #endregion AR|DataElementRef

    #region AR|HandleInvalid

    /// <summary>
    /// Gets the HandleInvalid descriptor.
    /// </summary>
    /// <value>
    /// The HandleInvalid descriptor.
    /// </value>
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<HandleInvalidEnum> HandleInvalid
    {
      get
      {
        this.handleInvalidDescriptor = this.handleInvalidDescriptor ?? new PrimitiveDescriptor<HandleInvalidEnum>();

        if (!this.handleInvalidDescriptor.IsInitialized)
        {
          this.handleInvalidDescriptor.Initialize(
            this,
            HandleInvalidStatic,
            true,
            false,
            null);
        }

        return this.handleInvalidDescriptor;
      }
    }

    /// <summary>
    /// Gets the descriptor for the class property HandleInvalid
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic HandleInvalidStatic
    {
      get
      {
        return InvalidationPolicyStatic.HandleInvalid
          ?? (InvalidationPolicyStatic.HandleInvalid = new PrimitiveDescriptorStatic("HandleInvalid"));
      }
    }
    
    #endregion AR|HandleInvalid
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
      return new InvalidationPolicy(
        this,
        newOwner,
        copyProtocol);
    }

    #region AR|ReadFromXml
    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
XElement elem;

if ((elem = node.Element(node.Name.Namespace + "DATA-ELEMENT-REF")) != null)
{
  DataElementRef.Set(elem.ReadObjectReferenceContent(out string path, out string bindingPackageArPath, out uint? localId, out string reference), path, bindingPackageArPath, localId, reference);
}
else if (clearNonSplits && this.DataElementRef.Value != null)
{
  this.DataElementRef.Clear();
}

if ((elem = node.Element(node.Name.Namespace + "HANDLE-INVALID")) != null)
{
  switch (elem.Value)
  {
    case "DONT-INVALIDATE":
    {
      this.HandleInvalid.Set(HandleInvalidEnum.DontInvalidate);
      break;
    }
    case "EXTERNAL-REPLACEMENT":
    {
      this.HandleInvalid.Set(HandleInvalidEnum.ExternalReplacement);
      break;
    }
    case "KEEP":
    {
      this.HandleInvalid.Set(HandleInvalidEnum.Keep);
      break;
    }
    case "REPLACE":
    {
      this.HandleInvalid.Set(HandleInvalidEnum.Replace);
      break;
    }
    default:
    {
      break;
    }
  }
}
else if (clearNonSplits)
{
  this.HandleInvalid.Set(HandleInvalidEnum.Empty);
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
if (!string.IsNullOrEmpty(this.DataElementRef.AUTOSARReference.ExportInformation.Path))
{
if (writeNonSplits || (splitKeyList?.Contains(this.DataElementRef) ?? false))
{
  writer.WriteObjectReference(this.DataElementRef.AUTOSARReference, "DATA-ELEMENT-REF");
}
}
      if (writeNonSplits)
      {
        switch(this.HandleInvalid.Value)
        {
          case HandleInvalidEnum.DontInvalidate:
          {
            writer.WriteElementString("HANDLE-INVALID", "DONT-INVALIDATE");
            break;
          }
          case HandleInvalidEnum.ExternalReplacement:
          {
            writer.WriteElementString("HANDLE-INVALID", "EXTERNAL-REPLACEMENT");
            break;
          }
          case HandleInvalidEnum.Keep:
          {
            writer.WriteElementString("HANDLE-INVALID", "KEEP");
            break;
          }
          case HandleInvalidEnum.Replace:
          {
            writer.WriteElementString("HANDLE-INVALID", "REPLACE");
            break;
          }
          default:
          {
            break;
          }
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
if (!splitKeyList.Contains(this.DataElementRef))
{
  this.DataElementRef.Clear();
}
if (!splitKeyList.Contains(this.HandleInvalid))
{
  this.HandleInvalid.Set(HandleInvalidEnum.Empty);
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

      return (!splitKeyList.Contains("DATA-ELEMENT-REF") && (node.Element(node.Name.Namespace + "DATA-ELEMENT-REF") != null)) || (!splitKeyList.Contains("HANDLE-INVALID") && (node.Element(node.Name.Namespace + "HANDLE-INVALID") != null));
    }

    /// <summary>
    /// Determines whether this element has any non split property
    /// </summary>
    /// <param name="splitKeyList">A list of split descriptors</param>
    /// <returns>A value indicating whether this element has at least one non split property</returns>
    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList)) return true;

      return (!splitKeyList.Contains(this.DataElementRef) && (this.DataElementRef.Value != null)) || (!splitKeyList.Contains(this.HandleInvalid) && (this.HandleInvalid.Value != HandleInvalidEnum.Empty));
    }
    #endregion AR|HasNonSplits

    #endregion AR|Methods
  }
}
