using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps;
using ScriptingTypeBase = torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement;
using ISwSystemconstConditional = torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwSystemconst;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;

[ContextID(101, 700, 101)] 
[DataContract(IsReference = true)]
public class SwSystemconst : ARElement, ISwSystemconst, IHasSwDataDefProps
{

#region BasicPropertyAccess
    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<ISwDataDefProps> SwDataDefProps
    {
        get
        {
            swDataDefPropsDescriptor = swDataDefPropsDescriptor ?? new CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>();
            if (!swDataDefPropsDescriptor.IsInitialized)
            {
                swDataDefPropsDescriptor.Initialize(this, SwDataDefPropsStatic, () => new SwDataDefProps(this), true, false, null, null);
            }

            return swDataDefPropsDescriptor;
        }
    }

    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic SwDataDefPropsStatic
    {
        get
        {
            IPropertyDescriptorStatic propertyDescriptorStatic = SwSystemconstStatic.SwDataDefProps;
            if (propertyDescriptorStatic == null)
            {
                propertyDescriptorStatic = new PropertyDescriptorStatic("SwDataDefProps");
                SwSystemconstStatic.SwDataDefProps = propertyDescriptorStatic;
            }

            return propertyDescriptorStatic;
        }
    }
#endregion // BasicPropertyAccess

    private static readonly string[] validCategories = { "VALUE" };

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps> swDataDefPropsDescriptor;

    [GeneratedCode("AR", "")]
    public SwSystemconst(BaseElement owner)
        : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
    {
    }

    [GeneratedCode("AR", "")]
    private static string DefaultName => "SwSystemconst";

    [GeneratedCode("AR", "")]
    public SwSystemconst(string name, BaseElement owner)
        : base(name, owner)
    {
    }

    [GeneratedCode("AR", "")]
    protected SwSystemconst(SwSystemconst source, IBaseElement newOwner, ICopyProtocol copyProtocol)
        : base(source, newOwner, copyProtocol)
    {
    }

    public override IEnumerable<ISplittable> GetSplittables()
    {
        if (!IsSplitable)
        {
            yield break;
        }

        foreach (var splittable in base.GetSplittables())
        {
            yield return splittable;
        }

        if (SwDataDefProps.Value != null)
        {
            yield return SwDataDefProps.Value;
        }
    }

    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
        return new SwSystemconst(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
        clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
        atElement++;
        base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
        XElement swDataDefPropsNode;
        if ((swDataDefPropsNode = node.Element(node.Name.Namespace + "SW-DATA-DEF-PROPS")) != null)
        {
            string oldSplitKey = SwDataDefProps.Value?.SplitKey();
            if (SwDataDefProps.Value == null)
            {
                SwDataDefProps.SetNew(false);
            }

            ((ARObject)SwDataDefProps.Value).ReadFromXml(swDataDefPropsNode, ref atElement, protocol, true);
            protocol.ReportSinglePropertyMultiplicity(oldSplitKey, (ISplitCarrier)SwDataDefProps.Value, SwDataDefProps.PropertyName);
            return;
        }

        if (protocol.ImportMode() || !IsSplitable)
        {
            if (SwDataDefProps.Value != null)
            {
                SwDataDefProps.Clear();
            }
        }
    }

    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
        writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
        FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
        base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
        if (SwDataDefProps.Value != null)
        {
            if (!IsSplitable || autosarProjectFile == null || SwDataDefProps.Value.BelongsToAutosarProjectFile(autosarProjectFile))
            {
                writer.WriteStartElement("SW-DATA-DEF-PROPS");
                SwDataDefProps.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
        }
    }

    protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
    {
        splitKeyList.Add(ShortName);
        splitKeyList.Add(VariationPoint);
    }

    public static string ParseSplitKey(ARObject owner, XElement node)
    {
        string splitKey = string.Empty;
        string part = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
        if (!string.IsNullOrEmpty(part))
        {
            splitKey = part;
        }

        part = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
        if (!string.IsNullOrEmpty(part))
        {
            splitKey = splitKey + "," + part;
        }

        return splitKey;
    }

    public override string SplitKey()
    {
        string splitKey = string.Empty;
        string part;
        if (!string.IsNullOrEmpty(part = ShortName.Value))
        {
            splitKey = part;
        }

        part = VariationPoint.Value?.ShortLabel.Value;
        if (!string.IsNullOrEmpty(part))
        {
            splitKey = splitKey + "," + part;
        }

        return splitKey;
    }

    protected override void DeleteNonSplitPropertiesSpecialHandling()
    {
        base.DeleteNonSplitPropertiesSpecialHandling();
        ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
    }

    protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
    {
        var descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
        if (VariationPoint.Value != null)
        {
            descriptors.Add(VariationPoint.Value.ShortLabel);
        }

        return descriptors;
    }

