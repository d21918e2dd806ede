namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingConstraint.SynchronizationPointConstraint.SynchronizationPointConstraintSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingConstraint.EOCEventRefSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RteEventInEcuInstanceRefSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.RteEventToOsTaskMapping.InstanceRefs.RteEventInSystemInstanceRefSubtypes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.RteEventToOsTaskMapping.InstanceRefs.RteEventInCompositionInstanceRefSubtypes;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingConstraint;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.RteEventToOsTaskMapping;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.RteEventToOsTaskMapping.InstanceRefs;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.POperationInAtomicSwcInstanceRefSubtypes;
  using System;
  using System.CodeDom.Compiler;
  using System.Xml;
  using System.Xml.Linq;
  using System.Collections.Generic;
  using System.Linq;
  using System.Runtime.Serialization;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

  [DataContract(IsReference = true)]
  [ContextID(101, 700, 311)]
  public class OperationInvokedEvent : RTEEvent, IOperationInvokedEvent
  {
    #region _GenericProperty
    #endregion
    #region _GenericPropertyLists
    #endregion
    #region _DataMember
    [GeneratedCode("AR", "")]
    [DataMember(IsRequired = false, EmitDefaultValue = false)]
    private CreateablePropertyDescriptor<IPOperationInAtomicSwcInstanceRef, POperationInAtomicSwcInstanceRef> operationIrefDescriptor;
    #endregion
    #region _ComparerHelper
    protected override bool IsCompatibleTypeSpecific(IRTEEvent event2)
    {
      var otherEvent = (IOperationInvokedEvent)event2;
      if(OperationIref.Value == null && otherEvent.OperationIref.Value == null)
      {
        return true;
      }
      if(OperationIref.Value == null || otherEvent.OperationIref.Value == null)
      {
        return false;
      }
      var thisOperationIref = OperationIref.Value;
      var otherOperationIref = otherEvent.OperationIref.Value;
      return thisOperationIref.ContextPPortRef.Value == otherOperationIref.ContextPPortRef.Value && thisOperationIref.TargetProvidedOperationRef.Value == otherOperationIref.TargetProvidedOperationRef.Value;
    }
    protected override void GetCompatibilityHashCodeTypeSpecific(ref HashCode hashCode)
    {
      var operationIref = OperationIref.Value;
      hashCode.Add(operationIref != null);
      hashCode.Add(operationIref != null ? operationIref.ContextPPortRef.Value : null);
      hashCode.Add(operationIref != null ? operationIref.TargetProvidedOperationRef.Value : null);
    }
    #endregion
    public override string GetActivationInfo()
    {
      IPOperationInAtomicSwcInstanceRef instanceRef = OperationIref.Value;
      if(instanceRef != null)
      {
        IContextPPortRef symbolicPPort = instanceRef.ContextPPortRef.Value;
        IClientServerOperation clientServerOperation = instanceRef.TargetProvidedOperationRef.Value;
        string symPortName = symbolicPPort != null ? ((IReferrable)symbolicPPort).ShortName.Value : "?";
        string symOperationName = clientServerOperation != null ? clientServerOperation.ShortName.Value : "?";
        return symPortName + "." + symOperationName;
      }
      return string.Empty;
    }
    #region _ClassContent

    [GeneratedCode("AR", "")]
    public OperationInvokedEvent(BaseElement owner)
      : this(ElementNameHelper.CreateNewDefaultName(owner,DefaultName),owner)
      
    {

    }

    [GeneratedCode("AR", "")]
    private static string DefaultName
     {
       get
       {
         return "OperationInvokedEvent";
       }
     }

    [GeneratedCode("AR", "")]
    public OperationInvokedEvent( string name, BaseElement owner)
      : base(name, owner)
    {
    }

    [GeneratedCode("AR", "")]
    protected OperationInvokedEvent(OperationInvokedEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new OperationInvokedEvent(this, newOwner, copyProtocol);
    }

    #region GenericElements
    #endregion
    #region SimpleProperties
    #endregion
    #region ComplexProperties

    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<IPOperationInAtomicSwcInstanceRef> OperationIref
    {
      get
      {
        operationIrefDescriptor = operationIrefDescriptor ?? new CreateablePropertyDescriptor<IPOperationInAtomicSwcInstanceRef, POperationInAtomicSwcInstanceRef>();
        if(!operationIrefDescriptor.IsInitialized)
        {
          operationIrefDescriptor.Initialize(this, OperationIrefStatic, () => new POperationInAtomicSwcInstanceRef(this), true, false);
        }
        return operationIrefDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic OperationIrefStatic
    {
      get
      {
        if (OperationInvokedEventStatic.OperationIref == null) {OperationInvokedEventStatic.OperationIref = new PropertyDescriptorStatic("OperationIref");}
        return OperationInvokedEventStatic.OperationIref;
      }
    }
    #endregion
    #region _Reader
    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
       clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
       base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
       XElement childNode;
       if((childNode = node.Element(node.Name.Namespace + "OPERATION-IREF")) != null)
       {
          if(OperationIref.Value == null)
          {
             OperationIref.SetNew();
          }
          OperationIref.Value.ReadFromXml(childNode,ref atElement,protocol);
       }
       else if(clearNonSplits && OperationIref.Value != null)
       {
          OperationIref.Clear();
       }
    }
    #endregion
    #region _Writer
    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
      var newSplitKeyList = splitKeyList = new HashSet<IBaseDescriptor>();
      FillSplitKeyList(newSplitKeyList);
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
      if(OperationIref.Value != null)
      {
        if(writeNonSplits || (splitKeyList != null && splitKeyList.Contains(OperationIref)))
        {
          writer.WriteStartElement("OPERATION-IREF");
          OperationIref.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      }
    }
    #endregion
    #region Splitting
    protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
    {
      splitKeyList.Add(ShortName);
      splitKeyList.Add(VariationPoint);
    }

    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!splitKeyList.Contains(OperationIref))
      {
        OperationIref.Clear();
      }
    }

    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
      { 
        return true;
      }
      if (!splitKeyList.Contains("OPERATION-IREF"))
      {
        if (node.Element(node.Name.Namespace + "OPERATION-IREF") != null)
        {
          return true;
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
      if (!splitKeyList.Contains(OperationIref))
      {
        if (OperationIref.Value != null)
        {
          return true;
        }
      }

      return false;
    }

    public static string ParseSplitKey(ARObject owner,XElement node)
    {
      string _splitKey = string.Empty;
      string tmp;
      tmp = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
      if (!string.IsNullOrEmpty(tmp))
        _splitKey = tmp;
      tmp = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
      if (!string.IsNullOrEmpty(tmp))
        _splitKey += "," + tmp;
      return _splitKey;
     }

    public override string SplitKey()
    {
      var _splitKey = string.Empty;
      string tmp;
      if (!string.IsNullOrEmpty(tmp = ShortName.Value))
       _splitKey = tmp;
      if (!string.IsNullOrEmpty(tmp = VariationPoint.Value?.ShortLabel.Value))
        _splitKey += "," + tmp;
      return _splitKey;
    }

    protected override void DeleteNonSplitPropertiesSpecialHandling()
    {
      base.DeleteNonSplitPropertiesSpecialHandling();
      VariationPoint.Value?.DeleteNonSplitProperties();
    }

    protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
    {
      var readables = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
      if (VariationPoint.Value != null)
        readables.Add(VariationPoint.Value.ShortLabel);
      return readables;
    }
    #endregion
    #endregion
  }
}
