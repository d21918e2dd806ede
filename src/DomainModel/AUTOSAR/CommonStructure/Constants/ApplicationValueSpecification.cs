using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Core.ParseOverflow;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CalibrationData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.DomainModel.Utility.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.VariantBinding;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
  [DataContract(IsReference = true)]
  [ContextIDAttribute(101, 700, 139)]
  public class ApplicationValueSpecification : torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ValueSpecification, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IApplicationValueSpecification, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IValueSpecification, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IEntityInRootAutosar, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICloneableEntity, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IContainsIcons, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IEntityId, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ICompositeRuleBasedValueArgument, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable
  {
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<string> categoryBlueprintValueDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<string> categoryNamePatternDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<string> categoryDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateableListDescriptor<ISwAxisCont, SwAxisCont> swAxisContsDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateablePropertyDescriptor<ISwValueCont, SwValueCont> swValueContDescriptor;

    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

    [TransientField]
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [TransientField]
    private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

    protected override void Configure()
    {
      base.Configure();
      this.Category.Set("VALUE");
      base.ShortLabel.Set("Value");
    }

    public override string ReadableString()
    {
      if (((IPropertyDescriptor<ISwValues>) ((IPropertyDescriptor<ISwValueCont>) this.SwValueCont).Value?.SwValuesPhys)?.Value == null)
        return string.Empty;
      string str = string.Join<string>(",", ((IEnumerable<object>) ((IPropertyDescriptor<ISwValues>) ((IPropertyDescriptor<ISwValueCont>) this.SwValueCont).Value.SwValuesPhys).Value.MixedContent.Content).SelectMany<object, string>(new Func<object, IEnumerable<string>>(this.GetMixedContentValue)));
      if (((IPropertyDescriptor<IValueList>) ((IPropertyDescriptor<ISwValueCont>) this.SwValueCont).Value.SwArraysize).Value != null)
        str = "{" + str + "}";
      return str;
    }

    private IEnumerable<string> GetMixedContentValue(object mixedContent)
    {
      INumericalValueVariationPoint numericalValueVariationPoint = mixedContent as INumericalValueVariationPoint;
      if (numericalValueVariationPoint != null)
      {
        yield return ((ISwSystemconstDependentFormula) numericalValueVariationPoint).MixedContent.ConcateToString();
      }
      else
      {
        ValueGroup valueGroup = mixedContent as ValueGroup;
        IEnumerable<object> content;
        if (valueGroup == null)
        {
          if (mixedContent is double description)
          {
            yield return description.ToString((IFormatProvider) CultureInfo.InvariantCulture);
          }
          else
          {
            string str = mixedContent as string;
            if (str != null)
              yield return str;
          }
        }
        else
        {
          content = ((IPropertyDescriptor<ISwValues>) valueGroup.SwValues).Value?.MixedContent.Content;
          if (content != null)
          {
            foreach (string str in content.SelectMany<object, string>(new Func<object, IEnumerable<string>>(this.GetMixedContentValue)))
              yield return str;
          }
        }
      }
    }

    public ElementCheckResult TrySetScalarFormula(string value)
    {
      if (!((BaseElement) this).IsWriteable)
        return this.CheckIsWriteable();
      ((IListDescriptor<ISwAxisCont>) this.SwAxisConts).TryClear();
      this.Category.Set("VALUE");
      if (((IPropertyDescriptor<ISwValueCont>) this.SwValueCont).Value == null)
        this.SwValueCont.SetNew(true);
      ((IPropertyDescriptor<IValueList>) ((IPropertyDescriptor<ISwValueCont>) this.SwValueCont).Value.SwArraysize).Clear();
      ((IPropertyDescriptor<ISwValueCont>) this.SwValueCont).Value.SwValuesPhys.SetNew(true);
      if (!string.IsNullOrEmpty(value))
      {
        double result;
        return this.UseFormula(value, out result) ? ((IFormulaExpression) ((IPropertyDescriptor<ISwValues>) ((IPropertyDescriptor<ISwValueCont>) this.SwValueCont).Value.SwValuesPhys).Value.Vf.AddNew(false)).TrySetReadableContent(value) : ((IPropertyDescriptor<ISwValues>) ((IPropertyDescriptor<ISwValueCont>) this.SwValueCont).Value.SwValuesPhys).Value.V.TryAdd(result);
      }
      return ElementCheckResult.Empty;
    }

    private bool UseFormula(string value, out double result)
    {
      return !double.TryParse(value, NumberStyles.Float, (IFormatProvider) NumberFormatInfo.CurrentInfo, out result) || result.IsOverflow(value, ParseInput.LooserConversion);
    }

    public ElementCheckResult TrySetSingleText(string value)
    {
      if (!((BaseElement) this).IsWriteable)
        return this.CheckIsWriteable();
      ((IListDescriptor<ISwAxisCont>) this.SwAxisConts).TryClear();
      this.Category.Set("STRING");
      if (((IPropertyDescriptor<ISwValueCont>) this.SwValueCont).Value == null)
        this.SwValueCont.SetNew(true);
      ((IPropertyDescriptor<IValueList>) ((IPropertyDescriptor<ISwValueCont>) this.SwValueCont).Value.SwArraysize).Clear();
      ((IPropertyDescriptor<ISwValueCont>) this.SwValueCont).Value.SwValuesPhys.SetNew(true);
      ((IListDescriptor<string>) ((IPropertyDescriptor<ISwValues>) ((IPropertyDescriptor<ISwValueCont>) this.SwValueCont).Value.SwValuesPhys).Value.Vt).Clear();
      return ((IPropertyDescriptor<ISwValues>) ((IPropertyDescriptor<ISwValueCont>) this.SwValueCont).Value.SwValuesPhys).Value.Vt.TryAdd(value);
    }

    public ElementCheckResult CheckCalculatedValue()
    {
      return ConstantValueHelper.GetPattern((IValueSpecification) this) != ConstantValuePattern.Single ? new ElementCheckResult(new Func<RawMessage>(SoftwareSystemsMessages.ConstantValueIsNotApplicationScalar), (Func<Exception>) (() => (Exception) new UnsupportedFormulaException(this.ReadableConstantString()))) : ElementCheckResult.Empty;
    }

    public double? CalculatedValue(IList<RawMessage> errorReport = null)
    {
      if (ConstantValueHelper.GetPattern((IValueSpecification) this) == ConstantValuePattern.Single)
      {
        if (((IListDescriptor<INumericalValueVariationPoint>) ((IPropertyDescriptor<ISwValues>) ((IPropertyDescriptor<ISwValueCont>) this.SwValueCont).Value.SwValuesPhys).Value.Vf).Count == 1)
          return ((IAbstractNumericalVariationPoint) ((IEnumerable<INumericalValueVariationPoint>) ((IPropertyDescriptor<ISwValues>) ((IPropertyDescriptor<ISwValueCont>) this.SwValueCont).Value.SwValuesPhys).Value.Vf).First<INumericalValueVariationPoint>()).CalculatedValue(errorReport, (BindingData) null);
        if (((IListDescriptor<double>) ((IPropertyDescriptor<ISwValues>) ((IPropertyDescriptor<ISwValueCont>) this.SwValueCont).Value.SwValuesPhys).Value.V).Count > 0)
          return new double?(((IEnumerable<double>) ((IPropertyDescriptor<ISwValues>) ((IPropertyDescriptor<ISwValueCont>) this.SwValueCont).Value.SwValuesPhys).Value.V).First<double>());
      }
      return new double?();
    }

    public string TextValue()
    {
      return ConstantValueHelper.GetPattern((IValueSpecification) this) == ConstantValuePattern.String ? ((IEnumerable<string>) ((IPropertyDescriptor<ISwValues>) ((IPropertyDescriptor<ISwValueCont>) this.SwValueCont).Value.SwValuesPhys).Value.Vt).First<string>() : (string) null;
    }

    public override bool ValueEqualsImpl(IValueSpecification toCompare)
    {
      IApplicationValueSpecification applicationValueSpecification = toCompare as IApplicationValueSpecification;
      if (applicationValueSpecification != null)
      {
        if (applicationValueSpecification != null && ConstantValueHelper.GetPattern((IValueSpecification) this) == ConstantValuePattern.Single && ConstantValueHelper.GetPattern((IValueSpecification) applicationValueSpecification) == ConstantValuePattern.Single)
        {
          ElementCheckResult elementCheckResult = this.CheckCalculatedValue();
          if (elementCheckResult && applicationValueSpecification.CheckCalculatedValue())
          {
            double? nullable1 = this.CalculatedValue((IList<RawMessage>) null);
            double? nullable2 = applicationValueSpecification.CalculatedValue((IList<RawMessage>) null);
            return nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault() & nullable1.HasValue == nullable2.HasValue;
          }
          return false;
        }
        return ConstantValueHelper.GetPattern((IValueSpecification) this) != ConstantValuePattern.String || ConstantValueHelper.GetPattern((IValueSpecification) applicationValueSpecification) != ConstantValuePattern.String || this.TextValue() == applicationValueSpecification.TextValue();
      }
      return false;
    }

    public override bool IsPhysical() => true;

    public override double? GetResultingInternalScalar(ICompuMethod compuMethod, bool treatValueAsPhysical)
    {
      if (ConstantValueHelper.GetPattern((IValueSpecification) this) == ConstantValuePattern.Single)
      {
        double? nullable = this.CalculatedValue(errorReport: (IList<RawMessage>) null);
        return compuMethod != null ? compuMethod.ComputePhysToInternal(nullable) : nullable;
      }
      if (ConstantValueHelper.GetPattern((IValueSpecification) this) == ConstantValuePattern.String)
      {
        string str = this.TextValue();
        if (compuMethod != null)
          return compuMethod.ComputeSymbolicValue(str);
      }
      return new double?();
    }

    [GeneratedCode("AR", "")]
    public ApplicationValueSpecification(BaseElement owner)
      : base(owner)
    {
    }

    [GeneratedCode("AR", "")]
    protected ApplicationValueSpecification(
      torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ApplicationValueSpecification source,
      IBaseElement newOwner,
      ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> CategoryBlueprintValue
    {
      get
      {
        this.categoryBlueprintValueDescriptor = this.categoryBlueprintValueDescriptor ?? new PrimitiveDescriptor<string>();
        if (!((BaseDescriptor) this.categoryBlueprintValueDescriptor).IsInitialized)
          this.categoryBlueprintValueDescriptor.Initialize((BaseElement) this, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ApplicationValueSpecification.CategoryBlueprintValueStatic, true, false, (Func<string, ElementCheckResult>) null);
        return (IPrimitiveDescriptor<string>) this.categoryBlueprintValueDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic CategoryBlueprintValueStatic
    {
      get
      {
        return ApplicationValueSpecificationStatic.CategoryBlueprintValue ?? (ApplicationValueSpecificationStatic.CategoryBlueprintValue = new PrimitiveDescriptorStatic("CategoryBlueprintValue"));
      }
    }

    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> CategoryNamePattern
    {
      get
      {
        this.categoryNamePatternDescriptor = this.categoryNamePatternDescriptor ?? new PrimitiveDescriptor<string>();
        if (!((BaseDescriptor) this.categoryNamePatternDescriptor).IsInitialized)
          this.categoryNamePatternDescriptor.Initialize((BaseElement) this, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ApplicationValueSpecification.CategoryNamePatternStatic, true, false, (Func<string, ElementCheckResult>) null);
        return (IPrimitiveDescriptor<string>) this.categoryNamePatternDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic CategoryNamePatternStatic
    {
      get
      {
        return ApplicationValueSpecificationStatic.CategoryNamePattern ?? (ApplicationValueSpecificationStatic.CategoryNamePattern = new PrimitiveDescriptorStatic("CategoryNamePattern"));
      }
    }

    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> Category
    {
      get
      {
        this.categoryDescriptor = this.categoryDescriptor ?? new PrimitiveDescriptor<string>();
        if (!((BaseDescriptor) this.categoryDescriptor).IsInitialized)
          this.categoryDescriptor.Initialize((BaseElement) this, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ApplicationValueSpecification.CategoryStatic, true, false, (Func<string, ElementCheckResult>) (value => ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z][a-zA-Z0-9_]*)?") && ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128)));
        return (IPrimitiveDescriptor<string>) this.categoryDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic CategoryStatic
    {
      get
      {
        return ApplicationValueSpecificationStatic.Category ?? (ApplicationValueSpecificationStatic.Category = new PrimitiveDescriptorStatic("Category"));
      }
    }

    [GeneratedCode("AR", "")]
    public ICreateableListDescriptor<ISwAxisCont> SwAxisConts
    {
      get
      {
        this.swAxisContsDescriptor = this.swAxisContsDescriptor ?? new CreateableListDescriptor<ISwAxisCont, SwAxisCont>();
        if (!((BaseDescriptor) this.swAxisContsDescriptor).IsInitialized)
          this.swAxisContsDescriptor.Initialize((BaseElement) this, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ApplicationValueSpecification.SwAxisContsStatic, (Func<SwAxisCont>) (() => new SwAxisCont((BaseElement) this)), true, (byte) 0, (byte) 255, true, (Func<IMixedContentDescriptor>) null, (Func<ElementCheckResult>) null, (Func<ISwAxisCont, ElementCheckResult>) null, (Func<ElementCheckResult>) null);
        return (ICreateableListDescriptor<ISwAxisCont>) this.swAxisContsDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IListDescriptorStatic SwAxisContsStatic
    {
      get
      {
        return ApplicationValueSpecificationStatic.SwAxisConts ?? (ApplicationValueSpecificationStatic.SwAxisConts = new ListDescriptorStatic("SwAxisConts"));
      }
    }

    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<ISwValueCont> SwValueCont
    {
      get
      {
        this.swValueContDescriptor = this.swValueContDescriptor ?? new CreateablePropertyDescriptor<ISwValueCont, SwValueCont>();
        if (!((BaseDescriptor) this.swValueContDescriptor).IsInitialized)
          this.swValueContDescriptor.Initialize((BaseElement) this, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ApplicationValueSpecification.SwValueContStatic, (Func<SwValueCont>) (() => new SwValueCont((BaseElement) this)), true, false, (Func<ElementCheckResult>) null, (Func<ElementCheckResult>) null);
        return (ICreateablePropertyDescriptor<ISwValueCont>) this.swValueContDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic SwValueContStatic
    {
      get
      {
        return ApplicationValueSpecificationStatic.SwValueCont ?? (ApplicationValueSpecificationStatic.SwValueCont = (IPropertyDescriptorStatic) new PropertyDescriptorStatic("SwValueCont"));
      }
    }

    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(
      IBaseElement newOwner,
      ICopyProtocol copyProtocol)
    {
      return (BaseElement) new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ApplicationValueSpecification(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(
      XElement node,
      ref uint atElement,
      XmlReadProtocol protocol,
      bool clearNonSplits = true)
    {
      clearNonSplits = protocol.HandleMainSplitCarrier(node, (ISplitCarrier) this);
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      int count = 0;
      if (node.Attribute((XName) "BLUEPRINT-VALUE") is XAttribute xattribute1)
        this.CategoryBlueprintValue.Set((string) xattribute1);
      else if (clearNonSplits)
        this.CategoryBlueprintValue.Set((string) null);
      if (node.Attribute((XName) "NAME-PATTERN") is XAttribute xattribute2)
        this.CategoryNamePattern.Set((string) xattribute2);
      else if (clearNonSplits)
        this.CategoryNamePattern.Set((string) null);
      if (node.Element((XName) (node.Name.Namespace + "CATEGORY")) is XElement element1)
      {
        if (element1.Attribute((XName) "BLUEPRINT-VALUE") is XAttribute xattribute3)
          this.CategoryBlueprintValue.Set((string) xattribute3);
        else if (clearNonSplits)
          this.CategoryBlueprintValue.Set((string) null);
        if (element1.Attribute((XName) "NAME-PATTERN") is XAttribute xattribute4)
          this.CategoryNamePattern.Set((string) xattribute4);
        else if (clearNonSplits)
          this.CategoryNamePattern.Set((string) null);
        this.Category.Set(element1.Value == string.Empty ? (string) null : element1.Value);
      }
      else if (clearNonSplits)
        this.Category.Set((string) null);
      if (node.Element((XName) (node.Name.Namespace + "SW-AXIS-CONTS")) is XElement element2)
      {
        count = !clearNonSplits ? ((IListDescriptor<ISwAxisCont>) this.SwAxisConts).Count : 0;
        foreach (XElement element3 in element2.Elements((XName) (element2.Name.Namespace + "SW-AXIS-CONT")))
        {
          if (((IListDescriptor<ISwAxisCont>) this.SwAxisConts).Count == count)
            ((ARObject) (object) this.SwAxisConts.AddNew(false)).ReadFromXml(element3, ref atElement, protocol);
          else
            ((ARObject) (object) ((IEnumerable<ISwAxisCont>) this.SwAxisConts).ElementAt<ISwAxisCont>(count)).ReadFromXml(element3, ref atElement, protocol);
          ++count;
        }
      }
      while (clearNonSplits && ((IListDescriptor<ISwAxisCont>) this.SwAxisConts).Count > count)
        ((IBaseElement) ((IEnumerable<ISwAxisCont>) this.SwAxisConts).Last<ISwAxisCont>()).Delete();
      if (node.Element((XName) (node.Name.Namespace + "SW-VALUE-CONT")) is XElement element)
      {
        if (((IPropertyDescriptor<ISwValueCont>) this.SwValueCont).Value == null)
          this.SwValueCont.SetNew(false);
        ((ARObject) (object) ((IPropertyDescriptor<ISwValueCont>) this.SwValueCont).Value).ReadFromXml(element, ref atElement, protocol);
      }
      else
      {
        if (!clearNonSplits || ((IPropertyDescriptor<ISwValueCont>) this.SwValueCont).Value == null)
          return;
        ((IPropertyDescriptor<ISwValueCont>) this.SwValueCont).Clear();
      }
    }

    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(
      XmlWriter writer,
      IAutosarProjectFile autosarProjectFile,
      bool writeNonSplits,
      HashSet<IBaseDescriptor> splitKeyList)
    {
      writeNonSplits = autosarProjectFile == null || ((IPropertyDescriptor<IAutosarProjectFile>) this.MainSplitCarrierRef).Value == autosarProjectFile || !this.IsSplitable;
      this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
      if (writeNonSplits || splitKeyList != null && splitKeyList.Contains((IBaseDescriptor) this.Category))
      {
        if (!string.IsNullOrEmpty(this.CategoryBlueprintValue.Value) || !string.IsNullOrEmpty(this.CategoryNamePattern.Value))
        {
          if (XmlWriterHelper.CanWriteStringElementWithDependentAttributes(this.Category, "[a-zA-Z][a-zA-Z0-9_]*", new IBaseDescriptor[] { this.CategoryBlueprintValue, this.CategoryNamePattern }))
          {
            writer.WriteStartElement("CATEGORY");
            if (!string.IsNullOrEmpty(this.CategoryBlueprintValue.Value))
              writer.WriteAttributeString("BLUEPRINT-VALUE", this.CategoryBlueprintValue.Value);
            if (!string.IsNullOrEmpty(this.CategoryNamePattern.Value))
              writer.WriteAttributeString("NAME-PATTERN", this.CategoryNamePattern.Value);
            writer.WriteString(this.Category.Value);
            writer.WriteEndElement();
          }
        }
        else if (!string.IsNullOrEmpty(this.Category.Value))
          writer.WriteElementString("CATEGORY", this.Category.Value);
      }
      if (((IListDescriptor<ISwAxisCont>) this.SwAxisConts).Count > 0 && writeNonSplits)
      {
        writer.WriteStartElement("SW-AXIS-CONTS");
        foreach (ISwAxisCont swAxisCont in (IEnumerable<ISwAxisCont>) this.SwAxisConts)
        {
          writer.WriteStartElement("SW-AXIS-CONT");
          ((IARObject) swAxisCont).WriteToXml(writer, autosarProjectFile, writeNonSplits, (HashSet<IBaseDescriptor>) null);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
      if (((IPropertyDescriptor<ISwValueCont>) this.SwValueCont).Value != null && (writeNonSplits || splitKeyList != null && splitKeyList.Contains((IBaseDescriptor) this.SwValueCont)))
      {
        writer.WriteStartElement("SW-VALUE-CONT");
        ((IARObject) ((IPropertyDescriptor<ISwValueCont>) this.SwValueCont).Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, (HashSet<IBaseDescriptor>) null);
        writer.WriteEndElement();
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
    {
      get
      {
        this.autosarProjectFileRefsDescriptor = this.autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
        if (!((BaseDescriptor) this.autosarProjectFileRefsDescriptor).IsInitialized)
          this.autosarProjectFileRefsDescriptor.Initialize((BaseElement) this, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ApplicationValueSpecification.AutosarProjectFileRefsStatic, true, (Func<IAutosarProjectFile, ElementCheckResult>) null, (Func<IAutosarProjectFile, ElementCheckResult>) null, (Func<ElementCheckResult>) null);
        return (IORListDescriptor<IAutosarProjectFile>) this.autosarProjectFileRefsDescriptor;
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IListDescriptorStatic AutosarProjectFileRefsStatic
    {
      get
      {
        return ApplicationValueSpecificationStatic.AutosarProjectFileRefs ?? (ApplicationValueSpecificationStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
    {
      get
      {
        return ApplicationValueSpecificationStatic.ActiveSplitCarrierRef ?? (ApplicationValueSpecificationStatic.ActiveSplitCarrierRef = (IPropertyDescriptorStatic) new PropertyDescriptorStatic("ActiveSplitCarrierRef"));
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
    {
      get
      {
        this.mainSplitCarrierRefDescriptor = this.mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
        if (!((BaseDescriptor) this.mainSplitCarrierRefDescriptor).IsInitialized)
          this.mainSplitCarrierRefDescriptor.Initialize((BaseElement) this, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ApplicationValueSpecification.MainSplitCarrierRefStatic, false, false, (Func<ElementCheckResult>) null, new Func<IAutosarProjectFile, ElementCheckResult>(base.CheckSetMainSplitCarrierRef));
        return (IORPropertyDescriptor<IAutosarProjectFile>) this.mainSplitCarrierRefDescriptor;
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
    {
      get
      {
        return ApplicationValueSpecificationStatic.MainSplitCarrierRef ?? (ApplicationValueSpecificationStatic.MainSplitCarrierRef = (IPropertyDescriptorStatic) new PropertyDescriptorStatic("MainSplitCarrierRef"));
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
    {
      get
      {
        return ApplicationValueSpecificationStatic.ReadableSplitKey ?? (ApplicationValueSpecificationStatic.ReadableSplitKey = (IReadOnlyPropertyDescriptorStatic) new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
    {
      get
      {
        this.uniqueAutosarProjectFileAssignmentDescriptor = this.uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
        if (!((BaseDescriptor) this.uniqueAutosarProjectFileAssignmentDescriptor).IsInitialized)
          this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize((BaseElement) this, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectableElement.UniqueAutosarProjectFileAssignmentStatic, (Func<bool>) (() => this.HasUniqueAutosarProjectFile()), false, (Func<IEnumerable<IBaseDescriptor>>) null);
        return (IReadOnlyPropertyDescriptor<bool>) this.uniqueAutosarProjectFileAssignmentDescriptor;
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
    {
      get
      {
        return torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectableElementStatic.UniqueAutosarProjectFileAssignment = (IReadOnlyPropertyDescriptorStatic) new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
    {
      return ((IEnumerable<IAutosarProjectFile>) this.AutosarProjectFileRefs).Any<IAutosarProjectFile>() || !this.IsSplitable ? (IEnumerable<IAutosarProjectFile>) this.AutosarProjectFileRefs : base.GetAutosarProjectFileRefs();
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public bool HasUniqueAutosarProjectFile()
    {
      return Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
    {
      return this.GetAutosarProjectFileRefs().Contains<IAutosarProjectFile>(file);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
    {
      Splittables.MoveToAutosarProjectFile((ISplitCarrier) this, source, target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanMoveToAutosarProjectFile(
      IAutosarProjectFile source,
      IAutosarProjectFile target)
    {
      return Splittables.CanMoveToAutosarProjectFile((ISplitCarrier) this, source, target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
    {
      Splittables.MoveToThisAutosarProjectFileOnly((ISplitCarrier) this, target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
    {
      return Splittables.CanMoveToThisAutosarProjectFileOnly((ISplittable) this, target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
    {
      Splittables.AddSplitToAutosarProjectFile((ISplitCarrier) this, target, null, default(Guid));
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
    {
      return Splittables.CanAddSplitToAutosarProjectFile((ISplitCarrier) this, target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
    {
      return Splittables.GetAutosarProjectFileForNewSplittable((ISplitCarrier) this);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ISplitCarrier OwnerSplitCarrier => (ISplitCarrier) (((BaseElement) this).Owner as ISplitCarrier);

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
    {
      this.AutosarProjectFileRefs.Add(target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
    {
      this.AutosarProjectFileRefs.Remove(target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
    {
      return (IEnumerable<IAutosarProjectFile>) this.AutosarProjectFileRefs;
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
    {
      if (!this.IsSplitable)
        return;
      Splittables.InitSplitAutosarProjectFile((ISplittable) this, suppressEvent);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void DeleteElement()
    {
      foreach (IAutosarProjectFile autosarProjectFileRef in this.GetAutosarProjectFileRefs())
        autosarProjectFileRef.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, (IBaseElement) this);
      base.DeleteElement();
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
    {
      base.InitializeAfterDeepCopy(copyProtocol);
      this.AutosarProjectFileRefs.Clear();
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override ElementCheckResult TrySetOwner(BaseElement value)
    {
      if (((BaseElement) this).Owner != null && this.IsSplitable)
        Splittables.StoreForMove((ISplitCarrier) this);
      return base.TrySetOwner(value);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override void InternalFireStructureChangedToAutosarProjectFiles()
    {
      if (!this.IsSplitable)
        return;
      Splittables.FireStructureChangedToAutosarProjectFiles((ISplitCarrier) this);
    }

    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!splitKeyList.Contains((IBaseDescriptor) this.Category))
        this.Category.Set((string) null);
      if (!splitKeyList.Contains((IBaseDescriptor) this.SwAxisConts))
        ((IListDescriptor<ISwAxisCont>) this.SwAxisConts).Clear();
      if (splitKeyList.Contains((IBaseDescriptor) this.SwValueCont))
        return;
      ((IPropertyDescriptor<ISwValueCont>) this.SwValueCont).Clear();
    }

    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
        return true;
      if (!splitKeyList.Contains("CATEGORY") && node.Element((XName) (node.Name.Namespace + "CATEGORY")) != null)
        return true;
      if (!splitKeyList.Contains("SW-AXIS-CONTS"))
      {
        XElement xelement = node.Element((XName) (node.Name.Namespace + "SW-AXIS-CONTS"));
        if (xelement != null && !xelement.IsEmpty)
          return true;
      }
      return !splitKeyList.Contains("SW-VALUE-CONT") && node.Element((XName) (node.Name.Namespace + "SW-VALUE-CONT")) != null;
    }

    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
        return true;
      if (!splitKeyList.Contains((IBaseDescriptor) this.Category) && this.Category.Value != null || !splitKeyList.Contains((IBaseDescriptor) this.SwAxisConts) && ((IEnumerable<ISwAxisCont>) this.SwAxisConts).Any<ISwAxisCont>())
        return true;
      return !splitKeyList.Contains((IBaseDescriptor) this.SwValueCont) && ((IPropertyDescriptor<ISwValueCont>) this.SwValueCont).Value != null;
    }

    public override bool IsSplitable
    {
      get
      {
        return base.Owner != null && (base.Owner is IArrayValueSpecification || base.Owner is IRecordValueSpecification || base.Owner is IConstantSpecification) && ((BaseElement) (object) base.Owner).IsSplitable;
      }
    }

    protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
    {
      splitKeyList.Add((IBaseDescriptor) this.VariationPoint);
    }

    public static string ParseSplitKey(ARObject owner, XElement node)
    {
      return node.Element((XName) (node.Name.Namespace + "VARIATION-POINT"))?.Element((XName) (node.Name.Namespace + "SHORT-LABEL"))?.Value;
    }

    public override string SplitKey() => ((IPropertyDescriptor<IVariationPoint>) this.VariationPoint).Value?.ShortLabel.Value;

    protected override void DeleteNonSplitPropertiesSpecialHandling()
    {
      base.DeleteNonSplitPropertiesSpecialHandling();
      ((ARObject) (object) ((IPropertyDescriptor<IVariationPoint>) this.VariationPoint).Value)?.DeleteNonSplitProperties();
    }

    protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
    {
      HashSet<IBaseDescriptor> descriptorList = (HashSet<IBaseDescriptor>) base.InternalReadableSplitKeyNotificationDescriptors();
      if (((IPropertyDescriptor<IVariationPoint>) this.VariationPoint).Value != null)
        descriptorList.Add((IBaseDescriptor) ((IPropertyDescriptor<IVariationPoint>) this.VariationPoint).Value.ShortLabel);
      return (IEnumerable<IBaseDescriptor>) descriptorList;
    }
  }
}
