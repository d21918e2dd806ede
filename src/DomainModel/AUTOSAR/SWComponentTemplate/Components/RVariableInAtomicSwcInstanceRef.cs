using torneTec.ZalmeRa.DomainModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
  /// <summary>
  /// &lt;p>
  /// Special type of instance reference,
  /// i.e. the target must be an element that belongs to the
  /// context of an AtomicSwComponentType that itself is part
  /// of a compositionSwc.&lt;/p>
  /// <para>
  /// Interface: IBaseElement
  /// </para>
  /// <para>
  /// Interface: ICloneableEntity
  /// </para>
  /// <para>
  /// Interface: IEntityId
  /// </para>
  /// <para>
  /// Interface: IContainsIcons
  /// </para>
  /// <para>
  /// Interface: IEntityInRootAutosar
  /// </para>
  /// <para>
  /// Interface: IARObject
  /// </para>
  /// <para>
  /// Interface: IAtpInstanceRef
  /// </para>
  /// </summary>
  [ContextID(101, 700, 302)]
  [DataContract(IsReference = true)]
  public class RVariableInAtomicSwcInstanceRef : VariableInAtomicSwcInstanceRef, IRVariableInAtomicSwcInstanceRef
  {
    #region Properties

    #region ContextRPortRef

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
    private ARPropertyDescriptor<RVariableInAtomicSwcInstanceRefSubtypes.IContextRPortRef> contextRPortRefDescriptor;
    /// <summary>
    /// &lt;p>Defines the concrete contextRPortRef to be referenced.&lt;/p>
    /// </summary>
    [GeneratedCode("AR", "")]
    public IARPropertyDescriptor<RVariableInAtomicSwcInstanceRefSubtypes.IContextRPortRef> ContextRPortRef
    {
      get
      {
        contextRPortRefDescriptor = contextRPortRefDescriptor ?? new ARPropertyDescriptor<RVariableInAtomicSwcInstanceRefSubtypes.IContextRPortRef>();
        if (!contextRPortRefDescriptor.IsInitialized)
        {
          contextRPortRefDescriptor.Initialize(this, ContextRPortRefStatic, true, false, false, false, null, null);
        }

        return contextRPortRefDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic ContextRPortRefStatic
    {
      get { return RVariableInAtomicSwcInstanceRefStatic.ContextRPortRef = RVariableInAtomicSwcInstanceRefStatic.ContextRPortRef ?? new PropertyDescriptorStatic("ContextRPortRef"); }
    }
    #endregion

    #region TargetDataElementRef

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
    private ARPropertyDescriptor<IVariableDataPrototype> targetDataElementRefDescriptor;
    /// <summary>
    /// &lt;p>This association indicates the firm reference to the concrete data element that is the target of this element.&lt;/p>
    /// <para>Element kind: VariableDataPrototype</para>
    /// </summary>
    [GeneratedCode("AR", "")]
    public IARPropertyDescriptor<IVariableDataPrototype> TargetDataElementRef
    {
      get
      {
        targetDataElementRefDescriptor = targetDataElementRefDescriptor ?? new ARPropertyDescriptor<IVariableDataPrototype>();
        if (!targetDataElementRefDescriptor.IsInitialized)
        {
          targetDataElementRefDescriptor.Initialize(this, TargetDataElementRefStatic, true, false, false, false, null, null);
        }

        return targetDataElementRefDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic TargetDataElementRefStatic
    {
      get { return RVariableInAtomicSwcInstanceRefStatic.TargetDataElementRef = RVariableInAtomicSwcInstanceRefStatic.TargetDataElementRef ?? new PropertyDescriptorStatic("TargetDataElementRef"); }
    }
    #endregion

    #endregion

    [GeneratedCode("AR", "")]
    public RVariableInAtomicSwcInstanceRef(BaseElement owner) : base(owner)
    {
    }
    
    [GeneratedCode("AR", "")]
    protected RVariableInAtomicSwcInstanceRef(RVariableInAtomicSwcInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
    {
    }
    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new RVariableInAtomicSwcInstanceRef(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      XElement valueNode;
#region ContextRPortRef
      if ((valueNode = node.Element(node.Name.Namespace + "CONTEXT-R-PORT-REF")) != null)
      {
        string path;
        string attributeData;
        uint? at;
        string autosarShortName;
        ContextRPortRef.Set(XmlReaderHelper.ReadObjectReferenceContent(valueNode, out path, out attributeData, out at, out autosarShortName), path, attributeData, at, autosarShortName);
      }
      else if (clearNonSplits && ContextRPortRef.Value != null)
      {
        ContextRPortRef.Clear();
      }
#endregion

#region TargetDataElementRef
      if ((valueNode = node.Element(node.Name.Namespace + "TARGET-DATA-ELEMENT-REF")) != null)
      {
        string path;
        string attributeData;
        uint? at;
        string autosarShortName;
        TargetDataElementRef.Set(XmlReaderHelper.ReadObjectReferenceContent(valueNode, out path, out attributeData, out at, out autosarShortName), path, attributeData, at, autosarShortName);
        return;
      }
      if (clearNonSplits && TargetDataElementRef.Value != null)
      {
        TargetDataElementRef.Clear();
      }
#endregion
    }

    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
#region ContextRPortRef
      if (!string.IsNullOrEmpty(ContextRPortRef.AUTOSARReference.ExportInformation.Path))
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ContextRPortRef)))
        {
          XmlReaderHelper.WriteObjectReference(writer, ContextRPortRef.AUTOSARReference, "CONTEXT-R-PORT-REF");
        }
      }
#endregion

#region TargetDataElementRef
      if (!string.IsNullOrEmpty(TargetDataElementRef.AUTOSARReference.ExportInformation.Path))
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(TargetDataElementRef)))
        {
          XmlReaderHelper.WriteObjectReference(writer, TargetDataElementRef.AUTOSARReference, "TARGET-DATA-ELEMENT-REF");
        }
      }
#endregion
    }

    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);

#region ContextRPortRef
      if (!splitKeyList.Contains(ContextRPortRef))
      {
        ContextRPortRef.Clear();
      }
#endregion

#region TargetDataElementRef
      if (!splitKeyList.Contains(TargetDataElementRef))
      {
        TargetDataElementRef.Clear();
      }
#endregion
    }

    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
      {
        return true;
      }

#region ContextRPortRef
      if (!splitKeyList.Contains("CONTEXT-R-PORT-REF") && node.Element(node.Name.Namespace + "CONTEXT-R-PORT-REF") != null)
      {
        return true;
      }
#endregion

#region TargetDataElementRef
      if (!splitKeyList.Contains("TARGET-DATA-ELEMENT-REF") && node.Element(node.Name.Namespace + "TARGET-DATA-ELEMENT-REF") != null)
      {
        return true;
      }
#endregion
      return false;
    }
  
    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
      {
        return true;
      }

#region ContextRPortRef
      if (!splitKeyList.Contains(ContextRPortRef) && ContextRPortRef.Value != null)
      {
        return true;
      }
#endregion

#region TargetDataElementRef
      if (!splitKeyList.Contains(TargetDataElementRef) && TargetDataElementRef.Value != null)
      {
        return true;
      }
#endregion
      return false;
    }
  }
}
