using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.MeasurementAndCalibration
{
  public partial class CalibrationParameterValue 
  {
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    private ApplInitValueDescriptor applInitValueDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    private ImplInitValueDescriptor implInitValueDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
    private ARPropertyDescriptor<IFlatInstanceDescriptor> initializedParameterRefDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue=false, IsRequired=false)]
    private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

    /// <summary>
    /// Gets the property ApplInitValue represented by its descriptor
    /// </summary>
    /// <value>
    /// The property ApplInitValue represented by its descriptor.
    /// </value>
    [GeneratedCode("AR", "")]
    public CalibrationParameterValueDescriptors.IApplInitValueDescriptor ApplInitValue
    {
      get
      {
        this.applInitValueDescriptor = this.applInitValueDescriptor ?? new ApplInitValueDescriptor();
        if (!this.applInitValueDescriptor.IsInitialized)
        {
          this.applInitValueDescriptor.Initialize(this, ApplInitValueStatic, true, false, null);
        }
        return this.applInitValueDescriptor;
      }
    }

    /// <summary>
    /// This IPropertyDescriptorStatic contains meta information about the property ApplInitValue.
    /// </summary>
    /// <value>
    /// The IPropertyDescriptorStatic.
    /// </value>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic ApplInitValueStatic
    {
      get
      {
        return CalibrationParameterValueStatic.ApplInitValue ?? (CalibrationParameterValueStatic.ApplInitValue = new PropertyDescriptorStatic("ApplInitValue"));
      }
    }
    /// <summary>
    /// Gets the property ImplInitValue represented by its descriptor
    /// </summary>
    /// <value>
    /// The property ImplInitValue represented by its descriptor.
    /// </value>
    [GeneratedCode("AR", "")]
    public CalibrationParameterValueDescriptors.IImplInitValueDescriptor ImplInitValue
    {
      get
      {
        this.implInitValueDescriptor = this.implInitValueDescriptor ?? new ImplInitValueDescriptor();
        if (!this.implInitValueDescriptor.IsInitialized)
        {
          this.implInitValueDescriptor.Initialize(this, ImplInitValueStatic, true, false, null);
        }
        return this.implInitValueDescriptor;
      }
    }

    /// <summary>
    /// This IPropertyDescriptorStatic contains meta information about the property ImplInitValue.
    /// </summary>
    /// <value>
    /// The IPropertyDescriptorStatic.
    /// </value>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic ImplInitValueStatic
    {
      get
      {
        return CalibrationParameterValueStatic.ImplInitValue ?? (CalibrationParameterValueStatic.ImplInitValue = new PropertyDescriptorStatic("ImplInitValue"));
      }
    }
    /// <summary>
    /// Gets the property InitializedParameterRef represented by its descriptor
    /// </summary>
    /// <value>
    /// The property InitializedParameterRef represented by its descriptor.
    /// </value>
    [GeneratedCode("AR", "")]
    public IARPropertyDescriptor<IFlatInstanceDescriptor> InitializedParameterRef
    {
      get
      {
        this.initializedParameterRefDescriptor = this.initializedParameterRefDescriptor ?? new ARPropertyDescriptor<IFlatInstanceDescriptor>();
        if (!this.initializedParameterRefDescriptor.IsInitialized)
        {
          this.initializedParameterRefDescriptor.Initialize(this, InitializedParameterRefStatic, true, false, false, false, null, null);
        }
        return this.initializedParameterRefDescriptor;
      }
    }

    /// <summary>
    /// This IPropertyDescriptorStatic contains meta information about the property InitializedParameterRef.
    /// </summary>
    /// <value>
    /// The IPropertyDescriptorStatic.
    /// </value>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic InitializedParameterRefStatic
    {
      get
      {
        return CalibrationParameterValueStatic.InitializedParameterRef ?? (CalibrationParameterValueStatic.InitializedParameterRef = new PropertyDescriptorStatic("InitializedParameterRef"));
      }
    }
    /// <summary>
    /// Gets the property VariationPoint represented by its descriptor
    /// </summary>
    /// <value>
    /// The property VariationPoint represented by its descriptor.
    /// </value>
    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
    {
      get
      {
        this.variationPointDescriptor = this.variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
        if (!this.variationPointDescriptor.IsInitialized)
        {
          this.variationPointDescriptor.Initialize(this, VariationPointStatic, 
            () => new VariationPoint(this), 
            true, false, null, null);
        }
        return this.variationPointDescriptor;
      }
    }

    /// <summary>
    /// This IPropertyDescriptorStatic contains meta information about the property VariationPoint.
    /// </summary>
    /// <value>
    /// The IPropertyDescriptorStatic.
    /// </value>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic VariationPointStatic
    {
      get
      {
        return CalibrationParameterValueStatic.VariationPoint ?? (CalibrationParameterValueStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));
      }
    }
  }
}