    /// <summary>
    ///		Method to return the valid categories as string []
    /// </summary>
    /// <returns>array of strings of valid category names</returns>
    public override string[] GetValidCategories()
    {
        return validCategories;
    }
    
    /// <summary>
    /// Method to check all multiplicities depending on the variant constraints
    /// </summary>
    /// <returns>an enumeration of type "RawMessage"></returns>
    public IEnumerable<RawMessage> CheckAllMultiplicities()
    {
        return SwDataDefPropsMultiplicityChecks.CheckAllMultiplicities(this);
    }
    
    /// <summary>
    /// Method to fix the multiplicity errors according to the multiplicity changes
    /// based on the variant defintion
    /// </summary>
    /// <returns>an object with an error code and an enumeration of raw messages</returns>
    public ElementCheckResult FixActiveMultiplicities()
    {
        return SwDataDefPropsMultiplicityChecks.FixMultiplicities(GetSwDataDefProps());
    }

    /// <summary>
    /// Get SwDataDefProps multiplicity of type 'SwDataDefProps'
    /// </summary>
    /// <returns>return a SwDataDefProps multiplicity or null</returns>
    public ISwDataDefPropsConditional GetSwDataDefProps()
    {
        if (SwDataDefProps.Value == null)
        {
            return null;
        }

        return SwDataDefProps.Value.GetConditional();
    }

    /// <summary>
    /// Get or Create  SwDataDefProps multiplicity of type 'SwDataDefProps'
    /// </summary>
    /// <returns>return a SwDataDefProps multiplicity or null</returns>
    public ISwDataDefPropsConditional CreateOrGetSwDataDefProps()
    {
        if (SwDataDefProps.Value == null)
        {
            return SwDataDefProps.SetNew(true).SwDataDefPropsVariants.AddNew(true);
        }

        return SwDataDefProps.Value.GetOrCreateDefault();
    }

    #region ImplementationAdditionalNativeTypeQualifier

    /// <summary>
    /// Gets the AdditionalNativeTypeQualifier multiplicities according to the variant constraints
    /// No restriction, so it always return 0 .. * multiplicity
    /// </summary>
    /// <returns>return the multiplicity of type 'SwDataDefPropsMultiplicity'</returns>
    public SwDataDefPropsMultiplicity AdditionalNativeTypeQualifierMultiplicity => new SwDataDefPropsMultiplicity(0, 0);

    /// <summary>
    /// Method to check the AdditionalNativeTypeQualifier multiplicities depending on the variant constraints
    /// default multiplicity is 0..*
    /// </summary>
    /// <param name="message">the raw message, which is generated when there is a multiplicity error</param>
    /// <returns>return true, if there is no multiplicity error</returns>
    public bool CheckAdditionalNativeTypeQualifierMultiplicity(out RawMessage message)
    {
        return SwDataDefPropsMultiplicityChecks.CheckAdditionalNativeTypeQualifierMultiplicity(out message, this);
    }

    #endregion // AdditionalNativeTypeQualifier

    #region ImplementationAnnotation

    /// <summary>
    /// Gets the Annotation multiplicities according to the variant constraints
    /// No restriction, so it always return 0 .. 1 multiplicity
    /// </summary>
    /// <returns>return the multiplicity of type 'SwDataDefPropsMultiplicity'</returns>
    public SwDataDefPropsMultiplicity AnnotationMultiplicity => new SwDataDefPropsMultiplicity(0, 1);

    /// <summary>
    /// Method to check the Annotation multiplicities depending on the variant constraints
    /// </summary>
    /// <param name="message">the raw message, which is generated when there is a multiplicity error</param>
    /// <returns>return true, if there is no multiplicity error</returns>
    public bool CheckAnnotationMultiplicity(out RawMessage message)
    {
        return SwDataDefPropsMultiplicityChecks.CheckAnnotationMultiplicity(out message, this);
    }

    #endregion // Annotation

    #region ConstantBaseType

    /// <summary>
    /// Gets the BaseType multiplicities according to the variant constraints
    /// No restriction, so it always return 0 .. 1 multiplicity
    /// </summary>
    /// <returns>return the multiplicity of type 'SwDataDefPropsMultiplicity'</returns>
    public SwDataDefPropsMultiplicity BaseTypeMultiplicity => new SwDataDefPropsMultiplicity(0, 1);

    /// <summary>
    /// Method to check the BaseType multiplicities depending on the variant constraints
    /// </summary>
    /// <param name="message">the raw message, which is generated when there is a multiplicity error</param>
    /// <returns>return true, if there is no multiplicity error</returns>
    public bool CheckBaseTypeMultiplicity(out RawMessage message)
    {
        return SwDataDefPropsMultiplicityChecks.CheckBaseTypeMultiplicity(out message, this);
    }

    #endregion // ConstantBaseType

    #region ConstantCompuMethod

