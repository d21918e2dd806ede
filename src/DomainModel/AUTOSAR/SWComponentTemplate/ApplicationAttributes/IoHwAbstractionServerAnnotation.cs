namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes
{
  using System;
  using System.CodeDom.Compiler;
  using System.Linq;
  using System.Runtime.Serialization;
  using System.Xml;
  using System.Xml.Linq;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration;
  using System.Collections.Generic;
  
  /// ----------------------------------------------------------------
  /// <summary>
  /// Element of type IoHwAbstractionServerAnnotation. 
  /// </summary>
  /// ----------------------------------------------------------------
  [ContextIDAttribute(101, 700, 137), DataContract(IsReference=true)]
  public class IoHwAbstractionServerAnnotation : GeneralAnnotation, IIoHwAbstractionServerAnnotation
  {
    [GeneratedCode("AR", ""), DataMember(EmitDefaultValue=false, IsRequired=false)]
    private CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime> ageDescriptor;
    
    [GeneratedCode("AR", ""), DataMember(EmitDefaultValue=false, IsRequired=false, Order=Int32.MaxValue - 3)]
    private ARPropertyDescriptor<IArgumentDataPrototype> argumentRefDescriptor;
    
    [GeneratedCode("AR", ""), DataMember(EmitDefaultValue=false, IsRequired=false)]
    private PrimitiveDescriptor<double?> bswResolutionDescriptor;
    
    [GeneratedCode("AR", ""), DataMember(EmitDefaultValue=false, IsRequired=false, Order=Int32.MaxValue - 3)]
    private ARPropertyDescriptor<IVariableDataPrototype> dataElementRefDescriptor;
    
    [GeneratedCode("AR", ""), DataMember(EmitDefaultValue=false, IsRequired=false, Order=Int32.MaxValue - 3)]
    private ARPropertyDescriptor<IoHwAbstractionServerAnnotationSubtypes.IFailureMonitoringRef> failureMonitoringRefDescriptor;
    
    [GeneratedCode("AR", ""), DataMember(EmitDefaultValue=false, IsRequired=false)]
    private PrimitiveDescriptor<FilterDebouncingEnum> filteringDebouncingDescriptor;
    
    [GeneratedCode("AR", ""), DataMember(EmitDefaultValue=false, IsRequired=false)]
    private PrimitiveDescriptor<PulseTestEnum> pulseTestDescriptor;
    
    [GeneratedCode("AR", ""), DataMember(EmitDefaultValue=false, IsRequired=false, Order=Int32.MaxValue - 3)]
    private ARPropertyDescriptor<ITrigger> triggerRefDescriptor;
    
    [GeneratedCode("AR", "")]
    public IoHwAbstractionServerAnnotation(BaseElement  owner) : 
        base(owner)
    {
    }

    [GeneratedCode("AR", "")]
    protected IoHwAbstractionServerAnnotation(IoHwAbstractionServerAnnotation source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
        base(source, newOwner, copyProtocol)
    {
    }
    
    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<IMultidimensionalTime> Age
    {
      get
      {
        ageDescriptor = ageDescriptor ?? new CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime>();
        if (!ageDescriptor.IsInitialized)
        {
          ageDescriptor.Initialize(this, AgeStatic, () => new MultidimensionalTime(this), true, false);
        }
        return ageDescriptor;
      }
    }
    
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic AgeStatic
    {
      get
      {
        return IoHwAbstractionServerAnnotationStatic.Age ?? (IoHwAbstractionServerAnnotationStatic.Age = new PropertyDescriptorStatic("Age"));
      }
    }
    
    [GeneratedCode("AR", "")]
    public IARPropertyDescriptor<IArgumentDataPrototype> ArgumentRef
    {
      get
      {
        argumentRefDescriptor = argumentRefDescriptor ?? new ARPropertyDescriptor<IArgumentDataPrototype>();
        if (!argumentRefDescriptor.IsInitialized)
        {
          argumentRefDescriptor.Initialize(this, ArgumentRefStatic, true, false, false, false);
        }
        return argumentRefDescriptor;
      }
    }
    
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic ArgumentRefStatic
    {
      get
      {
        return IoHwAbstractionServerAnnotationStatic.ArgumentRef ?? (IoHwAbstractionServerAnnotationStatic.ArgumentRef = new PropertyDescriptorStatic("ArgumentRef"));
      }
    }
    
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<double?> BswResolution
    {
      get
      {
        bswResolutionDescriptor = bswResolutionDescriptor ?? new PrimitiveDescriptor<double?>();
        if (!bswResolutionDescriptor.IsInitialized)
        {
          bswResolutionDescriptor.Initialize(this, BswResolutionStatic, true, false);
        }
        return bswResolutionDescriptor;
      }
    }
    
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic BswResolutionStatic
    {
      get
      {
        return IoHwAbstractionServerAnnotationStatic.BswResolution ?? (IoHwAbstractionServerAnnotationStatic.BswResolution = new PrimitiveDescriptorStatic("BswResolution"));
      }
    }
    
    [GeneratedCode("AR", "")]
    public IARPropertyDescriptor<IVariableDataPrototype> DataElementRef
    {
      get
      {
        dataElementRefDescriptor = dataElementRefDescriptor ?? new ARPropertyDescriptor<IVariableDataPrototype>();
        if (!dataElementRefDescriptor.IsInitialized)
        {
          dataElementRefDescriptor.Initialize(this, DataElementRefStatic, true, false, false, false);
        }
        return dataElementRefDescriptor;
      }
    }
    
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic DataElementRefStatic
    {
      get
      {
        return IoHwAbstractionServerAnnotationStatic.DataElementRef ?? (IoHwAbstractionServerAnnotationStatic.DataElementRef = new PropertyDescriptorStatic("DataElementRef"));
      }
    }
    
    [GeneratedCode("AR", "")]
    public IARPropertyDescriptor<IoHwAbstractionServerAnnotationSubtypes.IFailureMonitoringRef> FailureMonitoringRef
    {
      get
      {
        failureMonitoringRefDescriptor = failureMonitoringRefDescriptor ?? new ARPropertyDescriptor<IoHwAbstractionServerAnnotationSubtypes.IFailureMonitoringRef>();
        if (!failureMonitoringRefDescriptor.IsInitialized)
        {
          failureMonitoringRefDescriptor.Initialize(this, FailureMonitoringRefStatic, true, false, false, false);
        }
        return failureMonitoringRefDescriptor;
      }
    }
    
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic FailureMonitoringRefStatic
    {
      get
      {
        return IoHwAbstractionServerAnnotationStatic.FailureMonitoringRef ?? (IoHwAbstractionServerAnnotationStatic.FailureMonitoringRef = new PropertyDescriptorStatic("FailureMonitoringRef"));
      }
    }
    
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<FilterDebouncingEnum> FilteringDebouncing
    {
      get
      {
        filteringDebouncingDescriptor = filteringDebouncingDescriptor ?? new PrimitiveDescriptor<FilterDebouncingEnum>();
        if (!filteringDebouncingDescriptor.IsInitialized)
        {
          filteringDebouncingDescriptor.Initialize(this, FilteringDebouncingStatic, true, false);
        }
        return filteringDebouncingDescriptor;
      }
    }
    
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic FilteringDebouncingStatic
    {
      get
      {
        return IoHwAbstractionServerAnnotationStatic.FilteringDebouncing ?? (IoHwAbstractionServerAnnotationStatic.FilteringDebouncing = new PrimitiveDescriptorStatic("FilteringDebouncing"));
      }
    }
    
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<PulseTestEnum> PulseTest
    {
      get
      {
        pulseTestDescriptor = pulseTestDescriptor ?? new PrimitiveDescriptor<PulseTestEnum>();
        if (!pulseTestDescriptor.IsInitialized)
        {
          pulseTestDescriptor.Initialize(this, PulseTestStatic, true, false);
        }
        return pulseTestDescriptor;
      }
    }
    
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic PulseTestStatic
    {
      get
      {
        return IoHwAbstractionServerAnnotationStatic.PulseTest ?? (IoHwAbstractionServerAnnotationStatic.PulseTest = new PrimitiveDescriptorStatic("PulseTest"));
      }
    }
    
    [GeneratedCode("AR", "")]
    public IARPropertyDescriptor<ITrigger> TriggerRef
    {
      get
      {
        triggerRefDescriptor = triggerRefDescriptor ?? new ARPropertyDescriptor<ITrigger>();
        if (!triggerRefDescriptor.IsInitialized)
        {
          triggerRefDescriptor.Initialize(this, TriggerRefStatic, true, false, false, false);
        }
        return triggerRefDescriptor;
      }
    }
    
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic TriggerRefStatic
    {
      get
      {
        return IoHwAbstractionServerAnnotationStatic.TriggerRef ?? (IoHwAbstractionServerAnnotationStatic.TriggerRef = new PropertyDescriptorStatic("TriggerRef"));
      }
    }
    
    [GeneratedCode("AR", "")]
    public override BaseElement  CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new IoHwAbstractionServerAnnotation (this, newOwner, copyProtocol);
    }
    
    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      XElement element;
      if ((element = node.Element(node.Name.Namespace + "AGE")) != null)
      {
        if (Age.Value == null)
        {
          Age.SetNew(false);
        }
        ((ARObject)Age.Value).ReadFromXml(element, ref atElement, protocol);
      }
      else if (clearNonSplits && Age.Value != null)
      {
        Age.Clear();
      }
      if ((element = node.Element(node.Name.Namespace + "ARGUMENT-REF")) != null)
      {
        string dest, scopeOfDest;
        uint? refIndex;
        string stateMachineState;
        var val = XmlReaderHelper.ReadObjectReferenceContent(element, out dest, out scopeOfDest, out refIndex, out stateMachineState);
        ArgumentRef.Set(val, dest, scopeOfDest, refIndex, stateMachineState);
      }
      else if (clearNonSplits && ArgumentRef.Value != null)
      {
        ArgumentRef.Clear();
      }
      if ((element = node.Element(node.Name.Namespace + "BSW-RESOLUTION")) != null)
      {
        BswResolution.Set(XmlReaderHelper.ReadCustomDouble(element, this));
      }
      else if (clearNonSplits)
      {
        BswResolution.Set(default(double?));
      }
      if ((element = node.Element(node.Name.Namespace + "DATA-ELEMENT-REF")) != null)
      {
        string dest, scopeOfDest;
        uint? refIndex;
        string stateMachineState;
        var val = XmlReaderHelper.ReadObjectReferenceContent(element, out dest, out scopeOfDest, out refIndex, out stateMachineState);
        DataElementRef.Set(val, dest, scopeOfDest, refIndex, stateMachineState);
      }
      else if (clearNonSplits && DataElementRef.Value != null)
      {
        DataElementRef.Clear();
      }
      if ((element = node.Element(node.Name.Namespace + "FAILURE-MONITORING-REF")) != null)
      {
        string dest, scopeOfDest;
        uint? refIndex;
        string stateMachineState;
        var val = XmlReaderHelper.ReadObjectReferenceContent(element, out dest, out scopeOfDest, out refIndex, out stateMachineState);
        FailureMonitoringRef.Set(val, dest, scopeOfDest, refIndex, stateMachineState);
      }
      else if (clearNonSplits && FailureMonitoringRef.Value != null)
      {
        FailureMonitoringRef.Clear();
      }
      if ((element = node.Element(node.Name.Namespace + "FILTERING-DEBOUNCING")) != null)
      {
        switch (element.Value)
        {
          case "DEBOUNCE-DATA":
            FilteringDebouncing.Set(FilterDebouncingEnum.DEBOUNCE_DATA);
            break;
          case "RAW-DATA":
            FilteringDebouncing.Set(FilterDebouncingEnum.RAW_DATA);
            break;
          case "WAIT-TIME-DATE":
            FilteringDebouncing.Set(FilterDebouncingEnum.WAIT_TIME_DATA);
            break;
        }
      }
      else if (clearNonSplits)
      {
        FilteringDebouncing.Set(FilterDebouncingEnum.NONE);
      }
      if ((element = node.Element(node.Name.Namespace + "PULSE-TEST")) != null)
      {
        switch (element.Value)
        {
          case "DISABLE":
            PulseTest.Set(PulseTestEnum.DISABLE);
            break;
          case "ENABLE":
            PulseTest.Set(PulseTestEnum.ENABLE);
            break;
        }
      }
      else if (clearNonSplits)
      {
        PulseTest.Set(PulseTestEnum.NONE);
      }
      if ((element = node.Element(node.Name.Namespace + "TRIGGER-REF")) != null)
      {
        string dest, scopeOfDest;
        uint? refIndex;
        string stateMachineState;
        var val = XmlReaderHelper.ReadObjectReferenceContent(element, out dest, out scopeOfDest, out refIndex, out stateMachineState);
        TriggerRef.Set(val, dest, scopeOfDest, refIndex, stateMachineState);
      }
      else if (clearNonSplits && TriggerRef.Value != null)
      {
        TriggerRef.Clear();
      }
    }
    
    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
      if (Age.Value != null)
      {
        if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(Age))
        {
          writer.WriteStartElement("AGE");
          (Age.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      }
      if (!string.IsNullOrEmpty(ArgumentRef.AUTOSARReference.ExportInformation.Path))
      {
        if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(ArgumentRef))
        {
          XmlReaderHelper.WriteObjectReference(writer, ArgumentRef.AUTOSARReference, "ARGUMENT-REF");
        }
      }
      if ((BswResolution.Value != null) && writeNonSplits)
      {
        writer.WriteElementString("BSW-RESOLUTION", XmlReaderHelper.GetCustomDoubleString((double )BswResolution.Value));
      }
      if (!string.IsNullOrEmpty(DataElementRef.AUTOSARReference.ExportInformation.Path))
      {
        if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(DataElementRef))
        {
          XmlReaderHelper.WriteObjectReference(writer, DataElementRef.AUTOSARReference, "DATA-ELEMENT-REF");
        }
      }
      if (!string.IsNullOrEmpty(FailureMonitoringRef.AUTOSARReference.ExportInformation.Path))
      {
        if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(FailureMonitoringRef))
        {
          XmlReaderHelper.WriteObjectReference(writer, FailureMonitoringRef.AUTOSARReference, "FAILURE-MONITORING-REF");
        }
      }
      if (writeNonSplits)
      {
        switch (FilteringDebouncing.Value)
        {
          case FilterDebouncingEnum.DEBOUNCE_DATA:
            writer.WriteElementString("FILTERING-DEBOUNCING", "DEBOUNCE-DATA");
            break;
          case FilterDebouncingEnum.RAW_DATA:
            writer.WriteElementString("FILTERING-DEBOUNCING", "RAW-DATA");
            break;
          case FilterDebouncingEnum.WAIT_TIME_DATA:
            writer.WriteElementString("FILTERING-DEBOUNCING", "WAIT-TIME-DATE");
            break;
        }
      }
      if (writeNonSplits)
      {
        switch (PulseTest.Value)
        {
          case PulseTestEnum.DISABLE:
            writer.WriteElementString("PULSE-TEST", "DISABLE");
            break;
          case PulseTestEnum.ENABLE:
            writer.WriteElementString("PULSE-TEST", "ENABLE");
            break;
        }
      }
      if (!string.IsNullOrEmpty(TriggerRef.AUTOSARReference.ExportInformation.Path))
      {
        if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(TriggerRef))
        {
          XmlReaderHelper.WriteObjectReference(writer, TriggerRef.AUTOSARReference, "TRIGGER-REF");
        }
      }
    }
    
    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!splitKeyList.Contains(Age))
      {
        Age.Clear();
      }
      if (!splitKeyList.Contains(ArgumentRef))
      {
        ArgumentRef.Clear();
      }
      if (!splitKeyList.Contains(BswResolution))
      {
        BswResolution.Set(default(double?));
      }
      if (!splitKeyList.Contains(DataElementRef))
      {
        DataElementRef.Clear();
      }
      if (!splitKeyList.Contains(FailureMonitoringRef))
      {
        FailureMonitoringRef.Clear();
      }
      if (!splitKeyList.Contains(FilteringDebouncing))
      {
        FilteringDebouncing.Set(FilterDebouncingEnum.NONE);
      }
      if (!splitKeyList.Contains(PulseTest))
      {
        PulseTest.Set(PulseTestEnum.NONE);
      }
      if (!splitKeyList.Contains(TriggerRef))
      {
        TriggerRef.Clear();
      }
    }
    
    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
      {
        return true;
      }
      if (splitKeyList.Contains("AGE") || node.Element(node.Name.Namespace + "AGE") == null)
      {
        if (splitKeyList.Contains("ARGUMENT-REF") || node.Element(node.Name.Namespace + "ARGUMENT-REF") == null)
        {
          if (splitKeyList.Contains("BSW-RESOLUTION") || node.Element(node.Name.Namespace + "BSW-RESOLUTION") == null)
          {
            if (splitKeyList.Contains("DATA-ELEMENT-REF") || node.Element(node.Name.Namespace + "DATA-ELEMENT-REF") == null)
            {
              if (splitKeyList.Contains("FAILURE-MONITORING-REF") || node.Element(node.Name.Namespace + "FAILURE-MONITORING-REF") == null)
              {
                if (splitKeyList.Contains("FILTERING-DEBOUNCING") || node.Element(node.Name.Namespace + "FILTERING-DEBOUNCING") == null)
                {
                  if (splitKeyList.Contains("PULSE-TEST") || node.Element(node.Name.Namespace + "PULSE-TEST") == null)
                  {
                    return !splitKeyList.Contains("TRIGGER-REF") && node.Element(node.Name.Namespace + "TRIGGER-REF") != null;
                  }
                }
              }
            }
          }
        }
      }
      return true;
    }
    
    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
      {
        return true;
      }
      if (splitKeyList.Contains(Age) || Age.Value == null)
      {
        if (splitKeyList.Contains(ArgumentRef) || ArgumentRef.Value == null)
        {
          if (splitKeyList.Contains(BswResolution) || BswResolution.Value == null)
          {
            if (splitKeyList.Contains(DataElementRef) || DataElementRef.Value == null)
            {
              if (splitKeyList.Contains(FailureMonitoringRef) || FailureMonitoringRef.Value == null)
              {
                if (splitKeyList.Contains(FilteringDebouncing) || FilteringDebouncing.Value == FilterDebouncingEnum.NONE)
                {
                  if (splitKeyList.Contains(PulseTest) || PulseTest.Value == PulseTestEnum.NONE)
                  {
                    return !splitKeyList.Contains(TriggerRef) && TriggerRef.Value != null;
                  }
                }
              }
            }
          }
        }
      }
      return true;
    }
  }
}
