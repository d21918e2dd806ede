using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using System;
using System.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.RPTScenario
{
  /// <summary>
  ///  Compound XML element in file RPTScenario.arxml
  ///  
  ///  Describes a set of requirements of a project on RPT tooling.
  ///  
  ///  Tags:
  ///  atp.Status=draft
  /// </summary>
  [DataContract(IsReference = true)]
  [ContextID(101, 700, 986)]
  public class RptProfile : Identifiable, IRptProfile, IIdentifiable, IAmANamespace, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, IHasAdminData, IMultilanguageReferrable, IReferrable, IComparable<IReferrable>, IAmNamedUniquely, IARObject, IEntityInRootAutosar, GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef, IObjectRefs, ILcObjectRef, IUseInsteadRefs, IFirstElementRefs, ISecondElementRefs, ISdxRef, Documentation.TextModel.XrefSubtypes.IReferrableRef, IValueRef, ISplitCarrier, ISplittable, IElementRefs, ISourceElementRefs, GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, IRepresentedModelElementRef
  {
    [GeneratedCode("AR", "")] [DataMember(EmitDefaultValue = false, IsRequired = false)] private PrimitiveDescriptor<string> servicePointSymbolPostBlueprintValueDescriptor;
    [GeneratedCode("AR", "")] [DataMember(EmitDefaultValue = false, IsRequired = false)] private PrimitiveDescriptor<string> servicePointSymbolPostNamePatternDescriptor;
    [GeneratedCode("AR", "")] [DataMember(EmitDefaultValue = false, IsRequired = false)] private PrimitiveDescriptor<string> servicePointSymbolPreBlueprintValueDescriptor;
    [GeneratedCode("AR", "")] [DataMember(EmitDefaultValue = false, IsRequired = false)] private PrimitiveDescriptor<string> servicePointSymbolPreNamePatternDescriptor;
    [GeneratedCode("AR", "")] [DataMember(EmitDefaultValue = false, IsRequired = false)] private PrimitiveDescriptor<uint?> maxServicePointIdDescriptor;
    [GeneratedCode("AR", "")] [DataMember(EmitDefaultValue = false, IsRequired = false)] private PrimitiveDescriptor<uint?> minServicePointIdDescriptor;
    [GeneratedCode("AR", "")] [DataMember(EmitDefaultValue = false, IsRequired = false)] private PrimitiveDescriptor<string> servicePointSymbolPostDescriptor;
    [GeneratedCode("AR", "")] [DataMember(EmitDefaultValue = false, IsRequired = false)] private PrimitiveDescriptor<string> servicePointSymbolPreDescriptor;
    [GeneratedCode("AR", "")] [DataMember(EmitDefaultValue = false, IsRequired = false)] private PrimitiveDescriptor<RptEnablerImplTypeEnum> stimEnablerDescriptor;

    #region Attribute combinations
    /// <summary>
    /// Constructor usable to create a new object with a default name,
    /// if no name (which has to be unique) is available.
    /// 
    /// The default name will be RptProfile
    /// </summary>
    /// <param name="owner">Owner of this RptProfile</param>
    [GeneratedCode("AR", "")]
    public RptProfile(BaseElement owner)
      : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
    {
    }

    /// <summary>
    /// The default name
    /// </summary>
    [GeneratedCode("AR", "")]
    private static string DefaultName
    {
      get
      {
        return "RptProfile";
      }
    }

    /// <summary>
    /// Constructor usable to create a new object at programming time
    /// </summary>
    /// <param name="owner">Owner of this RptProfile</param>
    /// <param name="name">Short name of RptProfile instance</param>
    [GeneratedCode("AR", "")]
    public RptProfile(string name, BaseElement owner)
      : base(name, owner)
    {
    }

    /// <summary>
    /// DO NOT USE!!! For Autosar internal purposes only!!!   Constructor to create a deep copy of a RptProfile instance. 
    /// </summary>
    [GeneratedCode("AR", "")]
    protected RptProfile(RptProfile source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }
    #endregion

    /// Report v3.4.1 - 'Used to define the optional blueprint and name pattern of the
    /// post-token (trailing information behind the service point number),
    /// see [atp2374]. An attribute <BLUEPRINT-VALUE /> exists for each of these
    /// properties. The blueprint is a format string where % denotes the usage of the
    /// post-token once. 
    /// 
    /// Any pattern in this property that matches SERVICE-POINT-SYMBOL-POST/<NAME-PATTERN>
    /// needs to be replaced by the value specified by SERVICE-POINT-SYMBOL-POST/
    /// <BLUEPRINT-VALUE>. 
    /// 
    /// If the lookup of SERVICE-POINT-SYMBOL-POST/<NAME-PATTERN> evaluates empty
    /// (i.e. if SERVICE-POINT-SYMBOL-POST/ <NAME-PATTERN> is not present), the name
    /// defined by this property must not contain SERVICE-POINT-SYMBOL-POST/
    /// <NAME-PATTERN>. Otherwise, if SERVICE-POINT-SYMBOL-POST/<NAME-PATTERN> exists,
    /// the name must contain this pattern. 
    /// 
    /// All occurrences of the pattern used in this property for replacement must be
    /// unique (i.e. no nesting directly in another pattern or itself) and should be
    /// contained as separate tokens within the property (e.g. separated by dots).'
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> ServicePointSymbolPostBlueprintValue
    {
      get
      {
        servicePointSymbolPostBlueprintValueDescriptor = servicePointSymbolPostBlueprintValueDescriptor ?? new PrimitiveDescriptor<string>();
        if (!servicePointSymbolPostBlueprintValueDescriptor.IsInitialized)
        {
          servicePointSymbolPostBlueprintValueDescriptor.Initialize(this, ServicePointSymbolPostBlueprintValueStatic, true, false);
        }
        return servicePointSymbolPostBlueprintValueDescriptor;
      }
    }

    /// Report v3.4.1 - 'Used to define the optional blueprint and name pattern of the
    /// post-token (trailing information behind the service point number),
    /// see [atp2374]. An attribute <BLUEPRINT-VALUE /> exists for each of these
    /// properties. The blueprint is a format string where % denotes the usage of the
    /// post-token once. 
    /// 
    /// Any pattern in this property that matches SERVICE-POINT-SYMBOL-POST/<NAME-PATTERN>
    /// needs to be replaced by the value specified by SERVICE-POINT-SYMBOL-POST/
    /// <BLUEPRINT-VALUE>. 
    /// 
    /// If the lookup of SERVICE-POINT-SYMBOL-POST/<NAME-PATTERN> evaluates empty
    /// (i.e. if SERVICE-POINT-SYMBOL-POST/ <NAME-PATTERN> is not present), the name
    /// defined by this property must not contain SERVICE-POINT-SYMBOL-POST/
    /// <NAME-PATTERN>. Otherwise, if SERVICE-POINT-SYMBOL-POST/<NAME-PATTERN> exists,
    /// the name must contain this pattern. 
    /// 
    /// All occurrences of the pattern used in this property for replacement must be
    /// unique (i.e. no nesting directly in another pattern or itself) and should be
    /// contained as separate tokens within the property (e.g. separated by dots).'
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic ServicePointSymbolPostBlueprintValueStatic
    {
      get
      {
        return RptProfileStatic.ServicePointSymbolPostBlueprintValue ?? (RptProfileStatic.ServicePointSymbolPostBlueprintValue = new PrimitiveDescriptorStatic("ServicePointSymbolPostBlueprintValue"));
      }
    }

    /// Report v3.4.1 - 'Used to define the optional blueprint and name pattern of the
    /// post-token (trailing information behind the service point number),
    /// see [atp2374]. An attribute <BLUEPRINT-VALUE /> exists for each of these
    /// properties. The blueprint is a format string where % denotes the usage of the
    /// post-token once. 
    /// 
    /// Any pattern in this property that matches SERVICE-POINT-SYMBOL-POST/<NAME-PATTERN>
    /// needs to be replaced by the value specified by SERVICE-POINT-SYMBOL-POST/
    /// <BLUEPRINT-VALUE>. 
    /// 
    /// If the lookup of SERVICE-POINT-SYMBOL-POST/<NAME-PATTERN> evaluates empty
    /// (i.e. if SERVICE-POINT-SYMBOL-POST/ <NAME-PATTERN> is not present), the name
    /// defined by this property must not contain SERVICE-POINT-SYMBOL-POST/
    /// <NAME-PATTERN>. Otherwise, if SERVICE-POINT-SYMBOL-POST/<NAME-PATTERN> exists,
    /// the name must contain this pattern. 
    /// 
    /// All occurrences of the pattern used in this property for replacement must be
    /// unique (i.e. no nesting directly in another pattern or itself) and should be
    /// contained as separate tokens within the property (e.g. separated by dots).'
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> ServicePointSymbolPostNamePattern
    {
      get
      {
        servicePointSymbolPostNamePatternDescriptor = servicePointSymbolPostNamePatternDescriptor ?? new PrimitiveDescriptor<string>();
        if (!servicePointSymbolPostNamePatternDescriptor.IsInitialized)
        {
          servicePointSymbolPostNamePatternDescriptor.Initialize(this, ServicePointSymbolPostNamePatternStatic, true, false);
        }
        return servicePointSymbolPostNamePatternDescriptor;
      }
    }

    /// Report v3.4.1 - 'Used to define the optional blueprint and name pattern of the
    /// post-token (trailing information behind the service point number),
    /// see [atp2374]. An attribute <BLUEPRINT-VALUE /> exists for each of these
    /// properties. The blueprint is a format string where % denotes the usage of the
    /// post-token once. 
    /// 
    /// Any pattern in this property that matches SERVICE-POINT-SYMBOL-POST/<NAME-PATTERN>
    /// needs to be replaced by the value specified by SERVICE-POINT-SYMBOL-POST/
    /// <BLUEPRINT-VALUE>. 
    /// 
    /// If the lookup of SERVICE-POINT-SYMBOL-POST/<NAME-PATTERN> evaluates empty
    /// (i.e. if SERVICE-POINT-SYMBOL-POST/ <NAME-PATTERN> is not present), the name
    /// defined by this property must not contain SERVICE-POINT-SYMBOL-POST/
    /// <NAME-PATTERN>. Otherwise, if SERVICE-POINT-SYMBOL-POST/<NAME-PATTERN> exists,
    /// the name must contain this pattern. 
    /// 
    /// All occurrences of the pattern used in this property for replacement must be
    /// unique (i.e. no nesting directly in another pattern or itself) and should be
    /// contained as separate tokens within the property (e.g. separated by dots).'
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic ServicePointSymbolPostNamePatternStatic
    {
      get
      {
        return RptProfileStatic.ServicePointSymbolPostNamePattern ?? (RptProfileStatic.ServicePointSymbolPostNamePattern = new PrimitiveDescriptorStatic("ServicePointSymbolPostNamePattern"));
      }
    }

    /// Report v3.4.1 - 'Used to define the optional blueprint and name pattern of the
    /// pre-token (leading information preceding the service point number),
    /// see [atp2374]. An attribute <BLUEPRINT-VALUE /> exists for each
    /// of these properties. The blueprint is a format string where % denotes the
    /// usage of the pre-token once. 
    /// 
    /// Any pattern in this property that matches SERVICE-POINT-SYMBOL-PRE/<NAME-PATTERN>
    /// needs to be replaced by the value specified by SERVICE-POINT-SYMBOL-PRE/
    /// <BLUEPRINT-VALUE>. 
    /// 
    /// If the lookup of SERVICE-POINT-SYMBOL-PRE/<NAME-PATTERN> evaluates empty (i.e. if SERVICE-POINT-SYMBOL-PRE/<NAME-PATTERN> is not present), the name defined by this property must not contain SERVICE-POINT-SYMBOL-PRE/<NAME-PATTERN>. Otherwise, if SERVICE-POINT-SYMBOL-PRE/<NAME-PATTERN> exists, the name must contain this pattern. 
    /// 
    /// All occurrences of the pattern used in this property for replacement must be unique (i.e. no nesting directly in another pattern or itself) and should be contained as separate tokens within the property (e.g. separated by dots).'
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> ServicePointSymbolPreBlueprintValue
    {
      get
      {
        servicePointSymbolPreBlueprintValueDescriptor = servicePointSymbolPreBlueprintValueDescriptor ?? new PrimitiveDescriptor<string>();
        if (!servicePointSymbolPreBlueprintValueDescriptor.IsInitialized)
        {
          servicePointSymbolPreBlueprintValueDescriptor.Initialize(this, ServicePointSymbolPreBlueprintValueStatic, true, false);
        }
        return servicePointSymbolPreBlueprintValueDescriptor;
      }
    }

    /// Report v3.4.1 - 'Used to define the optional blueprint and name pattern of the
    /// pre-token (leading information preceding the service point number),
    /// see [atp2374]. An attribute <BLUEPRINT-VALUE /> exists for each
    /// of these properties. The blueprint is a format string where % denotes the
    /// usage of the pre-token once. 
    /// 
    /// Any pattern in this property that matches SERVICE-POINT-SYMBOL-PRE/<NAME-PATTERN>
    /// needs to be replaced by the value specified by SERVICE-POINT-SYMBOL-PRE/
    /// <BLUEPRINT-VALUE>. 
    /// 
    /// If the lookup of SERVICE-POINT-SYMBOL-PRE/<NAME-PATTERN> evaluates empty (i.e. if SERVICE-POINT-SYMBOL-PRE/<NAME-PATTERN> is not present), the name defined by this property must not contain SERVICE-POINT-SYMBOL-PRE/<NAME-PATTERN>. Otherwise, if SERVICE-POINT-SYMBOL-PRE/<NAME-PATTERN> exists, the name must contain this pattern. 
    /// 
    /// All occurrences of the pattern used in this property for replacement must be unique (i.e. no nesting directly in another pattern or itself) and should be contained as separate tokens within the property (e.g. separated by dots).'
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic ServicePointSymbolPreBlueprintValueStatic
    {
      get
      {
        return RptProfileStatic.ServicePointSymbolPreBlueprintValue ?? (RptProfileStatic.ServicePointSymbolPreBlueprintValue = new PrimitiveDescriptorStatic("ServicePointSymbolPreBlueprintValue"));
      }
    }

    /// Report v3.4.1 - 'Used to define the optional blueprint and name pattern of the
    /// pre-token (leading information preceding the service point number),
    /// see [atp2374]. An attribute <BLUEPRINT-VALUE /> exists for each
    /// of these properties. The blueprint is a format string where % denotes the
    /// usage of the pre-token once. 
    /// 
    /// Any pattern in this property that matches SERVICE-POINT-SYMBOL-PRE/<NAME-PATTERN>
    /// needs to be replaced by the value specified by SERVICE-POINT-SYMBOL-PRE/
    /// <BLUEPRINT-VALUE>. 
    /// 
    /// If the lookup of SERVICE-POINT-SYMBOL-PRE/<NAME-PATTERN> evaluates empty (i.e. if SERVICE-POINT-SYMBOL-PRE/<NAME-PATTERN> is not present), the name defined by this property must not contain SERVICE-POINT-SYMBOL-PRE/<NAME-PATTERN>. Otherwise, if SERVICE-POINT-SYMBOL-PRE/<NAME-PATTERN> exists, the name must contain this pattern. 
    /// 
    /// All occurrences of the pattern used in this property for replacement must be unique (i.e. no nesting directly in another pattern or itself) and should be contained as separate tokens within the property (e.g. separated by dots).'
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> ServicePointSymbolPreNamePattern
    {
      get
      {
        servicePointSymbolPreNamePatternDescriptor = servicePointSymbolPreNamePatternDescriptor ?? new PrimitiveDescriptor<string>();
        if (!servicePointSymbolPreNamePatternDescriptor.IsInitialized)
        {
          servicePointSymbolPreNamePatternDescriptor.Initialize(this, ServicePointSymbolPreNamePatternStatic, true, false);
        }
        return servicePointSymbolPreNamePatternDescriptor;
      }
    }

    /// Report v3.4.1 - 'Used to define the optional blueprint and name pattern of the
    /// pre-token (leading information preceding the service point number),
    /// see [atp2374]. An attribute <BLUEPRINT-VALUE /> exists for each
    /// of these properties. The blueprint is a format string where % denotes the
    /// usage of the pre-token once. 
    /// 
    /// Any pattern in this property that matches SERVICE-POINT-SYMBOL-PRE/<NAME-PATTERN>
    /// needs to be replaced by the value specified by SERVICE-POINT-SYMBOL-PRE/
    /// <BLUEPRINT-VALUE>. 
    /// 
    /// If the lookup of SERVICE-POINT-SYMBOL-PRE/<NAME-PATTERN> evaluates empty (i.e. if SERVICE-POINT-SYMBOL-PRE/<NAME-PATTERN> is not present), the name defined by this property must not contain SERVICE-POINT-SYMBOL-PRE/<NAME-PATTERN>. Otherwise, if SERVICE-POINT-SYMBOL-PRE/<NAME-PATTERN> exists, the name must contain this pattern. 
    /// 
    /// All occurrences of the pattern used in this property for replacement must be unique (i.e. no nesting directly in another pattern or itself) and should be contained as separate tokens within the property (e.g. separated by dots).'
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic ServicePointSymbolPreNamePatternStatic
    {
      get
      {
        return RptProfileStatic.ServicePointSymbolPreNamePattern ?? (RptProfileStatic.ServicePointSymbolPreNamePattern = new PrimitiveDescriptorStatic("ServicePointSymbolPreNamePattern"));
      }
    }

    /// Report v3.4.1 - 'Used to define max. service id for a given project configuration.'
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<uint?> MaxServicePointId
    {
      get
      {
        maxServicePointIdDescriptor = maxServicePointIdDescriptor ?? new PrimitiveDescriptor<uint?>();
        if (!maxServicePointIdDescriptor.IsInitialized)
        {
          maxServicePointIdDescriptor.Initialize(this, MaxServicePointIdStatic, true, false);
        }
        return maxServicePointIdDescriptor;
      }
    }

    /// Report v3.4.1 - 'Used to define max. service id for a given project configuration.'
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic MaxServicePointIdStatic
    {
      get
      {
        return RptProfileStatic.MaxServicePointId ?? (RptProfileStatic.MaxServicePointId = new PrimitiveDescriptorStatic("MaxServicePointId"));
      }
    }

    /// Report v3.4.1 - 'Used to define min. service id for a given project configuration.'
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<uint?> MinServicePointId
    {
      get
      {
        minServicePointIdDescriptor = minServicePointIdDescriptor ?? new PrimitiveDescriptor<uint?>();
        if (!minServicePointIdDescriptor.IsInitialized)
        {
          minServicePointIdDescriptor.Initialize(this, MinServicePointIdStatic, true, false);
        }
        return minServicePointIdDescriptor;
      }
    }

    /// Report v3.4.1 - 'Used to define min. service id for a given project configuration.'
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic MinServicePointIdStatic
    {
      get
      {
        return RptProfileStatic.MinServicePointId ?? (RptProfileStatic.MinServicePointId = new PrimitiveDescriptorStatic("MinServicePointId"));
      }
    }

    /// Report v3.4.1 - 'Used to define the optional post-token (trailing information behind
    /// the service point number) – see [atp2376]. This property always
    /// relates to a suggested name pattern, so this should be specified before
    /// manually renaming any component instance and should not be manually
    /// changed afterwards.'
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> ServicePointSymbolPost
    {
      get
      {
        servicePointSymbolPostDescriptor = servicePointSymbolPostDescriptor ?? new PrimitiveDescriptor<string>();
        if (!servicePointSymbolPostDescriptor.IsInitialized)
        {
          servicePointSymbolPostDescriptor.Initialize(this, ServicePointSymbolPostStatic, true, false, value => ElementCheckResultHelper.StringConfirmsPattern(value, @"([a-zA-Z_][a-zA-Z0-9_]*)?"));
        }
        return servicePointSymbolPostDescriptor;
      }
    }

    /// Report v3.4.1 - 'Used to define the optional post-token (trailing information behind
    /// the service point number) – see [atp2376]. This property always
    /// relates to a suggested name pattern, so this should be specified before
    /// manually renaming any component instance and should not be manually
    /// changed afterwards.'
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic ServicePointSymbolPostStatic
    {
      get
      {
        return RptProfileStatic.ServicePointSymbolPost ?? (RptProfileStatic.ServicePointSymbolPost = new PrimitiveDescriptorStatic("ServicePointSymbolPost"));
      }
    }

    /// Report v3.4.1 - 'Used to define the optional pre-token (leading information preceding
    /// the service point number) - see [atp2376]. This property always
    /// relates to a suggested name pattern, so this should be specified before
    /// manually renaming any component instance and should not be manually
    /// changed afterwards.'
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> ServicePointSymbolPre
    {
      get
      {
        servicePointSymbolPreDescriptor = servicePointSymbolPreDescriptor ?? new PrimitiveDescriptor<string>();
        if (!servicePointSymbolPreDescriptor.IsInitialized)
        {
          servicePointSymbolPreDescriptor.Initialize(this, ServicePointSymbolPreStatic, true, false, value => ElementCheckResultHelper.StringConfirmsPattern(value, @"([a-zA-Z_][a-zA-Z0-9_]*)?"));
        }
        return servicePointSymbolPreDescriptor;
      }
    }

    /// Report v3.4.1 - 'Used to define the optional pre-token (leading information preceding
    /// the service point number) - see [atp2376]. This property always
    /// relates to a suggested name pattern, so this should be specified before
    /// manually renaming any component instance and should not be manually
    /// changed afterwards.'
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic ServicePointSymbolPreStatic
    {
      get
      {
        return RptProfileStatic.ServicePointSymbolPre ?? (RptProfileStatic.ServicePointSymbolPre = new PrimitiveDescriptorStatic("ServicePointSymbolPre"));
      }
    }

    /// Report v3.4.1 - 'Used to specify whether RPT Stim logic is generated or not.'
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<RptEnablerImplTypeEnum> StimEnabler
    {
      get
      {
        stimEnablerDescriptor = stimEnablerDescriptor ?? new PrimitiveDescriptor<RptEnablerImplTypeEnum>();
        if (!stimEnablerDescriptor.IsInitialized)
        {
          stimEnablerDescriptor.Initialize(this, StimEnablerStatic, true, false);
        }
        return stimEnablerDescriptor;
      }
    }

    /// Report v3.4.1 - 'Used to specify whether RPT Stim logic is generated or not.'
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic StimEnablerStatic
    {
      get
      {
        return RptProfileStatic.StimEnabler ?? (RptProfileStatic.StimEnabler = new PrimitiveDescriptorStatic("StimEnabler"));
      }
    }

    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new RptProfile(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

      XAttribute attribute;
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

      if ((attribute = node.Attribute("BLUEPRINT-VALUE")) != null) { this.ServicePointSymbolPostBlueprintValue.Set((string)attribute); }
      else if (clearNonSplits) { this.ServicePointSymbolPostBlueprintValue.Set(null); }

      if ((attribute = node.Attribute("NAME-PATTERN")) != null) { this.ServicePointSymbolPostNamePattern.Set((string)attribute); }
      else if (clearNonSplits) { this.ServicePointSymbolPostNamePattern.Set(null); }

      if ((attribute = node.Attribute("BLUEPRINT-VALUE")) != null) { this.ServicePointSymbolPreBlueprintValue.Set((string)attribute); }
      else if (clearNonSplits) { this.ServicePointSymbolPreBlueprintValue.Set(null); }

      if ((attribute = node.Attribute("NAME-PATTERN")) != null) { this.ServicePointSymbolPreNamePattern.Set((string)attribute); }
      else if (clearNonSplits) { this.ServicePointSymbolPreNamePattern.Set(null); }

      XElement childNode;
      if ((childNode = node.Element(node.Name.Namespace + "MAX-SERVICE-POINT-ID")) != null) { this.MaxServicePointId.Set(XmlReaderHelper.ReadCustomUInt(childNode, this)); }
      else if (clearNonSplits) { this.MaxServicePointId.Set(null); }

      if ((childNode = node.Element(node.Name.Namespace + "MIN-SERVICE-POINT-ID")) != null) { this.MinServicePointId.Set(XmlReaderHelper.ReadCustomUInt(childNode, this)); }
      else if (clearNonSplits) { this.MinServicePointId.Set(null); }

      if ((childNode = node.Element(node.Name.Namespace + "SERVICE-POINT-SYMBOL-POST")) != null)
      {
        if ((attribute = childNode.Attribute("BLUEPRINT-VALUE")) != null) { this.ServicePointSymbolPostBlueprintValue.Set((string)attribute); }
        else if (clearNonSplits) { this.ServicePointSymbolPostBlueprintValue.Set(null); }
        if ((attribute = childNode.Attribute("NAME-PATTERN")) != null) { this.ServicePointSymbolPostNamePattern.Set((string)attribute); }
        else if (clearNonSplits) { this.ServicePointSymbolPostNamePattern.Set(null); }
        this.ServicePointSymbolPost.Set(childNode.Value == string.Empty ? null : childNode.Value);
      }
      else if (clearNonSplits) { this.ServicePointSymbolPost.Set(null); }

      if ((childNode = node.Element(node.Name.Namespace + "SERVICE-POINT-SYMBOL-PRE")) != null)
      {
        if ((attribute = childNode.Attribute("BLUEPRINT-VALUE")) != null) { this.ServicePointSymbolPreBlueprintValue.Set((string)attribute); }
        else if (clearNonSplits) { this.ServicePointSymbolPreBlueprintValue.Set(null); }
        if ((attribute = childNode.Attribute("NAME-PATTERN")) != null) { this.ServicePointSymbolPreNamePattern.Set((string)attribute); }
        else if (clearNonSplits) { this.ServicePointSymbolPreNamePattern.Set(null); }
        this.ServicePointSymbolPre.Set(childNode.Value == string.Empty ? null : childNode.Value);
      }
      else if (clearNonSplits) { this.ServicePointSymbolPre.Set(null); }

      if ((childNode = node.Element(node.Name.Namespace + "STIM-ENABLER")) != null)
      {
        switch (childNode.Value)
        {
          case "NONE":
            this.StimEnabler.Set(RptEnablerImplTypeEnum.None); break;
          case "RPT-ENABLER-RAM":
            this.StimEnabler.Set(RptEnablerImplTypeEnum.RptEnablerRam); break;
          case "RPT-ENABLER-RAM-AND-ROM":
            this.StimEnabler.Set(RptEnablerImplTypeEnum.RptEnablerRamAndRom); break;
          case "RPT-ENABLER-ROM":
            this.StimEnabler.Set(RptEnablerImplTypeEnum.RptEnablerRom); break;
          default: break;
        }
      }
      else if (clearNonSplits) { this.StimEnabler.Set(RptEnablerImplTypeEnum.NOTSET); }
    }

    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      writeNonSplits = autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
      this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

      if (MaxServicePointId.Value.HasValue & writeNonSplits)
      {
        writer.WriteElementString("MAX-SERVICE-POINT-ID", MaxServicePointId.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
      }

      if (MinServicePointId.Value.HasValue & writeNonSplits)
      {
        writer.WriteElementString("MIN-SERVICE-POINT-ID", MinServicePointId.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
      }

      if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.ServicePointSymbolPost))
      {
        if (!string.IsNullOrEmpty(this.ServicePointSymbolPostBlueprintValue.Value) || !string.IsNullOrEmpty(this.ServicePointSymbolPostNamePattern.Value))
        {
          if (XmlWriterHelper.CanWriteStringElementWithDependentAttributes(this.ServicePointSymbolPost, @"[a-zA-Z_][a-zA-Z0-9_]*", this.ServicePointSymbolPostBlueprintValue, this.ServicePointSymbolPostNamePattern))
          {
            writer.WriteStartElement("SERVICE-POINT-SYMBOL-POST");
            if (!string.IsNullOrEmpty(ServicePointSymbolPostBlueprintValue.Value))
            {
              writer.WriteAttributeString("BLUEPRINT-VALUE", ServicePointSymbolPostBlueprintValue.Value);
            }
            if (!string.IsNullOrEmpty(ServicePointSymbolPostNamePattern.Value))
            {
              writer.WriteAttributeString("NAME-PATTERN", ServicePointSymbolPostNamePattern.Value);
            }
            writer.WriteString(ServicePointSymbolPost.Value);
            writer.WriteEndElement();
          }
        }
        else
        {
          if (!string.IsNullOrEmpty(ServicePointSymbolPost.Value))
          {
            writer.WriteElementString("SERVICE-POINT-SYMBOL-POST", ServicePointSymbolPost.Value);
          }
        }
      }

      if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.ServicePointSymbolPre))
      {
        if (!string.IsNullOrEmpty(this.ServicePointSymbolPreBlueprintValue.Value) || !string.IsNullOrEmpty(this.ServicePointSymbolPreNamePattern.Value))
        {
          if (XmlWriterHelper.CanWriteStringElementWithDependentAttributes(this.ServicePointSymbolPre, @"[a-zA-Z_][a-zA-Z0-9_]*", this.ServicePointSymbolPreBlueprintValue, this.ServicePointSymbolPreNamePattern))
          {
            writer.WriteStartElement("SERVICE-POINT-SYMBOL-PRE");
            if (!string.IsNullOrEmpty(ServicePointSymbolPreBlueprintValue.Value))
            {
              writer.WriteAttributeString("BLUEPRINT-VALUE", ServicePointSymbolPreBlueprintValue.Value);
            }
            if (!string.IsNullOrEmpty(ServicePointSymbolPreNamePattern.Value))
            {
              writer.WriteAttributeString("NAME-PATTERN", ServicePointSymbolPreNamePattern.Value);
            }
            writer.WriteString(ServicePointSymbolPre.Value);
            writer.WriteEndElement();
          }
        }
        else
        {
          if (!string.IsNullOrEmpty(ServicePointSymbolPre.Value))
          {
            writer.WriteElementString("SERVICE-POINT-SYMBOL-PRE", ServicePointSymbolPre.Value);
          }
        }
      }

      if (writeNonSplits)
      {
        switch (StimEnabler.Value)
        {
          case RptEnablerImplTypeEnum.None:
            writer.WriteElementString("STIM-ENABLER", "NONE"); break;
          case RptEnablerImplTypeEnum.RptEnablerRam:
            writer.WriteElementString("STIM-ENABLER", "RPT-ENABLER-RAM"); break;
          case RptEnablerImplTypeEnum.RptEnablerRamAndRom:
            writer.WriteElementString("STIM-ENABLER", "RPT-ENABLER-RAM-AND-ROM"); break;
          case RptEnablerImplTypeEnum.RptEnablerRom:
            writer.WriteElementString("STIM-ENABLER", "RPT-ENABLER-ROM"); break;
          default: break;
        }
      }
    }
    #region SplitCarrier, Splittable

    /// <summary>
    /// List with AutosarProjectFiles where this ARObject is located in.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue-3)]
    private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue-3)]
    private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue-3)]
    private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] [TransientField()]
    private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] [TransientField()]
    private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

    /// <summary>
    /// List with AutosarProjectFiles where this ARObject is located in.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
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
    /// List with AutosarProjectFiles where this ARObject is located in.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IListDescriptorStatic AutosarProjectFileRefsStatic
    {
      get
      {
        return RptProfileStatic.AutosarProjectFileRefs
          ?? (RptProfileStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
    {
      get
      {
        return RptProfileStatic.ActiveSplitCarrierRef ?? (RptProfileStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));
      }
    }

    /// <summary>
    /// Reference to the main split carrier that is forced to write this ARObject into the AUTOSAR project file.
    /// This functionality is a workaround for the case that this ARObject has no other references to the AUTOSAR project file.
    /// The property is initialized with the AUTOSAR project file this ARObject is initially created in.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
    {
      get
      {
        mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
        if (!mainSplitCarrierRefDescriptor.IsInitialized)
        {
          mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, this.CheckSetMainSplitCarrierRef);
        }
        
        return mainSplitCarrierRefDescriptor;
      }
    }

    /// <summary>
    /// Reference to the main split carrier that is forced to write this ARObject into the AUTOSAR project file.
    /// This functionality is a workaround for the case that this ARObject has no other references to the AUTOSAR project file.
    /// The property is initialized with the AUTOSAR project file this ARObject is initially created in.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
    {
      get
      {
        return RptProfileStatic.MainSplitCarrierRef
          ?? (RptProfileStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));
      }
    }

    /// <summary>
    /// Readable split key of ARObject for editor.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
    {
      get
      {
        return RptProfileStatic.ReadableSplitKey
          ?? (RptProfileStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
    {
      get
      {
        uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
        if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
        {
          uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this,
            CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile());
        }
        return uniqueAutosarProjectFileAssignmentDescriptor;
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
    {
      get
      {
        return CollectableElementStatic.UniqueAutosarProjectFileAssignment
            ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
    {
      return AutosarProjectFileRefs.Any() || !IsSplitable ? AutosarProjectFileRefs : base.GetAutosarProjectFileRefs();
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public bool HasUniqueAutosarProjectFile()
    {
      return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
    {
      return GetAutosarProjectFileRefs().Contains(file);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
    {
      Splittables.MoveToAutosarProjectFile(this, source, target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
    {
      return Splittables.CanMoveToAutosarProjectFile(this, source, target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
    {
      Splittables.MoveToThisAutosarProjectFileOnly(this, target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
    {
      return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
    {
      Splittables.AddSplitToAutosarProjectFile(this, target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
    {
      return Splittables.CanAddSplitToAutosarProjectFile(this, target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
    {
      return Splittables.GetAutosarProjectFileForNewSplittable(this);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ISplitCarrier OwnerSplitCarrier
    {
      get
      {
        return Owner as ISplitCarrier;
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
    {
      AutosarProjectFileRefs.Add(target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
    {
      AutosarProjectFileRefs.Remove(target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
    {
      return AutosarProjectFileRefs;
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
    {
      if (IsSplitable)
      {
        Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
      }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void DeleteElement()
    {
      foreach (var file in GetAutosarProjectFileRefs())
      {
        file.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
      }
      base.DeleteElement();
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
    {
      base.InitializeAfterDeepCopy(copyProtocol);
      AutosarProjectFileRefs.Clear();
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override ElementCheckResult TrySetOwner(BaseElement value)
    {
      if (Owner != null && IsSplitable)
      {
        Splittables.StoreForMove(this);
      }
      return base.TrySetOwner(value);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override void InternalFireStructureChangedToAutosarProjectFiles()
    {
      if (IsSplitable)
      {
        Splittables.FireStructureChangedToAutosarProjectFiles(this);
      }
    }

    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!splitKeyList.Contains(MaxServicePointId)) { MaxServicePointId.Set(null); }
      if (!splitKeyList.Contains(MinServicePointId)) { MinServicePointId.Set(null); }
      if (!splitKeyList.Contains(ServicePointSymbolPost)) { ServicePointSymbolPost.Set(null); }
      if (!splitKeyList.Contains(ServicePointSymbolPre)) { ServicePointSymbolPre.Set(null); }
      if (!splitKeyList.Contains(StimEnabler)) { StimEnabler.Set(RptEnablerImplTypeEnum.NOTSET); }
    }

    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
      {
        return true;
      }
      if ((splitKeyList.Contains("MAX-SERVICE-POINT-ID") || node.Element(node.Name.Namespace + "MAX-SERVICE-POINT-ID") == null)
          && (splitKeyList.Contains("MIN-SERVICE-POINT-ID") || node.Element(node.Name.Namespace + "MIN-SERVICE-POINT-ID") == null)
          && (splitKeyList.Contains("SERVICE-POINT-SYMBOL-POST") || node.Element(node.Name.Namespace + "SERVICE-POINT-SYMBOL-POST") == null)
          && (splitKeyList.Contains("SERVICE-POINT-SYMBOL-PRE") || node.Element(node.Name.Namespace + "SERVICE-POINT-SYMBOL-PRE") == null)
          && (splitKeyList.Contains("STIM-ENABLER") || node.Element(node.Name.Namespace + "STIM-ENABLER") == null))
      {
        return false;
      }

      return true;
    }

    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
      {
        return true;
      }
      if ((splitKeyList.Contains(MaxServicePointId) || !MaxServicePointId.Value.HasValue)
          && (splitKeyList.Contains(MinServicePointId) || !MinServicePointId.Value.HasValue)
          && (splitKeyList.Contains(ServicePointSymbolPost) || ServicePointSymbolPost.Value == null)
          && (splitKeyList.Contains(ServicePointSymbolPre) || ServicePointSymbolPre.Value == null)
          && (splitKeyList.Contains(StimEnabler) || StimEnabler.Value == RptEnablerImplTypeEnum.NOTSET))
      {
        return false;
      }
      return true;
    }

    public override bool IsSplitable
    {
      get
      {
        return !(Owner is null) && Owner.IsSplitable;
      }
    }

    protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
    {
      splitKeyList.Add(ShortName);
    }

    public static string ParseSplitKey(ARObject owner, XElement node)
    {
      return node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
    }

    public override string SplitKey()
    {
      return ShortName.Value;
    }
    #endregion
  }
}