    /// <summary>
    /// Gets the CompuMethod multiplicities according to the variant constraints
    /// No restriction, so it always return 0 .. 1 multiplicity
    /// </summary>
    /// <returns>return the multiplicity of type 'SwDataDefPropsMultiplicity'</returns>
    public SwDataDefPropsMultiplicity CompuMethodMultiplicity => new SwDataDefPropsMultiplicity(0, 1);

    /// <summary>
    /// Method to check the CompuMethod multiplicities depending on the variant constraints
    /// </summary>
    /// <param name="message">the raw message, which is generated when there is a multiplicity error</param>
    /// <returns>return true, if there is no multiplicity error</returns>
    public bool CheckCompuMethodMultiplicity(out RawMessage message)
    {
        return SwDataDefPropsMultiplicityChecks.CheckCompuMethodMultiplicity(out message, this);
    }

    #endregion // ConstantCompuMethod

    #region ConstantDataConstrMultiplicity

    /// <summary>
    /// Gets the DataConstr multiplicities according to the variant constraints
    /// No restriction, so it always return 0 .. 1 multiplicity
    /// </summary>
    /// <returns>return the multiplicity of type 'SwDataDefPropsMultiplicity'</returns>
    public SwDataDefPropsMultiplicity DataConstrMultiplicity => new SwDataDefPropsMultiplicity(0, 1);

    /// <summary>
    /// Method to check the DataConstr multiplicities depending on the variant constraints
    /// default multiplicity is 0..1
    /// </summary>
    /// <param name="message">the raw message, which is generated when there is a multiplicity error</param>
    /// <returns>return true, if there is no multiplicity error</returns>
    public bool CheckDataConstrMultiplicity(out RawMessage message)
    {
        return SwDataDefPropsMultiplicityChecks.CheckDataConstrMultiplicity(out message, this);
    }

    #endregion // ConstantDataConstrMultiplicity

    #region ConstantDisplayFormat

    /// <summary>
    /// Gets the DisplayFormat multiplicities according to the variant constraints
    /// No restriction, so it always return 0 .. 1 multiplicity
    /// </summary>
    /// <returns>return the multiplicity of type 'SwDataDefPropsMultiplicity'</returns>
    public SwDataDefPropsMultiplicity DisplayFormatMultiplicity => new SwDataDefPropsMultiplicity(0, 1);

    /// <summary>
    /// Method to check the DisplayFormat multiplicities depending on the variant constraints
    /// </summary>
    /// <param name="message">the raw message, which is generated when there is a multiplicity error</param>
    /// <returns>return true, if there is no multiplicity error</returns>
    public bool CheckDisplayFormatMultiplicity(out RawMessage message)
    {
        return SwDataDefPropsMultiplicityChecks.CheckDisplayFormatMultiplicity(out message, this);
    }

    #endregion // ConstantDisplayFormat

    #region ImplementationDataType

    /// <summary>
    /// Gets the ImplementationDataType multiplicities according to the variant constraints
    /// No restriction, so it always return 0 .. * multiplicity
    /// </summary>
    /// <returns>return the multiplicity of type 'SwDataDefPropsMultiplicity'</returns>
    public SwDataDefPropsMultiplicity ImplementationDataTypeMultiplicity => new SwDataDefPropsMultiplicity(0, 0);

    /// <summary>
    /// Method to check the ImplementationDataType multiplicities depending on the variant constraints
    /// </summary>
    /// <param name="message">the raw message, which is generated when there is a multiplicity error</param>
    /// <returns>return true, if there is no multiplicity error</returns>
    public bool CheckImplementationDataTypeMultiplicity(out RawMessage message)
    {
        return SwDataDefPropsMultiplicityChecks.CheckImplementationDataTypeMultiplicity(out message, this);
    }

    #endregion // ImplementationDataType

    #region InvalidValueMultiplicity

    /// <summary>
    /// Gets the InvalidValue multiplicities according to the variant constraints
    /// No restriction, so it always return 0 .. * multiplicity
    /// </summary>
    /// <returns>return the multiplicity of type 'SwDataDefPropsMultiplicity'</returns>
    public SwDataDefPropsMultiplicity InvalidValueMultiplicity => new SwDataDefPropsMultiplicity(0, 0);

    /// <summary>
    /// Method to check the InvalidValue multiplicities depending on the variant constraints
    /// default multiplicity is 0..*
    /// </summary>
    /// <param name="message">the raw message, which is generated when there is a multiplicity error</param>
    /// <returns>return true, if there is no multiplicity error</returns>
    public bool CheckInvalidValueMultiplicity(out RawMessage message)
    {
        return SwDataDefPropsMultiplicityChecks.CheckInvalidValueMultiplicity(out message, this);
    }

    #endregion // InvalidValueMultiplicity

    #region StepSizeMultiplicity

