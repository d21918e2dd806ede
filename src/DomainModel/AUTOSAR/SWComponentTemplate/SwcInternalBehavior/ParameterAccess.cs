#pragma warning disable 1591 // Disable warning CS1591 globally inside namespace

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.Core;
    using torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps;
    using System.Linq;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
    

    /// <summary>
    /// ParameterAccess (<em>AUTOSAR 4</em>).<br/>
    /// Access point that refers to a parameter, either by instance reference or as local parameter,
    /// and may carry data definition properties for this access.
    /// </summary>
    [DataContract(IsReference = true)]
[ContextID(101, 700, 294)]
    public partial class ParameterAccess : AbstractAccessPoint, IParameterAccess, IHasSwDataDefProps, ICanBeCleanedUp, ISplitCarrier
    {
        //--- Fields and Properties ---

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IAutosarParameterRef, AutosarParameterRef> accessedParameterDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps> swDataDefPropsDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        [TransientField]
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        [TransientField]
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

        //--- Constructors ---

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ParameterAccess(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get { return "ParameterAccess"; }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ParameterAccess(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected ParameterAccess(ParameterAccess source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// AccessedParameter (<em>AUTOSAR 4</em>).<br/>
        /// Reference to the accessed parameter, either as instance reference or as local parameter.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IAutosarParameterRef> AccessedParameter
        {
            get
            {
                accessedParameterDescriptor = accessedParameterDescriptor ?? new CreateablePropertyDescriptor<IAutosarParameterRef, AutosarParameterRef>();
                if (!this.accessedParameterDescriptor.IsInitialized)
                {
                    this.accessedParameterDescriptor.Initialize(this,
                                                                AccessedParameterStatic,
                                                                () => new AutosarParameterRef(this),
                                                                true,
                                                                false);
                }

                return accessedParameterDescriptor;
            }
        }

        /// <summary>
        /// Static descriptor object representing the AccessedParameter property
        /// of the meta class ParameterAccess.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic AccessedParameterStatic
        {
            get { return ParameterAccessStatic.AccessedParameter ??
                         (ParameterAccessStatic.AccessedParameter = new PropertyDescriptorStatic("AccessedParameter")); }
        }

        /// <summary>
        /// SwDataDefProps (<em>AUTOSAR 4</em>).<br/>
        /// Data definition properties of this parameter access.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<ISwDataDefProps> SwDataDefProps
        {
            get
            {
                swDataDefPropsDescriptor = swDataDefPropsDescriptor ?? new CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>();
                if (!this.swDataDefPropsDescriptor.IsInitialized)
                {
                    this.swDataDefPropsDescriptor.Initialize(this,
                                                             SwDataDefPropsStatic,
                                                             () => new SwDataDefProps(this),
                                                             true,
                                                             false);
                }

                return swDataDefPropsDescriptor;
            }
        }

        /// <summary>
        /// Static descriptor object representing the SwDataDefProps property
        /// of the meta class ParameterAccess.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic SwDataDefPropsStatic
        {
            get { return ParameterAccessStatic.SwDataDefProps ??
                         (ParameterAccessStatic.SwDataDefProps = new PropertyDescriptorStatic("SwDataDefProps")); }
        }

        /// <summary>
        /// VariationPoint (<em>AUTOSAR 4.0.3</em>).<br/>
        /// This aggregation describes a variation point.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!this.variationPointDescriptor.IsInitialized)
                {
                    this.variationPointDescriptor.Initialize(this,
                                                             VariationPointStatic,
                                                             () => new VariationPoint(this),
                                                             true,
                                                             false);
                }

                return variationPointDescriptor;
            }
        }

        /// <summary>
        /// Static descriptor object representing the VariationPoint property
        /// of the meta class ParameterAccess.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic
        {
            get { return ParameterAccessStatic.VariationPoint ??
                         (ParameterAccessStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint")); }
        }

        
        /// <summary>
        /// Checks all multiplicity conditions. These depend either on the actual property values, e.g. in case of
        /// SwDataDefProps a base type or the referenced value might be needed to decide which multiplicities
        /// are expected (e.g. displayFormat has valid multiplicity [0, 1], if the data type category is <c>VALUE</c>).
        /// If there is actually no SwDataDefProps instance, 'zero' multiplicity [0, 0] is expected unless this is a 'abstract subtype'
        /// where either child instances may exists or not (e.g. SwDataDefProps/SwCompuMethodProps in data type occurrences or
        /// an InstantiationSwDataDefProps in prototypes). This is a convenient replacement for the large checks with
        /// message arrays that are otherwise needed, especially in case of 'abstract subtype'.
        /// </summary>
        /// <returns>The check results</returns>
        public IEnumerable<RawMessage> CheckAllMultiplicities()
        {
            return SwDataDefPropsMultiplicityChecks.CheckAllMultiplicities(this);
        }

        /// <summary>
        /// Attempts to fix the values of all elements, that are in the data definition context. In some cases only 
        /// default values are inserted to satisfy multiplicity requirements or to create null reference, e.g. null
        /// reference to compuMethod, if the data type category is 'ASCII'. Some incorrect, but non-conditional values are
        /// tried to fix, too, e.g. in case of incorrect ApplicationPrimitive categories the value is converted based on the 
        /// arraySize.
        /// </summary>
        /// <returns>If <c>True</c> the element has been fixed, if <c>False</c> the element was correct already, if
        /// there is no known fix or the element has multiplicity problems otherwise (cannot be resolved here).</returns>
        public ElementCheckResult FixActiveMultiplicities()
        {
            return SwDataDefPropsMultiplicityChecks.FixMultiplicities(GetSwDataDefProps());
        }

        /// <summary>
        /// Returns the underlying SwDataDefProps element. This is a possibility to lazy access 
        /// the element in case of abstract SwDataDefProps subclasses.
        /// </summary>
        /// <returns>The SwDataDefProps implementation or <c>null</c> if not defined</returns>
        public ISwDataDefPropsConditional GetSwDataDefProps()
        {
            if (SwDataDefProps.Value != null)
                return SwDataDefProps.Value.GetConditional();
            return null;
        }

        /// <summary>
        /// Returns the underlying SwDataDefProps element. This is a possibility to lazy access 
        /// the element in case of abstract SwDataDefProps subclasses. This method also considers optional
        /// container elements here, that may be omitted, e.g. in case of data definitions in Prototypes.
        /// In such cases it will create the underlying container elements that store the target values.
        /// </summary>
        public ISwDataDefPropsConditional CreateOrGetSwDataDefProps()
        {
            if (SwDataDefProps.Value == null)
                return SwDataDefProps.SetNew(true).SwDataDefPropsVariants.AddNew(true);
            return SwDataDefProps.Value.GetOrCreateDefault();
        }

        /// <summary>
        /// Retrieves the data type category of the accessed parameter, this is used to calculate the expected
        /// multiplicities.
        /// </summary>
        public override string GetCategory()
        {
            GetTypeInformation(out string category, out bool isApplDataType, out bool isImplDataType);
            return category;
        }

        /// <summary>
        /// Retrieves the data type category of the accessed parameter, this is used to calculate the expected
        /// multiplicities. The instance reference is considered first, then the local parameter.
        /// </summary>
        /// <param name="category">Is set to the data type category, or <c>null</c> if none is known.</param>
        /// <param name="isApplDataType">Is set to <c>True</c>, if returned category is of an ApplicationDataType.</param>
        /// <param name="isImplDataType">Is set to <c>True</c>, if returned category is of an ImplementationDataType.</param>
        private void GetTypeInformation(out string category, out bool isApplDataType, out bool isImplDataType)
        {
            category = null;
            isApplDataType = false;
            isImplDataType = false;
            if (AccessedParameter.Value != null)
            {
                if (AccessedParameter.Value.AutosarParameterIref.Value != null)
                {
                    IAutosarDataPrototype prototype = AccessedParameter.Value.AutosarParameterIref.Value.TargetDataPrototypeRef.Value as IAutosarDataPrototype;
                    category = InstantiationDataDefProps.GetTypeInformationFromPrototype(prototype, out isApplDataType, out isImplDataType);
                }

                if (category == null && AccessedParameter.Value.LocalParameterRef.Value != null)
                {
                    IAutosarDataPrototype prototype = AccessedParameter.Value.LocalParameterRef.Value as IAutosarDataPrototype;
                    category = InstantiationDataDefProps.GetTypeInformationFromPrototype(prototype, out isApplDataType, out isImplDataType);
                }
            }
        }

        private SwDataDefPropsMultiplicity AllZeroMultiplicity()
        {
            GetTypeInformation(out string category, out bool isApplDataType, out bool isImplDataType);
            return SwDataDefPropsMultiplicityHelper.AllZeroMultiplicity(category, isApplDataType, isImplDataType);
        }

        private SwDataDefPropsMultiplicity AllOptionalMultiplicity()
        {
            GetTypeInformation(out string category, out bool isApplDataType, out bool isImplDataType);
            return SwDataDefPropsMultiplicityHelper.AllOptionalMultiplicity(category, isApplDataType, isImplDataType);
        }

        /// <summary>
        /// Gets SwDataDefPropsMultiplicity for element AdditionalNativeTypeQualifier.
        /// </summary>
        public SwDataDefPropsMultiplicity AdditionalNativeTypeQualifierMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Gets SwDataDefPropsMultiplicity for element Annotation.
        /// </summary>
        public SwDataDefPropsMultiplicity AnnotationMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
            }
        }

        /// <summary>
        /// Gets SwDataDefPropsMultiplicity for element BaseType.
        /// </summary>
        public SwDataDefPropsMultiplicity BaseTypeMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Gets SwDataDefPropsMultiplicity for element CompuMethod.
        /// </summary>
        public SwDataDefPropsMultiplicity CompuMethodMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Gets SwDataDefPropsMultiplicity for element DataConstr.
        /// </summary>
        public SwDataDefPropsMultiplicity DataConstrMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Gets SwDataDefPropsMultiplicity for element DisplayFormat.
        /// </summary>
        public SwDataDefPropsMultiplicity DisplayFormatMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Gets SwDataDefPropsMultiplicity for element ImplementationDataType.
        /// </summary>
        public SwDataDefPropsMultiplicity ImplementationDataTypeMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Gets SwDataDefPropsMultiplicity for element InvalidValue.
        /// </summary>
        public SwDataDefPropsMultiplicity InvalidValueMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Gets SwDataDefPropsMultiplicity for element StepSize.
        /// </summary>
        public SwDataDefPropsMultiplicity StepSizeMultiplicity
        {
            get
            {
                GetTypeInformation(out string category, out bool isApplDataType, out bool isImplDataType);
                if (isApplDataType)
                {
                    switch (category)
                    {
                        case "CURVE":
                        case "VALUE":
                        case "ARRAY":
                        case "MAP":
                        case "VAL_BLK":
                        case "COM_AXIS":
                        case "RES_AXIS":
                        case "CUBOID":
                        case "CUBE_4":
                        case "CUBE_5":
                            return new SwDataDefPropsMultiplicity(0, 1);
                        case "BOOLEAN":
                        case "STRING":
                        case "STRUCTURE":
                            return new SwDataDefPropsMultiplicity(0, 0);
                        default:
                            return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                    }
                }
                else if (isImplDataType)
                {
                    return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(category, 0, 0);
                }
                return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
            }
        }

        /// <summary>
        /// Convenience method to check simple multiplicity conditions of property StepSize automatically. This method will
        /// check the expected op0.Multiplicity respectively n.Multiplicity of the element(s) and report it. Additionally
        /// subelements will be checked for correct multiplicity as well.
        /// </summary>
        /// <param name="message">If multiplicity does not match the expected range a proper message, otherwise <c>Null</c>.</param>
        /// <returns>
        /// <c>True</c> in case of correct multiplicities, <c>False</c> in all other cases.
        ///  In case of element creation delayed or problems occurred while 
        /// reading the expected multiplicities the check will fail.
        /// Always existing optional elements will be checked as well.
        /// </returns>
        public bool CheckStepSizeMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckStepSizeMultiplicity(out message, this);
        }

        /// <summary>
        /// Gets SwDataDefPropsMultiplicity for element SwAddrMethod.
        /// </summary>
        public SwDataDefPropsMultiplicity SwAddrMethodMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Gets SwDataDefPropsMultiplicity for element SwAlignment.
        /// </summary>
        public SwDataDefPropsMultiplicity SwAlignmentMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Gets SwDataDefPropsMultiplicity for element SwBitRepresentation.
        /// </summary>
        public SwDataDefPropsMultiplicity SwBitRepresentationMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Gets SwDataDefPropsMultiplicity for element SwCalibrationAccess.
        /// </summary>
        public SwDataDefPropsMultiplicity SwCalibrationAccessMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Gets SwDataDefPropsMultiplicity for element SwCalprmAxisSet.
        /// </summary>
        public SwDataDefPropsMultiplicity SwCalprmAxisSetMultiplicity
        {
            get
            {
                return AllOptionalMultiplicity();
            }
        }

        /// <summary>
        /// Gets SwDataDefPropsMultiplicity for element SwComparisonVariable.
        /// </summary>
        public SwDataDefPropsMultiplicity SwComparisonVariableMultiplicity
        {
            get
            {
                GetTypeInformation(out string category, out bool isApplDataType, out bool isImplDataType);
                if (isApplDataType)
                {
                    switch (category)
                    {
                        case "CURVE":
                        case "MAP":
                        case "CUBOID":
                        case "CUBE_4":
                        case "CUBE_5":
                            return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                        case "VALUE":
                        case "ARRAY":
                        case "STRING":
                        case "VAL_BLK":
                        case "BOOLEAN":
                        case "STRUCTURE":
                        case "COM_AXIS":
                        case "RES_AXIS":
                            return new SwDataDefPropsMultiplicity(0, 0);
                        default:
                            return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                    }
                }
                else if (isImplDataType)
                {
                    return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(category, 0, 0);
                }
                return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
            }
        }

        /// <summary>
        /// Gets SwDataDefPropsMultiplicity for element SwDataDependency.
        /// </summary>
        public SwDataDefPropsMultiplicity SwDataDependencyMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Gets SwDataDefPropsMultiplicity for element SwHostVariable.
        /// </summary>
        public SwDataDefPropsMultiplicity SwHostVariableMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Gets SwDataDefPropsMultiplicity for element SwImplPolicy.
        /// </summary>
        public SwDataDefPropsMultiplicity SwImplPolicyMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Gets SwDataDefPropsMultiplicity for element SwIntendedResolution.
        /// </summary>
        public SwDataDefPropsMultiplicity SwIntendedResolutionMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Gets SwDataDefPropsMultiplicity for element SwInterpolationMethod.
        /// </summary>
        public SwDataDefPropsMultiplicity SwInterpolationMethodMultiplicity
        {
            get
            {
                GetTypeInformation(out string category, out bool isApplDataType, out bool isImplDataType);
                if (isApplDataType)
                {
                    switch (category)
                    {
                        case "VALUE":
                        case "CURVE":
                        case "COM_AXIS":
                        case "RES_AXIS":
                        case "MAP":
                        case "CUBOID":
                        case "CUBE_4":
                        case "CUBE_5":
                            return new SwDataDefPropsMultiplicity(0, 1);
                        case "ARRAY":
                        case "STRING":
                        case "VAL_BLK":
                        case "BOOLEAN":
                        case "STRUCTURE":
                            return new SwDataDefPropsMultiplicity(0, 0);
                        default:
                            return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                    }
                }
                else if (isImplDataType)
                {
                    return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(category, 0, 0);
                }
                return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
            }
        }

        /// <summary>
        /// Gets SwDataDefPropsMultiplicity for element SwIsVirtual.
        /// </summary>
        public SwDataDefPropsMultiplicity SwIsVirtualMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Gets SwDataDefPropsMultiplicity for element SwPointerTargetProps_FunctionPointerSignature.
        /// </summary>
        public SwDataDefPropsMultiplicity SwPointerTargetProps_FunctionPointerSignatureMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
            }
        }

        /// <summary>
        /// Gets SwDataDefPropsMultiplicity for element SwPointerTargetProps_SwDataDefProps.
        /// </summary>
        public SwDataDefPropsMultiplicity SwPointerTargetProps_SwDataDefPropsMultiplicity
        {
            get
            {
                return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
            }
        }

        /// <summary>
        /// Gets SwDataDefPropsMultiplicity for element SwPointerTargetProps.
        /// </summary>
        public SwDataDefPropsMultiplicity SwPointerTargetPropsMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Gets SwDataDefPropsMultiplicity for element SwRecordLayout.
        /// </summary>
        public SwDataDefPropsMultiplicity SwRecordLayoutMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Gets SwDataDefPropsMultiplicity for element SwRefreshTiming.
        /// </summary>
        public SwDataDefPropsMultiplicity SwRefreshTimingMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Gets SwDataDefPropsMultiplicity for element SwTextProps.
        /// </summary>
        public SwDataDefPropsMultiplicity SwTextPropsMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Gets SwDataDefPropsMultiplicity for element SwValueBlockSize.
        /// </summary>
        public SwDataDefPropsMultiplicity SwValueBlockSizeMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Gets SwDataDefPropsMultiplicity for element Unit.
        /// </summary>
        public SwDataDefPropsMultiplicity UnitMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Gets SwDataDefPropsMultiplicity for element ValueAxisDataType.
        /// </summary>
        public SwDataDefPropsMultiplicity ValueAxisDataTypeMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Convenience method to check simple multiplicity conditions of property AdditionalNativeTypeQualifier automatically. This method will
        /// check the expected op0.Multiplicity respectively n.Multiplicity of the element(s) and report it. Additionally
        /// subelements will be checked for correct multiplicity as well.
        /// </summary>
        /// <param name="message">If multiplicity does not match the expected range a proper message, otherwise <c>Null</c>.</param>
        /// <returns>
        /// <c>True</c> in case of correct multiplicities, <c>False</c> in all other cases.
        ///  In case of element creation delayed or problems occurred while 
        /// reading the expected multiplicities the check will fail.
        /// Always existing optional elements will be checked as well.
        /// </returns>
        public bool CheckAdditionalNativeTypeQualifierMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckAdditionalNativeTypeQualifierMultiplicity(out message, this);
        }

        /// <summary>
        /// Convenience method to check simple multiplicity conditions of property Annotation automatically. This method will
        /// check the expected op0.Multiplicity respectively n.Multiplicity of the element(s) and report it. Additionally
        /// subelements will be checked for correct multiplicity as well.
        /// </summary>
        /// <param name="message">If multiplicity does not match the expected range a proper message, otherwise <c>Null</c>.</param>
        /// <returns>
        /// <c>True</c> in case of correct multiplicities, <c>False</c> in all other cases.
        ///  In case of element creation delayed or problems occurred while 
        /// reading the expected multiplicities the check will fail.
        /// Always existing optional elements will be checked as well.
        /// </returns>
        public bool CheckAnnotationMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckAnnotationMultiplicity(out message, this);
        }

        /// <summary>
        /// Convenience method to check simple multiplicity conditions of property BaseType automatically. This method will
        /// check the expected op0.Multiplicity respectively n.Multiplicity of the element(s) and report it. Additionally
        /// subelements will be checked for correct multiplicity as well.
        /// </summary>
        /// <param name="message">If multiplicity does not match the expected range a proper message, otherwise <c>Null</c>.</param>
        /// <returns>
        /// <c>True</c> in case of correct multiplicities, <c>False</c> in all other cases.
        ///  In case of element creation delayed or problems occurred while 
        /// reading the expected multiplicities the check will fail.
        /// Always existing optional elements will be checked as well.
        /// </returns>
        public bool CheckBaseTypeMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckBaseTypeMultiplicity(out message, this);
        }

        /// <summary>
        /// Convenience method to check simple multiplicity conditions of property CompuMethod automatically. This method will
        /// check the expected op0.Multiplicity respectively n.Multiplicity of the element(s) and report it. Additionally
        /// subelements will be checked for correct multiplicity as well.
        /// </summary>
        /// <param name="message">If multiplicity does not match the expected range a proper message, otherwise <c>Null</c>.</param>
        /// <returns>
        /// <c>True</c> in case of correct multiplicities, <c>False</c> in all other cases.
        ///  In case of element creation delayed or problems occurred while 
        /// reading the expected multiplicities the check will fail.
        /// Always existing optional elements will be checked as well.
        /// </returns>
        public bool CheckCompuMethodMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckCompuMethodMultiplicity(out message, this);
        }

        /// <summary>
        /// Convenience method to check simple multiplicity conditions of property DataConstr automatically. This method will
        /// check the expected op0.Multiplicity respectively n.Multiplicity of the element(s) and report it. Additionally
        /// subelements will be checked for correct multiplicity as well.
        /// </summary>
        /// <param name="message">If multiplicity does not match the expected range a proper message, otherwise <c>Null</c>.</param>
        /// <returns>
        /// <c>True</c> in case of correct multiplicities, <c>False</c> in all other cases.
        ///  In case of element creation delayed or problems occurred while 
        /// reading the expected multiplicities the check will fail.
        /// Always existing optional elements will be checked as well.
        /// </returns>
        public bool CheckDataConstrMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckDataConstrMultiplicity(out message, this);
        }

        /// <summary>
        /// Convenience method to check simple multiplicity conditions of property DisplayFormat automatically. This method will
        /// check the expected op0.Multiplicity respectively n.Multiplicity of the element(s) and report it. Additionally
        /// subelements will be checked for correct multiplicity as well.
        /// </summary>
        /// <param name="message">If multiplicity does not match the expected range a proper message, otherwise <c>Null</c>.</param>
        /// <returns>
        /// <c>True</c> in case of correct multiplicities, <c>False</c> in all other cases.
        ///  In case of element creation delayed or problems occurred while 
        /// reading the expected multiplicities the check will fail.
        /// Always existing optional elements will be checked as well.
        /// </returns>
        public bool CheckDisplayFormatMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckDisplayFormatMultiplicity(out message, this);
        }

        /// <summary>
        /// Convenience method to check simple multiplicity conditions of property ImplementationDataType automatically. This method will
        /// check the expected op0.Multiplicity respectively n.Multiplicity of the element(s) and report it. Additionally
        /// subelements will be checked for correct multiplicity as well.
        /// </summary>
        /// <param name="message">If multiplicity does not match the expected range a proper message, otherwise <c>Null</c>.</param>
        /// <returns>
        /// <c>True</c> in case of correct multiplicities, <c>False</c> in all other cases.
        ///  In case of element creation delayed or problems occurred while 
        /// reading the expected multiplicities the check will fail.
        /// Always existing optional elements will be checked as well.
        /// </returns>
        public bool CheckImplementationDataTypeMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckImplementationDataTypeMultiplicity(out message, this);
        }

        /// <summary>
        /// Convenience method to check simple multiplicity conditions of property InvalidValue automatically. This method will
        /// check the expected op0.Multiplicity respectively n.Multiplicity of the element(s) and report it. Additionally
        /// subelements will be checked for correct multiplicity as well.
        /// </summary>
        /// <param name="message">If multiplicity does not match the expected range a proper message, otherwise <c>Null</c>.</param>
        /// <returns>
        /// <c>True</c> in case of correct multiplicities, <c>False</c> in all other cases.
        ///  In case of element creation delayed or problems occurred while 
        /// reading the expected multiplicities the check will fail.
        /// Always existing optional elements will be checked as well.
        /// </returns>
        public bool CheckInvalidValueMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckInvalidValueMultiplicity(out message, this);
        }

        /// <summary>
        /// Convenience method to check simple multiplicity conditions of property SwAddrMethod automatically. This method will
        /// check the expected op0.Multiplicity respectively n.Multiplicity of the element(s) and report it. Additionally
        /// subelements will be checked for correct multiplicity as well.
        /// </summary>
        /// <param name="message">If multiplicity does not match the expected range a proper message, otherwise <c>Null</c>.</param>
        /// <returns>
        /// <c>True</c> in case of correct multiplicities, <c>False</c> in all other cases.
        ///  In case of element creation delayed or problems occurred while 
        /// reading the expected multiplicities the check will fail.
        /// Always existing optional elements will be checked as well.
        /// </returns>
        public bool CheckSwAddrMethodMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwAddrMethodMultiplicity(out message, this);
        }

        /// <summary>
        /// Convenience method to check simple multiplicity conditions of property SwAlignment automatically. This method will
        /// check the expected op0.Multiplicity respectively n.Multiplicity of the element(s) and report it. Additionally
        /// subelements will be checked for correct multiplicity as well.
        /// </summary>
        /// <param name="message">If multiplicity does not match the expected range a proper message, otherwise <c>Null</c>.</param>
        /// <returns>
        /// <c>True</c> in case of correct multiplicities, <c>False</c> in all other cases.
        ///  In case of element creation delayed or problems occurred while 
        /// reading the expected multiplicities the check will fail.
        /// Always existing optional elements will be checked as well.
        /// </returns>
        public bool CheckSwAlignmentMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwAlignmentMultiplicity(out message, this);
        }

        /// <summary>
        /// Convenience method to check simple multiplicity conditions of property SwBitRepresentation automatically. This method will
        /// check the expected op0.Multiplicity respectively n.Multiplicity of the element(s) and report it. Additionally
        /// subelements will be checked for correct multiplicity as well.
        /// </summary>
        /// <param name="message">If multiplicity does not match the expected range a proper message, otherwise <c>Null</c>.</param>
        /// <returns>
        /// <c>True</c> in case of correct multiplicities, <c>False</c> in all other cases.
        ///  In case of element creation delayed or problems occurred while 
        /// reading the expected multiplicities the check will fail.
        /// Always existing optional elements will be checked as well.
        /// </returns>
        public bool CheckSwBitRepresentationMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwBitRepresentationMultiplicity(out message, this);
        }

        /// <summary>
        /// Convenience method to check simple multiplicity conditions of property SwCalibrationAccess automatically. This method will
        /// check the expected op0.Multiplicity respectively n.Multiplicity of the element(s) and report it. Additionally
        /// subelements will be checked for correct multiplicity as well.
        /// </summary>
        /// <param name="message">If multiplicity does not match the expected range a proper message, otherwise <c>Null</c>.</param>
        /// <returns>
        /// <c>True</c> in case of correct multiplicities, <c>False</c> in all other cases.
        ///  In case of element creation delayed or problems occurred while 
        /// reading the expected multiplicities the check will fail.
        /// Always existing optional elements will be checked as well.
        /// </returns>
        public bool CheckSwCalibrationAccessMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwCalibrationAccessMultiplicity(out message, this);
        }

        /// <summary>
        /// Convenience method to check simple multiplicity conditions of property SwCalprmAxisSet automatically. This method will
        /// check the expected op0.Multiplicity respectively n.Multiplicity of the element(s) and report it. Additionally
        /// subelements will be checked for correct multiplicity as well.
        /// </summary>
        /// <param name="message">If multiplicity does not match the expected range a proper message, otherwise <c>Null</c>.</param>
        /// <returns>
        /// <c>True</c> in case of correct multiplicities, <c>False</c> in all other cases.
        ///  In case of element creation delayed or problems occurred while 
        /// reading the expected multiplicities the check will fail.
        /// Always existing optional elements will be checked as well.
        /// </returns>
        public bool CheckSwCalprmAxisSetMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwCalprmAxisSetMultiplicity(out message, this);
        }

        /// <summary>
        /// Convenience method to check simple multiplicity conditions of property SwComparisonVariable automatically. This method will
        /// check the expected op0.Multiplicity respectively n.Multiplicity of the element(s) and report it. Additionally
        /// subelements will be checked for correct multiplicity as well.
        /// </summary>
        /// <param name="message">If multiplicity does not match the expected range a proper message, otherwise <c>Null</c>.</param>
        /// <returns>
        /// <c>True</c> in case of correct multiplicities, <c>False</c> in all other cases.
        ///  In case of element creation delayed or problems occurred while 
        /// reading the expected multiplicities the check will fail.
        /// Always existing optional elements will be checked as well.
        /// </returns>
        public bool CheckSwComparisonVariableMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwComparisonVariableMultiplicity(out message, this);
        }

        /// <summary>
        /// Convenience method to check simple multiplicity conditions of property SwDataDependency automatically. This method will
        /// check the expected op0.Multiplicity respectively n.Multiplicity of the element(s) and report it. Additionally
        /// subelements will be checked for correct multiplicity as well.
        /// </summary>
        /// <param name="message">If multiplicity does not match the expected range a proper message, otherwise <c>Null</c>.</param>
        /// <returns>
        /// <c>True</c> in case of correct multiplicities, <c>False</c> in all other cases.
        ///  In case of element creation delayed or problems occurred while 
        /// reading the expected multiplicities the check will fail.
        /// Always existing optional elements will be checked as well.
        /// </returns>
        public bool CheckSwDataDependencyMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwDataDependencyMultiplicity(out message, this);
        }

        /// <summary>
        /// Convenience method to check simple multiplicity conditions of property SwHostVariable automatically. This method will
        /// check the expected op0.Multiplicity respectively n.Multiplicity of the element(s) and report it. Additionally
        /// subelements will be checked for correct multiplicity as well.
        /// </summary>
        /// <param name="message">If multiplicity does not match the expected range a proper message, otherwise <c>Null</c>.</param>
        /// <returns>
        /// <c>True</c> in case of correct multiplicities, <c>False</c> in all other cases.
        ///  In case of element creation delayed or problems occurred while 
        /// reading the expected multiplicities the check will fail.
        /// Always existing optional elements will be checked as well.
        /// </returns>
        public bool CheckSwHostVariableMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwHostVariableMultiplicity(out message, this);
        }

        /// <summary>
        /// Convenience method to check simple multiplicity conditions of property SwImplPolicy automatically. This method will
        /// check the expected op0.Multiplicity respectively n.Multiplicity of the element(s) and report it. Additionally
        /// subelements will be checked for correct multiplicity as well.
        /// </summary>
        /// <param name="message">If multiplicity does not match the expected range a proper message, otherwise <c>Null</c>.</param>
        /// <returns>
        /// <c>True</c> in case of correct multiplicities, <c>False</c> in all other cases.
        ///  In case of element creation delayed or problems occurred while 
        /// reading the expected multiplicities the check will fail.
        /// Always existing optional elements will be checked as well.
        /// </returns>
        public bool CheckSwImplPolicyMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwImplPolicyMultiplicity(out message, this);
        }

        /// <summary>
        /// Convenience method to check simple multiplicity conditions of property SwIntendedResolution automatically. This method will
        /// check the expected op0.Multiplicity respectively n.Multiplicity of the element(s) and report it. Additionally
        /// subelements will be checked for correct multiplicity as well.
        /// </summary>
        /// <param name="message">If multiplicity does not match the expected range a proper message, otherwise <c>Null</c>.</param>
        /// <returns>
        /// <c>True</c> in case of correct multiplicities, <c>False</c> in all other cases.
        ///  In case of element creation delayed or problems occurred while 
        /// reading the expected multiplicities the check will fail.
        /// Always existing optional elements will be checked as well.
        /// </returns>
        public bool CheckSwIntendedResolutionMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwIntendedResolutionMultiplicity(out message, this);
        }

        /// <summary>
        /// Convenience method to check simple multiplicity conditions of property SwInterpolationMethod automatically. This method will
        /// check the expected op0.Multiplicity respectively n.Multiplicity of the element(s) and report it. Additionally
        /// subelements will be checked for correct multiplicity as well.
        /// </summary>
        /// <param name="message">If multiplicity does not match the expected range a proper message, otherwise <c>Null</c>.</param>
        /// <returns>
        /// <c>True</c> in case of correct multiplicities, <c>False</c> in all other cases.
        ///  In case of element creation delayed or problems occurred while 
        /// reading the expected multiplicities the check will fail.
        /// Always existing optional elements will be checked as well.
        /// </returns>
        public bool CheckSwInterpolationMethodMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwInterpolationMethodMultiplicity(out message, this);
        }

        /// <summary>
        /// Convenience method to check simple multiplicity conditions of property SwIsVirtual automatically. This method will
        /// check the expected op0.Multiplicity respectively n.Multiplicity of the element(s) and report it. Additionally
        /// subelements will be checked for correct multiplicity as well.
        /// </summary>
        /// <param name="message">If multiplicity does not match the expected range a proper message, otherwise <c>Null</c>.</param>
        /// <returns>
        /// <c>True</c> in case of correct multiplicities, <c>False</c> in all other cases.
        ///  In case of element creation delayed or problems occurred while 
        /// reading the expected multiplicities the check will fail.
        /// Always existing optional elements will be checked as well.
        /// </returns>
        public bool CheckSwIsVirtualMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwIsVirtualMultiplicity(out message, this);
        }

        /// <summary>
        /// Convenience method to check simple multiplicity conditions of property SwPointerTargetProps automatically. This method will
        /// check the expected op0.Multiplicity respectively n.Multiplicity of the element(s) and report it. Additionally
        /// subelements will be checked for correct multiplicity as well.
        /// </summary>
        /// <param name="message">If multiplicity does not match the expected range a proper message, otherwise <c>Null</c>.</param>
        /// <returns>
        /// <c>True</c> in case of correct multiplicities, <c>False</c> in all other cases.
        ///  In case of element creation delayed or problems occurred while 
        /// reading the expected multiplicities the check will fail.
        /// Always existing optional elements will be checked as well.
        /// </returns>
        public bool CheckSwPointerTargetPropsMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetPropsMultiplicity(out message, this);
        }

        /// <summary>
        /// Convenience method to check simple multiplicity conditions of property SwPointerTargetProps_SwDataDefProps automatically. This method will
        /// check the expected op0.Multiplicity respectively n.Multiplicity of the element(s) and report it. Additionally
        /// subelements will be checked for correct multiplicity as well.
        /// </summary>
        /// <param name="message">If multiplicity does not match the expected range a proper message, otherwise <c>Null</c>.</param>
        /// <returns>
        /// <c>True</c> in case of correct multiplicities, <c>False</c> in all other cases.
        ///  In case of element creation delayed or problems occurred while 
        /// reading the expected multiplicities the check will fail.
        /// Always existing optional elements will be checked as well.
        /// </returns>
        public bool CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out message, this);
        }

        /// <summary>
        /// Convenience method to check simple multiplicity conditions of property SwPointerTargetProps_FunctionPointerSignature automatically. This method will
        /// check the expected op0.Multiplicity respectively n.Multiplicity of the element(s) and report it. Additionally
        /// subelements will be checked for correct multiplicity as well.
        /// </summary>
        /// <param name="message">If multiplicity does not match the expected range a proper message, otherwise <c>Null</c>.</param>
        /// <returns>
        /// <c>True</c> in case of correct multiplicities, <c>False</c> in all other cases.
        ///  In case of element creation delayed or problems occurred while 
        /// reading the expected multiplicities the check will fail.
        /// Always existing optional elements will be checked as well.
        /// </returns>
        public bool CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out message, this);
        }

        /// <summary>
        /// Convenience method to check simple multiplicity conditions of property SwRecordLayout automatically. This method will
        /// check the expected op0.Multiplicity respectively n.Multiplicity of the element(s) and report it. Additionally
        /// subelements will be checked for correct multiplicity as well.
        /// </summary>
        /// <param name="message">If multiplicity does not match the expected range a proper message, otherwise <c>Null</c>.</param>
        /// <returns>
        /// <c>True</c> in case of correct multiplicities, <c>False</c> in all other cases.
        ///  In case of element creation delayed or problems occurred while 
        /// reading the expected multiplicities the check will fail.
        /// Always existing optional elements will be checked as well.
        /// </returns>
        public bool CheckSwRecordLayoutMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwRecordLayoutMultiplicity(out message, this);
        }

        /// <summary>
        /// Convenience method to check simple multiplicity conditions of property SwRefreshTiming automatically. This method will
        /// check the expected op0.Multiplicity respectively n.Multiplicity of the element(s) and report it. Additionally
        /// subelements will be checked for correct multiplicity as well.
        /// </summary>
        /// <param name="message">If multiplicity does not match the expected range a proper message, otherwise <c>Null</c>.</param>
        /// <returns>
        /// <c>True</c> in case of correct multiplicities, <c>False</c> in all other cases.
        ///  In case of element creation delayed or problems occurred while 
        /// reading the expected multiplicities the check will fail.
        /// Always existing optional elements will be checked as well.
        /// </returns>
        public bool CheckSwRefreshTimingMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwRefreshTimingMultiplicity(out message, this);
        }

        /// <summary>
        /// Convenience method to check simple multiplicity conditions of property SwTextProps automatically. This method will
        /// check the expected op0.Multiplicity respectively n.Multiplicity of the element(s) and report it. Additionally
        /// subelements will be checked for correct multiplicity as well.
        /// </summary>
        /// <param name="message">If multiplicity does not match the expected range a proper message, otherwise <c>Null</c>.</param>
        /// <returns>
        /// <c>True</c> in case of correct multiplicities, <c>False</c> in all other cases.
        ///  In case of element creation delayed or problems occurred while 
        /// reading the expected multiplicities the check will fail.
        /// Always existing optional elements will be checked as well.
        /// </returns>
        public bool CheckSwTextPropsMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwTextPropsMultiplicity(out message, this);
        }

        /// <summary>
        /// Convenience method to check simple multiplicity conditions of property SwValueBlockSize automatically. This method will
        /// check the expected op0.Multiplicity respectively n.Multiplicity of the element(s) and report it. Additionally
        /// subelements will be checked for correct multiplicity as well.
        /// </summary>
        /// <param name="message">If multiplicity does not match the expected range a proper message, otherwise <c>Null</c>.</param>
        /// <returns>
        /// <c>True</c> in case of correct multiplicities, <c>False</c> in all other cases.
        ///  In case of element creation delayed or problems occurred while 
        /// reading the expected multiplicities the check will fail.
        /// Always existing optional elements will be checked as well.
        /// </returns>
        public bool CheckSwValueBlockSizeMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckSwValueBlockSizeMultiplicity(out message, this);
        }

        /// <summary>
        /// Convenience method to check simple multiplicity conditions of property Unit automatically. This method will
        /// check the expected op0.Multiplicity respectively n.Multiplicity of the element(s) and report it. Additionally
        /// subelements will be checked for correct multiplicity as well.
        /// </summary>
        /// <param name="message">If multiplicity does not match the expected range a proper message, otherwise <c>Null</c>.</param>
        /// <returns>
        /// <c>True</c> in case of correct multiplicities, <c>False</c> in all other cases.
        ///  In case of element creation delayed or problems occurred while 
        /// reading the expected multiplicities the check will fail.
        /// Always existing optional elements will be checked as well.
        /// </returns>
        public bool CheckUnitMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckUnitMultiplicity(out message, this);
        }

        /// <summary>
        /// Convenience method to check simple multiplicity conditions of property ValueAxisDataType automatically. This method will
        /// check the expected op0.Multiplicity respectively n.Multiplicity of the element(s) and report it. Additionally
        /// subelements will be checked for correct multiplicity as well.
        /// </summary>
        /// <param name="message">If multiplicity does not match the expected range a proper message, otherwise <c>Null</c>.</param>
        /// <returns>
        /// <c>True</c> in case of correct multiplicities, <c>False</c> in all other cases.
        ///  In case of element creation delayed or problems occurred while 
        /// reading the expected multiplicities the check will fail.
        /// Always existing optional elements will be checked as well.
        /// </returns>
        public bool CheckValueAxisDataTypeMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsMultiplicityChecks.CheckValueAxisDataTypeMultiplicity(out message, this);
        }

        /// <summary>
        /// Adds all SwDataDefProps element of this class to the DataDefProps container.
        /// </summary>
        /// <param name="value">The DataDefProps container.</param>
        public void AddSwDataDefPropsToContainer(ISwDataDefPropsHelper value)
        {
            var swDataDefProps = GetSwDataDefProps();
            if (swDataDefProps == null)
                return;

            value.Annotations.AddRange(swDataDefProps.Annotations);

            if (swDataDefProps.DataConstrRef.Value != null)
            {
                value.DataConstrRef = swDataDefProps.DataConstrRef.Value;
            }

            if (!string.IsNullOrEmpty(swDataDefProps.DisplayFormat.Value))
            {
                value.DisplayFormat = swDataDefProps.DisplayFormat.Value;
            }

            if (swDataDefProps.StepSize.Value != null && this.StepSizeMultiplicity.Max > 0)
            {
                value.StepSize = swDataDefProps.StepSize.Value;
            }

            if (swDataDefProps.SwAddrMethodRef.Value != null)
            {
                value.SwAddrMethodRef = swDataDefProps.SwAddrMethodRef.Value;
            }

            if (swDataDefProps.SwAlignment.Value.HasValue)
            {
                value.SwAlignment = swDataDefProps.SwAlignment.Value;
            }

            if (swDataDefProps.SwCalibrationAccess.Value != SwCalibrationAccessEnum.NULL)
            {
                value.SwCalibrationAccess = swDataDefProps.SwCalibrationAccess.Value;
            }

            value.SwDataDependency = swDataDefProps.SwDataDependency.Value;

            if (value.SwImplPolicy == SwImplPolicyEnum.NULL && swDataDefProps.SwImplPolicy.Value != SwImplPolicyEnum.NULL)
            {
                value.SwImplPolicy = swDataDefProps.SwImplPolicy.Value;
            }

            if (swDataDefProps.SwInterpolationMethod.Value != null)
            {
                value.SwInterpolationMethod = swDataDefProps.SwInterpolationMethod.Value;
            }

            value.SwIsVirtual = swDataDefProps.SwIsVirtual.Value;

            if (swDataDefProps.SwRefreshTiming.Value != null)
            {
                value.SwRefreshTiming = swDataDefProps.SwRefreshTiming.Value;
            }
        }

        /// <inheritdoc />
        public RawMessage GetCleanUpReason()
        {
            if (AccessedParameter.Value == null)
                return SoftwareSystemsMessages.CleanUpReasonPropertyNotSetMessage("AccessedParameter");

            if (AccessedParameter.Value.AutosarParameterIref.Value == null && AccessedParameter.Value.LocalParameterRef.Value == null)
                return SoftwareSystemsMessages.CleanUpReasonReferenceNotSetMessage("AccessedParameter.AutosarParameterIref/LocalParameterRef");
            if (AccessedParameter.Value.AutosarParameterIref.Value != null)
            {
                if (AccessedParameter.Value.AutosarParameterIref.Value.PortPrototypeRef.Value == null)
                    return SoftwareSystemsMessages.CleanUpReasonReferenceNotSetMessage("AccessedParameter.AutosarParameterIref.PortPrototypeRef");
                if (AccessedParameter.Value.AutosarParameterIref.Value.TargetDataPrototypeRef.Value == null)
                    return SoftwareSystemsMessages.CleanUpReasonReferenceNotSetMessage("AccessedParameter.AutosarParameterIref.TargetDataPrototypeRef");
            }
            return null;
        }

        //--- Splitting, copying and XML serialization ---

        public override IEnumerable<ISplittable> GetSplittables()
        {
            if (!IsSplitable)
                yield break;

            foreach (ISplittable splittable in base.GetSplittables())
                yield return splittable;

            if (SwDataDefProps.Value != null)
                yield return SwDataDefProps.Value;
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ParameterAccess(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement element;
            if ((element = node.Element(node.Name.Namespace + "ACCESSED-PARAMETER")) != null)
            {
                if (AccessedParameter.Value == null)
                    AccessedParameter.SetNew(false);
                ((ARObject)AccessedParameter.Value).ReadFromXml(element, ref atElement, protocol, true);
            }
            else if (clearNonSplits && AccessedParameter.Value != null)
            {
                AccessedParameter.Clear();
            }

            if ((element = node.Element(node.Name.Namespace + "SW-DATA-DEF-PROPS")) != null)
            {
                string previousSplitKey = SwDataDefProps.Value?.SplitKey();
                if (SwDataDefProps.Value == null)
                    SwDataDefProps.SetNew(false);
                ((ARObject)SwDataDefProps.Value).ReadFromXml(element, ref atElement, protocol, true);
                protocol.ReportSinglePropertyMultiplicity(previousSplitKey, (ISplitCarrier)SwDataDefProps.Value, SwDataDefProps.PropertyName);
            }
            else if (protocol.ImportMode() || !IsSplitable)
            {
                if (SwDataDefProps.Value != null)
                    SwDataDefProps.Clear();
            }

            if ((element = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
            {
                if (VariationPoint.Value == null)
                    VariationPoint.SetNew(false);
                ((ARObject)VariationPoint.Value).ReadFromXml(element, ref atElement, protocol, true);
            }
            else if (clearNonSplits && VariationPoint.Value != null)
            {
                VariationPoint.Clear();
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (AccessedParameter.Value != null)
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(AccessedParameter))
                {
                    writer.WriteStartElement("ACCESSED-PARAMETER");
                    AccessedParameter.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (SwDataDefProps.Value != null)
            {
                if (!IsSplitable || autosarProjectFile == null || SwDataDefProps.Value.BelongsToAutosarProjectFile(autosarProjectFile))
                {
                    writer.WriteStartElement("SW-DATA-DEF-PROPS");
                    SwDataDefProps.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (VariationPoint.Value != null)
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(VariationPoint))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
                if (!this.autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    this.autosarProjectFileRefsDescriptor.Initialize(this,
                                                                     AutosarProjectFileRefsStatic,
                                                                     true,
                                                                     null,
                                                                     null,
                                                                     null);
                }

                return autosarProjectFileRefsDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get { return ParameterAccessStatic.AutosarProjectFileRefs ??
                         (ParameterAccessStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs")); }
        }

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get { return ParameterAccessStatic.ActiveSplitCarrierRef ??
                         (ParameterAccessStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef")); }
        }

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!this.mainSplitCarrierRefDescriptor.IsInitialized)
                {
                    this.mainSplitCarrierRefDescriptor.Initialize(this,
                                                                  MainSplitCarrierRefStatic,
                                                                  false,
                                                                  false,
                                                                  null,
                                                                  base.CheckSetMainSplitCarrierRef);
                }

                return mainSplitCarrierRefDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get { return ParameterAccessStatic.MainSplitCarrierRef ??
                         (ParameterAccessStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef")); }
        }

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get { return ParameterAccessStatic.ReadableSplitKey ??
                         (ParameterAccessStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey")); }
        }

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this,
                                                                                 CollectableElement.UniqueAutosarProjectFileAssignmentStatic,
                                                                                 () => HasUniqueAutosarProjectFile(),
                                                                                 false,
                                                                                 null);
                }

                return uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            get { return CollectableElementStatic.UniqueAutosarProjectFileAssignment ??
                         (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment")); }
        }

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if (AutosarProjectFileRefs.Any() || !IsSplitable)
                return AutosarProjectFileRefs;
            return base.GetAutosarProjectFileRefs();
        }

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
        }

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return GetAutosarProjectFileRefs().Contains(file);
        }

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly((ISplittable)this, target);
        }

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile(this, target, null, default(Guid));
        }

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier
        {
            get { return Owner as ISplitCarrier; }
        }

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            AutosarProjectFileRefs.Add(target);
        }

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            AutosarProjectFileRefs.Remove(target);
        }

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return AutosarProjectFileRefs;
        }

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (IsSplitable)
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
        }

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach (IAutosarProjectFile file in GetAutosarProjectFileRefs())
                file.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            base.DeleteElement();
        }

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            AutosarProjectFileRefs.Clear();
        }

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            if (Owner != null && IsSplitable)
                Splittables.StoreForMove(this);
            return base.TrySetOwner(value);
        }

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (IsSplitable)
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(AccessedParameter))
                AccessedParameter.Clear();
            if (!splitKeyList.Contains(VariationPoint))
                VariationPoint.Clear();
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
                return true;

            return !splitKeyList.Contains("ACCESSED-PARAMETER") && node.Element(node.Name.Namespace + "ACCESSED-PARAMETER") != null
                || !splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
                return true;

            return !splitKeyList.Contains(AccessedParameter) && AccessedParameter.Value != null
                || !splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null;
        }

        public override bool IsSplitable
        {
            get { return Owner != null && ((BaseElement)Owner).IsSplitable; }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
            splitKeyList.Add(VariationPoint);
        }

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string splitKey = string.Empty;
            string shortName = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!string.IsNullOrEmpty(shortName))
                splitKey = shortName;

            string shortLabel = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!string.IsNullOrEmpty(shortLabel))
                splitKey = splitKey + "," + shortLabel;

            return splitKey;
        }

        public override string SplitKey()
        {
            string splitKey = string.Empty;
            string shortName = ShortName.Value;
            if (!string.IsNullOrEmpty(shortName))
                splitKey = shortName;

            string shortLabel = VariationPoint.Value?.ShortLabel.Value;
            if (!string.IsNullOrEmpty(shortLabel))
                splitKey = splitKey + "," + shortLabel;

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
                descriptors.Add(VariationPoint.Value.ShortLabel);
            return descriptors;
        }
    }
}

#pragma warning restore 1591 // Restore warning CS1591

/*<codegenerator>P</codegenerator>*/
