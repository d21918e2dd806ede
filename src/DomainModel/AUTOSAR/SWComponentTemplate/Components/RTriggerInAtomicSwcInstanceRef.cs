using torneTec.ZalmeRa.DomainModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration;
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
  /// i.e. the target must be a trigger that is part of an AtomicSWC
  /// that is itself part of a CompositionSwComponentType.&lt;/p>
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
  [ContextID(101, 700, 308)]
  [DataContract(IsReference = true)]
  public class RTriggerInAtomicSwcInstanceRef : TriggerInAtomicSwcInstanceRef, IRTriggerInAtomicSwcInstanceRef
  {
    #region Properties

    #region ContextRPortRef

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
    private ARPropertyDescriptor<RTriggerInAtomicSwcInstanceRefSubtypes.IContextRPortRef> contextRPortRefDescriptor;
    /// <summary>
    /// &lt;p>Defines the concrete contextRPortRef to be referenced.&lt;/p>
    /// </summary>
    [GeneratedCode("AR", "")]
    public IARPropertyDescriptor<RTriggerInAtomicSwcInstanceRefSubtypes.IContextRPortRef> ContextRPortRef
    {
      get
      {
        contextRPortRefDescriptor = contextRPortRefDescriptor ?? new ARPropertyDescriptor<RTriggerInAtomicSwcInstanceRefSubtypes.IContextRPortRef>();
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
      get { return RTriggerInAtomicSwcInstanceRefStatic.ContextRPortRef = RTriggerInAtomicSwcInstanceRefStatic.ContextRPortRef ?? new PropertyDescriptorStatic("ContextRPortRef"); }
    }
    #endregion

    #region TargetTriggerRef

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
    private ARPropertyDescriptor<ITrigger> targetTriggerRefDescriptor;
    /// <summary>
    /// &lt;p>Defines the concrete trigger that is the target of this instanceRef.&lt;/p>
    /// <para>Element kind: Trigger</para>
    /// </summary>
    [GeneratedCode("AR", "")]
    public IARPropertyDescriptor<ITrigger> TargetTriggerRef
    {
      get
      {
        targetTriggerRefDescriptor = targetTriggerRefDescriptor ?? new ARPropertyDescriptor<ITrigger>();
        if (!targetTriggerRefDescriptor.IsInitialized)
        {
          targetTriggerRefDescriptor.Initialize(this, TargetTriggerRefStatic, true, false, false, false, null, null);
        }

        return targetTriggerRefDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic TargetTriggerRefStatic
    {
      get { return RTriggerInAtomicSwcInstanceRefStatic.TargetTriggerRef = RTriggerInAtomicSwcInstanceRefStatic.TargetTriggerRef ?? new PropertyDescriptorStatic("TargetTriggerRef"); }
    }
    #endregion

    #endregion

    [GeneratedCode("AR", "")]
    public RTriggerInAtomicSwcInstanceRef(BaseElement owner) : base(owner)
    {
    }
    
    [GeneratedCode("AR", "")]
    protected RTriggerInAtomicSwcInstanceRef(RTriggerInAtomicSwcInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
    {
    }
    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new RTriggerInAtomicSwcInstanceRef(this, newOwner, copyProtocol);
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

#region TargetTriggerRef
      if ((valueNode = node.Element(node.Name.Namespace + "TARGET-TRIGGER-REF")) != null)
      {
        string path;
        string attributeData;
        uint? at;
        string autosarShortName;
        TargetTriggerRef.Set(XmlReaderHelper.ReadObjectReferenceContent(valueNode, out path, out attributeData, out at, out autosarShortName), path, attributeData, at, autosarShortName);
        return;
      }
      if (clearNonSplits && TargetTriggerRef.Value != null)
      {
        TargetTriggerRef.Clear();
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

#region TargetTriggerRef
      if (!string.IsNullOrEmpty(TargetTriggerRef.AUTOSARReference.ExportInformation.Path))
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(TargetTriggerRef)))
        {
          XmlReaderHelper.WriteObjectReference(writer, TargetTriggerRef.AUTOSARReference, "TARGET-TRIGGER-REF");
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

#region TargetTriggerRef
      if (!splitKeyList.Contains(TargetTriggerRef))
      {
        TargetTriggerRef.Clear();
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

#region TargetTriggerRef
      if (!splitKeyList.Contains("TARGET-TRIGGER-REF") && node.Element(node.Name.Namespace + "TARGET-TRIGGER-REF") != null)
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

#region TargetTriggerRef
      if (!splitKeyList.Contains(TargetTriggerRef) && TargetTriggerRef.Value != null)
      {
        return true;
      }
#endregion
      return false;
    }
  }
}