    /// <summary>
    /// Gets the StepSize multiplicities according to the variant constraints
    /// No restriction, so it always return 0 .. * multiplicity
    /// </summary>
    /// <returns>return the multiplicity of type 'SwDataDefPropsMultiplicity'</returns>
    public SwDataDefPropsMultiplicity StepSizeMultiplicity => new SwDataDefPropsMultiplicity(0, 0);

    /// <summary>
    /// Method to check the StepSize multiplicities depending on the variant constraints
    /// default multiplicity is 0..*
    /// </summary>
    /// <param name="message">the raw message, which is generated when there is a multiplicity error</param>
    /// <returns>return true, if there is no multiplicity error</returns>
    public bool CheckStepSizeMultiplicity(out RawMessage message)
    {
        return SwDataDefPropsMultiplicityChecks.CheckStepSizeMultiplicity(out message, this);
    }

    #endregion // StepSizeMultiplicity

    #region SwAddrMethodMultiplicity

    /// <summary>
    /// Gets the SwAddrMethod multiplicities according to the variant constraints
    /// No restriction, so it always return 0 .. * multiplicity
    /// </summary>
    /// <returns>return the multiplicity of type 'SwDataDefPropsMultiplicity'</returns>
    public SwDataDefPropsMultiplicity SwAddrMethodMultiplicity => new SwDataDefPropsMultiplicity(0, 0);

    /// <summary>
    /// Method to check the SwAddrMethod multiplicities depending on the variant constraints
    /// default multiplicity is 0..*
    /// </summary>
    /// <param name="message">the raw message, which is generated when there is a multiplicity error</param>
    /// <returns>return true, if there is no multiplicity error</returns>
    public bool CheckSwAddrMethodMultiplicity(out RawMessage message)
    {
        return SwDataDefPropsMultiplicityChecks.CheckSwAddrMethodMultiplicity(out message, this);
    }

    #endregion // SwAddrMethodMultiplicity

    #region SwAlignmentMultiplicity

    /// <summary>
    /// Gets the SwAlignment multiplicities according to the variant constraints
    /// No restriction, so it always return 0 .. * multiplicity
    /// </summary>
    /// <returns>return the multiplicity of type 'SwDataDefPropsMultiplicity'</returns>
    public SwDataDefPropsMultiplicity SwAlignmentMultiplicity => new SwDataDefPropsMultiplicity(0, 0);

    /// <summary>
    /// Method to check the SwAlignment multiplicities depending on the variant constraints
    /// default multiplicity is 0..*
    /// </summary>
    /// <param name="message">the raw message, which is generated when there is a multiplicity error</param>
    /// <returns>return true, if there is no multiplicity error</returns>
    public bool CheckSwAlignmentMultiplicity(out RawMessage message)
    {
        return SwDataDefPropsMultiplicityChecks.CheckSwAlignmentMultiplicity(out message, this);
    }

    #endregion // SwAlignmentMultiplicity

    #region SwBitRepresentationMultiplicity

    /// <summary>
    /// Gets the SwBitRepresentation multiplicities according to the variant constraints
    /// No restriction, so it always return 0 .. * multiplicity
    /// </summary>
    /// <returns>return the multiplicity of type 'SwDataDefPropsMultiplicity'</returns>
    public SwDataDefPropsMultiplicity SwBitRepresentationMultiplicity => new SwDataDefPropsMultiplicity(0, 0);

    /// <summary>
    /// Method to check the SwBitRepresentation multiplicities depending on the variant constraints
    /// default multiplicity is 0..*
    /// </summary>
    /// <param name="message">the raw message, which is generated when there is a multiplicity error</param>
    /// <returns>return true, if there is no multiplicity error</returns>
    public bool CheckSwBitRepresentationMultiplicity(out RawMessage message)
    {
        return SwDataDefPropsMultiplicityChecks.CheckSwBitRepresentationMultiplicity(out message, this);
    }

    #endregion // SwBitRepresentationMultiplicity

    #region SwCalibrationAccess

    /// <summary>
    /// Gets the SwCalibrationAccess multiplicities according to the variant constraints
    /// No restriction, so it always return 0 .. 1 multiplicity
    /// </summary>
    /// <returns>return the multiplicity of type 'SwDataDefPropsMultiplicity'</returns>
    public SwDataDefPropsMultiplicity SwCalibrationAccessMultiplicity => new SwDataDefPropsMultiplicity(0, 1);

    /// <summary>
    /// Method to check the SwCalibrationAccess multiplicities depending on the variant constraints
    /// </summary>
    /// <param name="message">the raw message, which is generated when there is a multiplicity error</param>
    /// <returns>return true, if there is no multiplicity error</returns>
    public bool CheckSwCalibrationAccessMultiplicity(out RawMessage message)
    {
        return SwDataDefPropsMultiplicityChecks.CheckSwCalibrationAccessMultiplicity(out message, this);
    }

    #endregion // SwCalibrationAccess

    #region SwCalprmAxisSetMultiplicity

    /// <summary>
    /// Gets the SwCalprmAxisSet multiplicities according to the variant constraints
    /// No restriction, so it always return 0 .. * multiplicity
    /// </summary>
    /// <returns>return the multiplicity of type 'SwDataDefPropsMultiplicity'</returns>
    public SwDataDefPropsMultiplicity SwCalprmAxisSetMultiplicity => new SwDataDefPropsMultiplicity(0, 0);

    /// <summary>
    /// Method to check the SwCalprmAxisSet multiplicities depending on the variant constraints
    /// default multiplicity is 0..*
    /// </summary>
    /// <param name="message">the raw message, which is generated when there is a multiplicity error</param>
    /// <returns>return true, if there is no multiplicity error</returns>
    public bool CheckSwCalprmAxisSetMultiplicity(out RawMessage message)
    {
        return SwDataDefPropsMultiplicityChecks.CheckSwCalprmAxisSetMultiplicity(out message, this);
    }

    #endregion // SwCalprmAxisSetMultiplicity

    #region SwComparisonVariableMultiplicity

    /// <summary>
    /// Gets the SwComparisonVariable multiplicities according to the variant constraints
    /// No restriction, so it always return 0 .. * multiplicity
    /// </summary>
    /// <returns>return the multiplicity of type 'SwDataDefPropsMultiplicity'</returns>
    public SwDataDefPropsMultiplicity SwComparisonVariableMultiplicity => new SwDataDefPropsMultiplicity(0, 0);

    /// <summary>
    /// Method to check the SwComparisonVariable multiplicities depending on the variant constraints
    /// default multiplicity is 0..*
    /// </summary>
    /// <param name="message">the raw message, which is generated when there is a multiplicity error</param>
    /// <returns>return true, if there is no multiplicity error</returns>
    public bool CheckSwComparisonVariableMultiplicity(out RawMessage message)
    {
        return SwDataDefPropsMultiplicityChecks.CheckSwComparisonVariableMultiplicity(out message, this);
    }

    #endregion // SwComparisonVariableMultiplicity

    #region SwDataDependency

    /// <summary>
    /// Gets the SwDataDependency multiplicities according to the variant constraints
    /// No restriction, so it always return 0 .. * multiplicity
    /// </summary>
    /// <returns>return the multiplicity of type 'SwDataDefPropsMultiplicity'</returns>
    public SwDataDefPropsMultiplicity SwDataDependencyMultiplicity => new SwDataDefPropsMultiplicity(0, 0);

    /// <summary>
    /// Method to check the SwDataDependency multiplicities depending on the variant constraints
    /// default multiplicity is 0..*
    /// </summary>
    /// <param name="message">the raw message, which is generated when there is a multiplicity error</param>
    /// <returns>return true, if there is no multiplicity error</returns>
    public bool CheckSwDataDependencyMultiplicity(out RawMessage message)
    {
        return SwDataDefPropsMultiplicityChecks.CheckSwDataDependencyMultiplicity(out message, this);
    }

    #endregion // SwDataDependency

    #region SwHostVariableMultiplicity

    /// <summary>
    /// Gets the SwHostVariable multiplicities according to the variant constraints
    /// No restriction, so it always return 0 .. * multiplicity
    /// </summary>
    /// <returns>return the multiplicity of type 'SwDataDefPropsMultiplicity'</returns>
    public SwDataDefPropsMultiplicity SwHostVariableMultiplicity => new SwDataDefPropsMultiplicity(0, 0);

    /// <summary>
    /// Method to check the SwHostVariable multiplicities depending on the variant constraints
    /// default multiplicity is 0..*
    /// </summary>
    /// <param name="message">the raw message, which is generated when there is a multiplicity error</param>
    /// <returns>return true, if there is no multiplicity error</returns>
    public bool CheckSwHostVariableMultiplicity(out RawMessage message)
    {
        return SwDataDefPropsMultiplicityChecks.CheckSwHostVariableMultiplicity(out message, this);
    }

    #endregion // SwHostVariableMultiplicity

    #region SwImplPolicyMultiplicity

    /// <summary>
    /// Gets the SwImplPolicy multiplicities according to the variant constraints
    /// No restriction, so it always return 0 .. * multiplicity
    /// </summary>
    /// <returns>return the multiplicity of type 'SwDataDefPropsMultiplicity'</returns>
    public SwDataDefPropsMultiplicity SwImplPolicyMultiplicity => new SwDataDefPropsMultiplicity(0, 0);

    /// <summary>
    /// Method to check the SwImplPolicy multiplicities depending on the variant constraints
    /// default multiplicity is 0..*
    /// </summary>
    /// <param name="message">the raw message, which is generated when there is a multiplicity error</param>
    /// <returns>return true, if there is no multiplicity error</returns>
    public bool CheckSwImplPolicyMultiplicity(out RawMessage message)
    {
        return SwDataDefPropsMultiplicityChecks.CheckSwImplPolicyMultiplicity(out message, this);
    }

    #endregion // SwImplPolicyMultiplicity

    #region SwIntendedResolutionMultiplicity

    /// <summary>
    /// Gets the SwIntendedResolution multiplicities according to the variant constraints
    /// No restriction, so it always return 0 .. * multiplicity
    /// </summary>
    /// <returns>return the multiplicity of type 'SwDataDefPropsMultiplicity'</returns>
    public SwDataDefPropsMultiplicity SwIntendedResolutionMultiplicity => new SwDataDefPropsMultiplicity(0, 0);

    /// <summary>
    /// Method to check the SwIntendedResolution multiplicities depending on the variant constraints
    /// default multiplicity is 0..*
    /// </summary>
    /// <param name="message">the raw message, which is generated when there is a multiplicity error</param>
    /// <returns>return true, if there is no multiplicity error</returns>
    public bool CheckSwIntendedResolutionMultiplicity(out RawMessage message)
    {
        return SwDataDefPropsMultiplicityChecks.CheckSwIntendedResolutionMultiplicity(out message, this);
    }

    #endregion // SwIntendedResolutionMultiplicity

    #region SwInterpolationMethodMultiplicity

    /// <summary>
    /// Gets the SwInterpolationMethod multiplicities according to the variant constraints
    /// No restriction, so it always return 0 .. * multiplicity
    /// </summary>
    /// <returns>return the multiplicity of type 'SwDataDefPropsMultiplicity'</returns>
    public SwDataDefPropsMultiplicity SwInterpolationMethodMultiplicity =>
        new SwDataDefPropsMultiplicity(0, 0);

    /// <summary>
    /// Method to check the SwInterpolationMethod multiplicities depending on the variant constraints
    /// default multiplicity is 0..*
    /// </summary>
    /// <param name="message">the raw message, which is generated when there is a multiplicity error</param>
    /// <returns>return true, if there is no multiplicity error</returns>
    public bool CheckSwInterpolationMethodMultiplicity(out RawMessage message)
    {
        return SwDataDefPropsMultiplicityChecks.CheckSwInterpolationMethodMultiplicity(out message, this);
    }

    #endregion // SwInterpolationMethodMultiplicity

    #region SwIsVirtual

    /// <summary>
    /// Gets the SwIsVirtual multiplicities according to the variant constraints
    /// No restriction, so it always return 0 .. * multiplicity
    /// </summary>
    /// <returns>return the multiplicity of type 'SwDataDefPropsMultiplicity'</returns>
    public SwDataDefPropsMultiplicity SwIsVirtualMultiplicity => new SwDataDefPropsMultiplicity(0, 0);

    /// <summary>
    /// Method to check the SwIsVirtual multiplicities depending on the variant constraints
    /// default multiplicity is 0..*
    /// </summary>
    /// <param name="message">the raw message, which is generated when there is a multiplicity error</param>
    /// <returns>return true, if there is no multiplicity error</returns>
    public bool CheckSwIsVirtualMultiplicity(out RawMessage message)
    {
        return SwDataDefPropsMultiplicityChecks.CheckSwIsVirtualMultiplicity(out message, this);
    }

    #endregion // SwIsVirtual

    #region SwPointerTargetPropsMultiplicity

    /// <summary>
    /// Gets the SwPointerTargetProps multiplicities according to the variant constraints
    /// No restriction, so it always return 0 .. * multiplicity
    /// </summary>
    /// <returns>return the multiplicity of type 'SwDataDefPropsMultiplicity'</returns>
    public SwDataDefPropsMultiplicity SwPointerTargetPropsMultiplicity => new SwDataDefPropsMultiplicity(0, 0);

    /// <summary>
    /// Method to check the SwPointerTargetProps multiplicities depending on the variant constraints
    /// default multiplicity is 0..*
    /// </summary>
    /// <param name="message">the raw message, which is generated when there is a multiplicity error</param>
    /// <returns>return true, if there is no multiplicity error</returns>
    public bool CheckSwPointerTargetPropsMultiplicity(out RawMessage message)
    {
        return SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetPropsMultiplicity(out message, this);
    }

    #endregion // SwPointerTargetPropsMultiplicity

    #region SwPointerTargetProps_SwDataDefProps

    /// <summary>
    ///     Gets the 'SwDataDefProps' multiplicities according to the variant constraints for the property
    ///     'SwPointerTargetProps'
    /// </summary>
    /// <returns>return the multiplicity of type 'SwDataDefPropsMultiplicity'</returns>
    public SwDataDefPropsMultiplicity SwPointerTargetProps_SwDataDefPropsMultiplicity =>
        new SwDataDefPropsMultiplicity(0, 1);

    /// <summary>
    ///     Method to check the 'SwDataDefProps' multiplicities according to  the variant constraints for the property
    ///     'SwPointerTargetProps'
    /// </summary>
    /// <param name="message">out parameter for a raw message, if an error occurred</param>
    /// <returns>false, when the check failed</returns>
    public bool CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out RawMessage message)
    {
        return SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out message, this);
    }

    #endregion // SwPointerTargetProps_SwDataDefProps

    #region SwPointerTargetProps_FunctionPointerSignature

    /// <summary>
    ///     Gets the 'FunctionPointerSignature' multiplicities according to the variant constraints for the property
    ///     'SwPointerTargetProps'
    /// </summary>
    /// <returns>return the multiplicity of type 'SwDataDefPropsMultiplicity'</returns>
    public SwDataDefPropsMultiplicity SwPointerTargetProps_FunctionPointerSignatureMultiplicity =>
        new SwDataDefPropsMultiplicity(0, 1);

    /// <summary>
    ///     Method to check the 'FunctionPointerSignature' multiplicities according to the variant constraints for the
    ///     property 'SwPointerTargetProps'
    /// </summary>
    /// <param name="message">out parameter for a raw message, if an error occurred</param>
    /// <returns>false, when the check failed</returns>
    public bool CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out RawMessage message)
    {
        return SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(
            out message, this);
    }

    #endregion // SwPointerTargetProps_FunctionPointerSignature

    #region SwRecordLayoutMultiplicity

    /// <summary>
    /// Gets the SwRecordLayout multiplicities according to the variant constraints
    /// No restriction, so it always return 0 .. * multiplicity
    /// </summary>
    /// <returns>return the multiplicity of type 'SwDataDefPropsMultiplicity'</returns>
    public SwDataDefPropsMultiplicity SwRecordLayoutMultiplicity => new SwDataDefPropsMultiplicity(0, 0);

    /// <summary>
    /// Method to check the SwRecordLayout multiplicities depending on the variant constraints
    /// </summary>
    /// <param name="message">the raw message, which is generated when there is a multiplicity error</param>
    /// <returns>return true, if there is no multiplicity error</returns>
    public bool CheckSwRecordLayoutMultiplicity(out RawMessage message)
    {
        return SwDataDefPropsMultiplicityChecks.CheckSwRecordLayoutMultiplicity(out message, this);
    }

    #endregion // SwRecordLayout

    #region SwRefreshTimingMultiplicity

    /// <summary>
    /// Gets the SwRefreshTiming multiplicities according to the variant constraints
    /// No restriction, so it always return 0 .. * multiplicity
    /// </summary>
    /// <returns>return the multiplicity of type 'SwDataDefPropsMultiplicity'</returns>
    public SwDataDefPropsMultiplicity SwRefreshTimingMultiplicity => new SwDataDefPropsMultiplicity(0, 0);

    /// <summary>
    /// Method to check the SwRefreshTiming multiplicities depending on the variant constraints
    /// default multiplicity is 0..*
    /// </summary>
    /// <param name="message">the raw message, which is generated when there is a multiplicity error</param>
    /// <returns>return true, if there is no multiplicity error</returns>
    public bool CheckSwRefreshTimingMultiplicity(out RawMessage message)
    {
        return SwDataDefPropsMultiplicityChecks.CheckSwRefreshTimingMultiplicity(out message, this);
    }

    #endregion // SwRefreshTimingMultiplicity

    #region SwTextPropsMultiplicity

    /// <summary>
    /// Gets the SwTextProps multiplicities according to the variant constraints
    /// No restriction, so it always return 0 .. * multiplicity
    /// </summary>
    /// <returns>return the multiplicity of type 'SwDataDefPropsMultiplicity'</returns>
    public SwDataDefPropsMultiplicity SwTextPropsMultiplicity => new SwDataDefPropsMultiplicity(0, 0);

    /// <summary>
    /// Method to check the SwTextProps multiplicities depending on the variant constraints
    /// default multiplicity is 0..*
    /// </summary>
    /// <param name="message">the raw message, which is generated when there is a multiplicity error</param>
    /// <returns>return true, if there is no multiplicity error</returns>
    public bool CheckSwTextPropsMultiplicity(out RawMessage message)
    {
        return SwDataDefPropsMultiplicityChecks.CheckSwTextPropsMultiplicity(out message, this);
    }

    #endregion // SwTextPropsMultiplicity

    #region SwValueBlockSizeMultiplicity

    /// <summary>
    /// Gets the SwValueBlockSize multiplicities according to the variant constraints
    /// No restriction, so it always return 0 .. * multiplicity
    /// </summary>
    /// <returns>return the multiplicity of type 'SwDataDefPropsMultiplicity'</returns>
    public SwDataDefPropsMultiplicity SwValueBlockSizeMultiplicity => new SwDataDefPropsMultiplicity(0, 0);

    /// <summary>
    /// Method to check the SwValueBlockSize multiplicities depending on the variant constraints
    /// default multiplicity is 0..*
    /// </summary>
    /// <param name="message">the raw message, which is generated when there is a multiplicity error</param>
    /// <returns>return true, if there is no multiplicity error</returns>
    public bool CheckSwValueBlockSizeMultiplicity(out RawMessage message)
    {
        return SwDataDefPropsMultiplicityChecks.CheckSwValueBlockSizeMultiplicity(out message, this);
    }

    #endregion // SwValueBlockSizeMultiplicity

    #region UnitMultiplicity

    /// <summary>
    /// Gets the Unit multiplicities according to the variant constraints
    /// No restriction, so it always return 0 .. * multiplicity
    /// </summary>
    /// <returns>return the multiplicity of type 'SwDataDefPropsMultiplicity'</returns>
    public SwDataDefPropsMultiplicity UnitMultiplicity => new SwDataDefPropsMultiplicity(0, 0);

    /// <summary>
    /// Method to check the Unit multiplicities depending on the variant constraints
    /// default multiplicity is 0..*
    /// </summary>
    /// <param name="message">the raw message, which is generated when there is a multiplicity error</param>
    /// <returns>return true, if there is no multiplicity error</returns>
    public bool CheckUnitMultiplicity(out RawMessage message)
    {
        return SwDataDefPropsMultiplicityChecks.CheckUnitMultiplicity(out message, this);
    }

    #endregion // UnitMultiplicity

    #region ValueAxisDataType

    /// <summary>
    /// Gets the ValueAxisDataType multiplicities according to the variant constraints
    /// No restriction, so it always return 0 .. * multiplicity
    /// </summary>
    /// <returns>return the multiplicity of type 'SwDataDefPropsMultiplicity'</returns>
    public SwDataDefPropsMultiplicity ValueAxisDataTypeMultiplicity => new SwDataDefPropsMultiplicity(0, 0);

    /// <summary>
    /// Method to check the ValueAxisDataType multiplicities depending on the variant constraints
    /// default multiplicity is 0..*
    /// </summary>
    /// <param name="message">the raw message, which is generated when there is a multiplicity error</param>
    /// <returns>return true, if there is no multiplicity error</returns>
    public bool CheckValueAxisDataTypeMultiplicity(out RawMessage message)
    {
        return SwDataDefPropsMultiplicityChecks.CheckValueAxisDataTypeMultiplicity(out message, this);
    }

    #endregion // ValueAxisDataType

    /// <summary>
    /// Copies the set SwDataDefProps values of this element into the given helper
    /// </summary>
    /// <param name="value">CreateableSwDataDefPropsHelper</param>
    public void AddSwDataDefPropsToContainer(ISwDataDefPropsHelper value)
    {
        // Is there a SwDataDefProps -> use these
        var containerSwDataDefPropsContent = GetSwDataDefProps();
        if (containerSwDataDefPropsContent == null)
        {
            return;
        }

        // annotations
        value.Annotations.AddRange(containerSwDataDefPropsContent.Annotations);
        if (containerSwDataDefPropsContent.DataConstrRef.Value != null)
        {
            value.DataConstrRef = containerSwDataDefPropsContent.DataConstrRef.Value;
        }

        if (!string.IsNullOrEmpty(containerSwDataDefPropsContent.DisplayFormat.Value))
        {
            value.DisplayFormat = containerSwDataDefPropsContent.DisplayFormat.Value;
        }

        if (containerSwDataDefPropsContent.SwAddrMethodRef.Value != null)
        {
            value.SwAddrMethodRef = containerSwDataDefPropsContent.SwAddrMethodRef.Value;
        }

        if (containerSwDataDefPropsContent.SwAlignment.Value.HasValue)
        {
            value.SwAlignment = containerSwDataDefPropsContent.SwAlignment.Value;
        }

        if (containerSwDataDefPropsContent.SwCalibrationAccess.Value !=
            SwCalibrationAccessEnum._NOT_SET_)
        {
            value.SwCalibrationAccess = containerSwDataDefPropsContent.SwCalibrationAccess.Value;
        }

        value.SwDataDependency = containerSwDataDefPropsContent.SwDataDependency.Value;

        if (value.SwImplPolicy ==
            SwImplPolicyEnum._NOT_SET_ &&
            containerSwDataDefPropsContent.SwImplPolicy.Value !=
            SwImplPolicyEnum._NOT_SET_)
        {
            value.SwImplPolicy = containerSwDataDefPropsContent.SwImplPolicy.Value;
        }

        if (containerSwDataDefPropsContent.SwInterpolationMethod.Value != null)
        {
            value.SwInterpolationMethod = containerSwDataDefPropsContent.SwInterpolationMethod.Value;
        }

        value.SwIsVirtual = containerSwDataDefPropsContent.SwIsVirtual.Value;

        if (containerSwDataDefPropsContent.SwRefreshTiming.Value != null)
        {
            value.SwRefreshTiming = containerSwDataDefPropsContent.SwRefreshTiming.Value;
        }
    }

}
