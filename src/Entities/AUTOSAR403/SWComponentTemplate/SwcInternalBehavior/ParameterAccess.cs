using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap;
using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary;
using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.Mappings;
using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ServiceNeeds;
using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.Units;
using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.Units.CompuMethods;
using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.Units.CompuMethods.CompuConsts;
using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.Units.CompuMethods.Contents;
using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.Units.CompuMethods.Contents.Largest;
using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.Units.CompuMethods.Contents.Smallest;
using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.Units.PhysUnits;
using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ValueBlocks;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.FlatMap;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.RFieldValueClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Compositions;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Compositions.ComponentsComposition;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.DiagnosticExtract;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.DiagnosticExtract.NumericalAggregate;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.DiagnosticExtract.TextualAggregate;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Events;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Generics;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.InputOutputNotification;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Interfaces;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Interfaces.IClientServerInterface;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Interfaces.IClientServerInterface.ClientServerOperation;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Interfaces.IInterNotificationInterface;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Interfaces.IModeSwitchInterface;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Interfaces.ParameterInterface;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Interfaces.SenderReceiverInterfaceT;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Interfaces.TriggerInterface;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.ModeDeclaration;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.ModeDeclaration.ModeDeclarationGroupPrototype;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvData;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Ports;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Ports.PortPrototypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Ports.PortPrototypes.PortPrototypeBlueprint;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Records;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    [ContextID(101, 700, 294)]
    [global::Telerik.OpenAccess.PersistentAttribute()]
    public class ParameterAccess : Identifiable, IParameterAccess
    {
        private AutosarParameterRef accessedParameter;
        private ICreateablePropertyDescriptor<IAutosarParameterRef> accessedParameterDescriptor;
        private DataDictionary.SwDataDefProps swDataDefProps;
        private ICreateablePropertyDescriptor<ISwDataDefProps> swDataDefPropsDescriptor;
        private GenericStructure.VariantHandling.VariationPoint variationPoint;
        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;

        /// <summary>
        /// Only ORM purposes
        /// </summary>
        [Obsolete("Only ORM purposes", false)]
        protected ParameterAccess()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <autogenerated summary="adding constructor" />
        public ParameterAccess(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {

        }

        /// <summary>
        /// Gets the default name for newly created elements. This name will automatically be made
        /// unique when a new instance of this class is added to its parent.
        /// </summary>
        private static string DefaultName
        {
            get
            {
                string defaultName = "ParameterAccess";
                return defaultName;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <autogenerated summary="adding constructor" />
        public ParameterAccess(string name, BaseElement owner)
            : base(name, owner)
        {

        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        protected ParameterAccess(ParameterAccess source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {

        }

        // SIGNATURE CheckAllMultiplicities >>
        
        /// <summary>
        /// Checks all multiplicities of the elements contained within <seealso cref="SwDataDefProps" />. Additionally a 
        /// hierarchical check along the dataprototype's type is performed (if applicable).
        /// </summary>
        /// <returns>Every multiplicity violating message together with the object which violates it</returns>
        public IEnumerable<RawMessage> CheckAllMultiplicities()
        {
            return SoftwareSystemHelper.SwDataDefPropsHelper.CheckAllMultiplicities(this);
        }

        /// <summary>
        /// Fixes all multiplicities of the elements contained in swDataDefProps as well as all child
        /// elements.
        /// </summary>
        /// <returns>The result of every check in the sub hierarchy.</returns>
        public ElementCheckResult FixActiveMultiplicities()
        {
            return SoftwareSystemHelper.SwDataDefPropsHelper.FixMultiplicities(GetSwDataDefProps());
        }

        /// <summary>
        /// Returns the data defintion properties conditional.
        /// </summary>
        public ISwDataDefPropsConditional GetSwDataDefProps()
        {
            if (SwDataDefProps.Value == null)
            {
                return null;
            }
            return SwDataDefProps.Value.GetConditional();
        }

        /// <summary>
        /// Returns the existing or creates and returns new prop conditional of KD.
        /// </summary>
        public ISwDataDefPropsConditional CreateOrGetSwDataDefProps()
        {
            if (SwDataDefProps.Value == null)
            {
                return this.SwDataDefProps.SetNew().SwDataDefPropsVariants.AddNew();
            }
            return SwDataDefProps.Value.GetOrCreateDefault();
        }

        /// <summary>
        /// Determine the category of this instantiation element.
        /// </summary>
        public override string GetCategory()
        {
            string category;
            bool isApplDataType, isImplDataType;
            GetTypeInformation(out category, out isApplDataType, out isImplDataType);
            return category;
        }

        /// <summary>
        /// Retrieves the type information for the specified data. Retrieval is performed
        /// by a best effort approach.
        /// </summary>
        private void GetTypeInformation(out string category, out bool isApplDataType,
                                        out bool isImplDataType)
        {
            category = null;
            isApplDataType = false;
            isImplDataType = false;
            // try to determine the category derived from types
            if (AccessedParameter.Value != null)
            {
                if (AccessedParameter.Value.AutosarParameterIref.Value != null)
                {
                    // use to the prototype one refers to
                    IAutosarDataPrototype cprot =
                        AccessedParameter.Value.AutosarParameterIref.Value.TargetDataPrototypeRef.Value as IAutosarDataPrototype;

                    category = InstantiationDataDefProps.GetTypeInformationFromPrototype(cprot, out isApplDataType, out isImplDataType);
                }
                if (category == null)
                {
                    if (AccessedParameter.Value.LocalParameterRef.Value != null)
                    {
                        // use to the prototype one refers to
                        IAutosarDataPrototype cprot =
                            AccessedParameter.Value.LocalParameterRef.Value as IAutosarDataPrototype;

                        category = InstantiationDataDefProps.GetTypeInformationFromPrototype(cprot, out isApplDataType, out isImplDataType);
                    }
                }
            }
        }

        /// <summary>
        /// Returns multiplicity for attribute ligt to use when all attributes are zero.
        /// </summary>
        private Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity AllZeroMultiplicity()
        {
            string category;
            bool isApplDataType, isImplDataType;
            GetTypeInformation(out category, out isApplDataType, out isImplDataType);

            return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.AllZeroMultiplicity(category, isApplDataType, isImplDataType);
        }

        /// <summary>
        /// Returns multiplicity for attribute ligt to use when all attributes are optional.
        /// </summary>
        private Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity AllOptionalMultiplicity()
        {
            string category;
            bool isApplDataType, isImplDataType;
            GetTypeInformation(out category, out isApplDataType, out isImplDataType);

            return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.AllOptionalMultiplicity(category, isApplDataType, isImplDataType);
        }

        /// <summary>
        /// Provides the multiplicity for the attribute <see cref="SwDataDefProps.AdditionalNativeTypeQualifier"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity AdditionalNativeTypeQualifierMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Provides the multiplicity for the attribute <see cref="SwDataDefProps.Annotation"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity AnnotationMultiplicity
        {
            get
            {
                return AllOptionalMultiplicity();
            }
        }

        /// <summary>
        /// Provides the multiplicity for the attribute <see cref="SwDataDefProps.BaseType"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity BaseTypeMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Provides the multiplicity for the attribute <see cref="SwDataDefProps.CompuMethod"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity CompuMethodMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Provides the multiplicity for the attribute <see cref="SwDataDefProps.DataConstr"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity DataConstrMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Provides the multiplicity for the attribute <see cref="SwDataDefProps.DisplayFormat"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity DisplayFormatMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Provides the multiplicity for the attribute <see cref="SwDataDefProps.ImplementationDataType"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity ImplementationDataTypeMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Provides the multiplicity for the attribute <see cref="SwDataDefProps.InvalidValue"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity InvalidValueMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Provides the multiplicity for the attribute <see cref="SwDataDefProps.McFunction"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity McFunctionMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Provides the multiplicity for the attribute <see cref="SwDataDefProps.SwAddrMethod"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity SwAddrMethodMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Provides the multiplicity for the attribute <see cref="SwDataDefProps.SwAlignment"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity SwAlignmentMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Provides the multiplicity for the attribute <see cref="SwDataDefProps.SwBitRepresentation"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity SwBitRepresentationMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Provides the multiplicity for the attribute <see cref="SwDataDefProps.SwCalibrationAccess"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity SwCalibrationAccessMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Provides the multiplicity for the attribute <see cref="SwDataDefProps.SwCalprmAxisSet"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity SwCalprmAxisSetMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Provides the multiplicity for the attribute <see cref="SwDataDefProps.SwComparisonVariable"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity SwComparisonVariableMultiplicity
        {
            get
            {
                string category;
                bool isApplDataType, isImplDataType;
                GetTypeInformation(out category, out isApplDataType, out isImplDataType);
                // special case:
                if (isApplDataType)
                {
                    switch (category)
                    {
                        case "CURVE":
                        case "MAP":
                            return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                        case "VALUE":
                        case "VAL_BLK":
                        case "STRUCTURE":
                        case "ARRAY":
                        case "STRING":
                        case "BOOLEAN":
                        case "COM_AXIS":
                        case "RES_AXIS":
                            return new SwDataDefPropsMultiplicity(0, 0);
                        default:
                            return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                    }
                }
                else if (isImplDataType)
                {
                    return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(category, 0, 0);
                }
                else
                {
                    return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }
            }
        }

        /// <summary>
        /// Provides the multiplicity for the attribute <see cref="SwDataDefProps.SwDataDependency"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity SwDataDependencyMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Provides the multiplicity for the attribute <see cref="SwDataDefProps.SwHostVariable"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity SwHostVariableMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Provides the multiplicity for the attribute <see cref="SwDataDefProps.SwImplPolicy"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity SwImplPolicyMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Provides the multiplicity for the attribute <see cref="SwDataDefProps.SwIntendedResolution"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity SwIntendedResolutionMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Provides the multiplicity for the attribute <see cref="SwDataDefProps.SwInterpolationMethod"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity SwInterpolationMethodMultiplicity
        {
            get
            {
                string category;
                bool isApplDataType, isImplDataType;
                GetTypeInformation(out category, out isApplDataType, out isImplDataType);
                // special case:
                if (isApplDataType)
                {
                    switch (category)
                    {
                        case "CURVE":
                        case "MAP":
                        case "VALUE":
                        case "RES_AXIS":
                        case "COM_AXIS":
                            return new SwDataDefPropsMultiplicity(0, 1);
                        case "VAL_BLK":
                        case "STRUCTURE":
                        case "ARRAY":
                        case "STRING":
                        case "BOOLEAN":
                            return new SwDataDefPropsMultiplicity(0, 0);
                        default:
                            return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                    }
                }
                else if (isImplDataType)
                {
                    return Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(category, 0, 0);
                }
                else
                {
                    return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
                }
            }
        }

        /// <summary>
        /// Provides the multiplicity for the attribute <see cref="SwDataDefProps.SwIsVirtual"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity SwIsVirtualMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Provides the multiplicity for the attribute <see cref="SwDataDefProps.SwPointerTargetProps_FunctionPointerSignature"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity SwPointerTargetProps_FunctionPointerSignatureMultiplicity
        {
            get
            {
                return SwPointerTargetPropsMultiplicity;
            }
        }

        /// <summary>
        /// Provides the multiplicity for the attribute <see cref="SwDataDefProps.SwPointerTargetProps_SwDataDefProps"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity SwPointerTargetProps_SwDataDefPropsMultiplicity
        {
            get
            {
                return SwPointerTargetPropsMultiplicity;
            }
        }

        /// <summary>
        /// Provides the multiplicity for the attribute <see cref="SwDataDefProps.SwPointerTargetProps"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity SwPointerTargetPropsMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Provides the multiplicity for the attribute <see cref="SwDataDefProps.SwRecordLayout"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity SwRecordLayoutMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Provides the multiplicity for the attribute <see cref="SwDataDefProps.SwRefreshTiming"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity SwRefreshTimingMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Provides the multiplicity for the attribute <see cref="SwDataDefProps.SwTextProps"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity SwTextPropsMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Provides the multiplicity for the attribute <see cref="SwDataDefProps.SwValueBlockSize"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity SwValueBlockSizeMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Provides the multiplicity for the attribute <see cref="SwDataDefProps.Unit"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity UnitMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Provides the multiplicity for the attribute <see cref="SwDataDefProps.ValueAxisDataType"/>.
        /// </summary>
        public SwDataDefPropsMultiplicity ValueAxisDataTypeMultiplicity
        {
            get
            {
                return AllZeroMultiplicity();
            }
        }

        /// <summary>
        /// Checks multiplicity for property <see cref="SwDataDefProps.AdditionalNativeTypeQualifier"/>.
        /// </summary>
        /// <param name="message">
        /// Message containing information about the violation.
        /// </param>
        /// <returns>
        /// True, if the property is within multiplicities, otherwise false.
        /// </returns>
        public bool CheckAdditionalNativeTypeQualifierMultiplicity(out RawMessage message)
        {
            return SoftwareSystemHelper.SwDataDefPropsHelper.CheckAdditionalNativeTypeQualifierMultiplicity(out message, this);
        }

        /// <summary>
        /// Checks multiplicity for property <see cref="SwDataDefProps.Annotation"/>.
        /// </summary>
        /// <param name="message">
        /// Message containing information about the violation.
        /// </param>
        /// <returns>
        /// True, if the property is within multiplicities, otherwise false.
        /// </returns>
        public bool CheckAnnotationMultiplicity(out RawMessage message)
        {
            return SoftwareSystemHelper.SwDataDefPropsHelper.CheckAnnotationMultiplicity(out message, this);
        }

        /// <summary>
        /// Checks multiplicity for property <see cref="SwDataDefProps.BaseType"/>.
        /// </summary>
        /// <param name="message">
        /// Message containing information about the violation.
        /// </param>
        /// <returns>
        /// True, if the property is within multiplicities, otherwise false.
        /// </returns>
        public bool CheckBaseTypeMultiplicity(out RawMessage message)
        {
            return SoftwareSystemHelper.SwDataDefPropsHelper.CheckBaseTypeMultiplicity(out message, this);
        }

        /// <summary>
        /// Checks multiplicity for property <see cref="SwDataDefProps.CompuMethod"/>.
        /// </summary>
        /// <param name="message">
        /// Message containing information about the violation.
        /// </param>
        /// <returns>
        /// True, if the property is within multiplicities, otherwise false.
        /// </returns>
        public bool CheckCompuMethodMultiplicity(out RawMessage message)
        {
            return SoftwareSystemHelper.SwDataDefPropsHelper.CheckCompuMethodMultiplicity(out message, this);
        }

        /// <summary>
        /// Checks multiplicity for property <see cref="SwDataDefProps.DataConstr"/>.
        /// </summary>
        /// <param name="message">
        /// Message containing information about the violation.
        /// </param>
        /// <returns>
        /// True, if the property is within multiplicities, otherwise false.
        /// </returns>
        public bool CheckDataConstrMultiplicity(out RawMessage message)
        {
            return SoftwareSystemHelper.SwDataDefPropsHelper.CheckDataConstrMultiplicity(out message, this);
        }

        /// <summary>
        /// Checks multiplicity for property <see cref="SwDataDefProps.DisplayFormat"/>.
        /// </summary>
        /// <param name="message">
        /// Message containing information about the violation.
        /// </param>
        /// <returns>
        /// True, if the property is within multiplicities, otherwise false.
        /// </returns>
        public bool CheckDisplayFormatMultiplicity(out RawMessage message)
        {
            return SoftwareSystemHelper.SwDataDefPropsHelper.CheckDisplayFormatMultiplicity(out message, this);
        }

        /// <summary>
        /// Checks multiplicity for property <see cref="SwDataDefProps.ImplementationDataType"/>.
        /// </summary>
        /// <param name="message">
        /// Message containing information about the violation.
        /// </param>
        /// <returns>
        /// True, if the property is within multiplicities, otherwise false.
        /// </returns>
        public bool CheckImplementationDataTypeMultiplicity(out RawMessage message)
        {
            return SoftwareSystemHelper.SwDataDefPropsHelper.CheckImplementationDataTypeMultiplicity(out message, this);
        }

        /// <summary>
        /// Checks multiplicity for property <see cref="SwDataDefProps.InvalidValue"/>.
        /// </summary>
        /// <param name="message">
        /// Message containing information about the violation.
        /// </param>
        /// <returns>
        /// True, if the property is within multiplicities, otherwise false.
        /// </returns>
        public bool CheckInvalidValueMultiplicity(out RawMessage message)
        {
            return SoftwareSystemHelper.SwDataDefPropsHelper.CheckInvalidValueMultiplicity(out message, this);
        }

        /// <summary>
        /// Checks multiplicity for property <see cref="SwDataDefProps.McFunction"/>.
        /// </summary>
        /// <param name="message">
        /// Message containing information about the violation.
        /// </param>
        /// <returns>
        /// True, if the property is within multiplicities, otherwise false.
        /// </returns>
        public bool CheckMcFunctionMultiplicity(out RawMessage message)
        {
            return SoftwareSystemHelper.SwDataDefPropsHelper.CheckMcFunctionMultiplicity(out message, this);
        }

        /// <summary>
        /// Checks multiplicity for property <see cref="SwDataDefProps.SwAddrMethod"/>.
        /// </summary>
        /// <param name="message">
        /// Message containing information about the violation.
        /// </param>
        /// <returns>
        /// True, if the property is within multiplicities, otherwise false.
        /// </returns>
        public bool CheckSwAddrMethodMultiplicity(out RawMessage message)
        {
            return SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwAddrMethodMultiplicity(out message, this);
        }

        /// <summary>
        /// Checks multiplicity for property <see cref="SwDataDefProps.SwAlignment"/>.
        /// </summary>
        /// <param name="message">
        /// Message containing information about the violation.
        /// </param>
        /// <returns>
        /// True, if the property is within multiplicities, otherwise false.
        /// </returns>
        public bool CheckSwAlignmentMultiplicity(out RawMessage message)
        {
            return SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwAlignmentMultiplicity(out message, this);
        }

        /// <summary>
        /// Checks multiplicity for property <see cref="SwDataDefProps.SwBitRepresentation"/>.
        /// </summary>
        /// <param name="message">
        /// Message containing information about the violation.
        /// </param>
        /// <returns>
        /// True, if the property is within multiplicities, otherwise false.
        /// </returns>
        public bool CheckSwBitRepresentationMultiplicity(out RawMessage message)
        {
            return SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwBitRepresentationMultiplicity(out message, this);
        }

        /// <summary>
        /// Checks multiplicity for property <see cref="SwDataDefProps.SwCalibrationAccess"/>.
        /// </summary>
        /// <param name="message">
        /// Message containing information about the violation.
        /// </param>
        /// <returns>
        /// True, if the property is within multiplicities, otherwise false.
        /// </returns>
        public bool CheckSwCalibrationAccessMultiplicity(out RawMessage message)
        {
            return SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwCalibrationAccessMultiplicity(out message, this);
        }

        /// <summary>
        /// Checks multiplicity for property <see cref="SwDataDefProps.SwCalprmAxisSet"/>.
        /// </summary>
        /// <param name="message">
        /// Message containing information about the violation.
        /// </param>
        /// <returns>
        /// True, if the property is within multiplicities, otherwise false.
        /// </returns>
        public bool CheckSwCalprmAxisSetMultiplicity(out RawMessage message)
        {
            return SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwCalprmAxisSetMultiplicity(out message, this);
        }

        /// <summary>
        /// Checks multiplicity for property <see cref="SwDataDefProps.SwComparisonVariable"/>.
        /// </summary>
        /// <param name="message">
        /// Message containing information about the violation.
        /// </param>
        /// <returns>
        /// True, if the property is within multiplicities, otherwise false.
        /// </returns>
        public bool CheckSwComparisonVariableMultiplicity(out RawMessage message)
        {
            return SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwComparisonVariableMultiplicity(out message, this);
        }

        /// <summary>
        /// Checks multiplicity for property <see cref="SwDataDefProps.SwDataDependency"/>.
        /// </summary>
        /// <param name="message">
        /// Message containing information about the violation.
        /// </param>
        /// <returns>
        /// True, if the property is within multiplicities, otherwise false.
        /// </returns>
        public bool CheckSwDataDependencyMultiplicity(out RawMessage message)
        {
            return SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwDataDependencyMultiplicity(out message, this);
        }

        /// <summary>
        /// Checks multiplicity for property <see cref="SwDataDefProps.SwHostVariable"/>.
        /// </summary>
        /// <param name="message">
        /// Message containing information about the violation.
        /// </param>
        /// <returns>
        /// True, if the property is within multiplicities, otherwise false.
        /// </returns>
        public bool CheckSwHostVariableMultiplicity(out RawMessage message)
        {
            return SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwHostVariableMultiplicity(out message, this);
        }

        /// <summary>
        /// Checks multiplicity for property <see cref="SwDataDefProps.SwImplPolicy"/>.
        /// </summary>
        /// <param name="message">
        /// Message containing information about the violation.
        /// </param>
        /// <returns>
        /// True, if the property is within multiplicities, otherwise false.
        /// </returns>
        public bool CheckSwImplPolicyMultiplicity(out RawMessage message)
        {
            return SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwImplPolicyMultiplicity(out message, this);
        }

        /// <summary>
        /// Checks multiplicity for property <see cref="SwDataDefProps.SwIntendedResolution"/>.
        /// </summary>
        /// <param name="message">
        /// Message containing information about the violation.
        /// </param>
        /// <returns>
        /// True, if the property is within multiplicities, otherwise false.
        /// </returns>
        public bool CheckSwIntendedResolutionMultiplicity(out RawMessage message)
        {
            return SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwIntendedResolutionMultiplicity(out message, this);
        }

        /// <summary>
        /// Checks multiplicity for property <see cref="SwDataDefProps.SwInterpolationMethod"/>.
        /// </summary>
        /// <param name="message">
        /// Message containing information about the violation.
        /// </param>
        /// <returns>
        /// True, if the property is within multiplicities, otherwise false.
        /// </returns>
        public bool CheckSwInterpolationMethodMultiplicity(out RawMessage message)
        {
            return SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwInterpolationMethodMultiplicity(out message, this);
        }

        /// <summary>
        /// Checks multiplicity for property <see cref="SwDataDefProps.SwIsVirtual"/>.
        /// </summary>
        /// <param name="message">
        /// Message containing information about the violation.
        /// </param>
        /// <returns>
        /// True, if the property is within multiplicities, otherwise false.
        /// </returns>
        public bool CheckSwIsVirtualMultiplicity(out RawMessage message)
        {
            return SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwIsVirtualMultiplicity(out message, this);
        }

        /// <summary>
        /// Checks multiplicity for property <see cref="SwDataDefProps.SwPointerTargetProps"/>.
        /// </summary>
        /// <param name="message">
        /// Message containing information about the violation.
        /// </param>
        /// <returns>
        /// True, if the property is within multiplicities, otherwise false.
        /// </returns>
        public bool CheckSwPointerTargetPropsMultiplicity(out RawMessage message)
        {
            return SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwPointerTargetPropsMultiplicity(out message, this);
        }

        /// <summary>
        /// Checks multiplicity for property <see cref="SwDataDefProps.SwPointerTargetProps_SwDataDefProps"/>.
        /// </summary>
        /// <param name="message">
        /// Message containing information about the violation.
        /// </param>
        /// <returns>
        /// True, if the property is within multiplicities, otherwise false.
        /// </returns>
        public bool CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out RawMessage message)
        {
            return SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out message, this);
        }

        /// <summary>
        /// Checks multiplicity for property <see cref="SwDataDefProps.SwPointerTargetProps_FunctionPointerSignature"/>.
        /// </summary>
        /// <param name="message">
        /// Message containing information about the violation.
        /// </param>
        /// <returns>
        /// True, if the property is within multiplicities, otherwise false.
        /// </returns>
        public bool CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out RawMessage message)
        {
            return SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out message, this);
        }

        /// <summary>
        /// Checks multiplicity for property <see cref="SwDataDefProps.SwRecordLayout"/>.
        /// </summary>
        /// <param name="message">
        /// Message containing information about the violation.
        /// </param>
        /// <returns>
        /// True, if the property is within multiplicities, otherwise false.
        /// </returns>
        public bool CheckSwRecordLayoutMultiplicity(out RawMessage message)
        {
            return SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwRecordLayoutMultiplicity(out message, this);
        }

        /// <summary>
        /// Checks multiplicity for property <see cref="SwDataDefProps.SwRefreshTiming"/>.
        /// </summary>
        /// <param name="message">
        /// Message containing information about the violation.
        /// </param>
        /// <returns>
        /// True, if the property is within multiplicities, otherwise false.
        /// </returns>
        public bool CheckSwRefreshTimingMultiplicity(out RawMessage message)
        {
            return SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwRefreshTimingMultiplicity(out message, this);
        }

        /// <summary>
        /// Checks multiplicity for property <see cref="SwDataDefProps.SwTextProps"/>.
        /// </summary>
        /// <param name="message">
        /// Message containing information about the violation.
        /// </param>
        /// <returns>
        /// True, if the property is within multiplicities, otherwise false.
        /// </returns>
        public bool CheckSwTextPropsMultiplicity(out RawMessage message)
        {
            return SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwTextPropsMultiplicity(out message, this);
        }

        /// <summary>
        /// Checks multiplicity for property <see cref="SwDataDefProps.SwValueBlockSize"/>.
        /// </summary>
        /// <param name="message">
        /// Message containing information about the violation.
        /// </param>
        /// <returns>
        /// True, if the property is within multiplicities, otherwise false.
        /// </returns>
        public bool CheckSwValueBlockSizeMultiplicity(out RawMessage message)
        {
            return SoftwareSystemHelper.SwDataDefPropsHelper.CheckSwValueBlockSizeMultiplicity(out message, this);
        }

        /// <summary>
        /// Checks multiplicity for property <see cref="SwDataDefProps.Unit"/>.
        /// </summary>
        /// <param name="message">
        /// Message containing information about the violation.
        /// </param>
        /// <returns>
        /// True, if the property is within multiplicities, otherwise false.
        /// </returns>
        public bool CheckUnitMultiplicity(out RawMessage message)
        {
            return SoftwareSystemHelper.SwDataDefPropsHelper.CheckUnitMultiplicity(out message, this);
        }

        /// <summary>
        /// Checks multiplicity for property <see cref="SwDataDefProps.ValueAxisDataType"/>.
        /// </summary>
        /// <param name="message">
        /// Message containing information about the violation.
        /// </param>
        /// <returns>
        /// True, if the property is within multiplicities, otherwise false.
        /// </returns>
        public bool CheckValueAxisDataTypeMultiplicity(out RawMessage message)
        {
            return SoftwareSystemHelper.SwDataDefPropsHelper.CheckValueAxisDataTypeMultiplicity(out message, this);
        }
        
        // << END

        /// <summary>
        /// Provides the reference to contained model element <see cref="AccessedParameter"/> of specific type
        /// <see cref="AutosarParameterRef"/>.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IAutosarParameterRef> AccessedParameter
        {
            get
            {
                if (accessedParameterDescriptor == null)
                {
                    var accessedParameterDescriptorChecks = new CreateablePropertyDescriptor<IAutosarParameterRef, AutosarParameterRef>.Checks();
                    var accessedParameterDescriptor = new CreateablePropertyDescriptor<IAutosarParameterRef, AutosarParameterRef>(
                                                "AccessedParameter",
                                                this,
                                                (owner) =>
                                                {
                                                    return ((ParameterAccess) owner).accessedParameter;
                                                },
                                                (owner, value) => ((ParameterAccess) owner).accessedParameter = (AutosarParameterRef) value,
                                                (owner) =>
                                                {
                                                    return new AutosarParameterRef((ParameterAccess) owner);
                                                },
                                                accessedParameterDescriptorChecks,
                                                true,
                                                true);
                    this.accessedParameterDescriptor = accessedParameterDescriptor;
                }
                return this.accessedParameterDescriptor;
            }
        }

        /// <summary>
        /// Provides the reference to contained model element <see cref="SwDataDefProps"/> of specific type
        /// <see cref="DataDictionary.SwDataDefProps"/>.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<ISwDataDefProps> SwDataDefProps
        {
            get
            {
                if (swDataDefPropsDescriptor == null)
                {
                    var swDataDefPropsDescriptorChecks = new CreateablePropertyDescriptor<ISwDataDefProps, DataDictionary.SwDataDefProps>.Checks();
                    var swDataDefPropsDescriptor = new CreateablePropertyDescriptor<ISwDataDefProps, DataDictionary.SwDataDefProps>(
                                                "SwDataDefProps",
                                                this,
                                                (owner) =>
                                                {
                                                    return ((ParameterAccess) owner).swDataDefProps;
                                                },
                                                (owner, value) => ((ParameterAccess) owner).swDataDefProps = (DataDictionary.SwDataDefProps) value,
                                                (owner) =>
                                                {
                                                    return new DataDictionary.SwDataDefProps((ParameterAccess) owner);
                                                },
                                                swDataDefPropsDescriptorChecks,
                                                true,
                                                false);
                    this.swDataDefPropsDescriptor = swDataDefPropsDescriptor;
                }
                return this.swDataDefPropsDescriptor;
            }
        }

        /// <summary>
        /// Provides the reference to contained model element <see cref="VariationPoint"/> of specific type
        /// <see cref="GenericStructure.VariantHandling.VariationPoint"/>.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                if (variationPointDescriptor == null)
                {
                    var variationPointDescriptorChecks = new CreateablePropertyDescriptor<IVariationPoint, GenericStructure.VariantHandling.VariationPoint>.Checks();
                    var variationPointDescriptor = new CreateablePropertyDescriptor<IVariationPoint, GenericStructure.VariantHandling.VariationPoint>(
                                                "VariationPoint",
                                                this,
                                                (owner) =>
                                                {
                                                    return ((ParameterAccess) owner).variationPoint;
                                                },
                                                (owner, value) => ((ParameterAccess) owner).variationPoint = (GenericStructure.VariantHandling.VariationPoint) value,
                                                (owner) =>
                                                {
                                                    return new GenericStructure.VariantHandling.VariationPoint((ParameterAccess) owner);
                                                },
                                                variationPointDescriptorChecks,
                                                true,
                                                false);
                    this.variationPointDescriptor = variationPointDescriptor;
                }
                return this.variationPointDescriptor;
            }
        }

        /// <summary>
        /// Creates a copy of the instance for the given new owner.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ParameterAccess(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Fills the entity from a specified XML reader.
        /// </summary>
        /// <param name="reader">XML reader to read from</param>
        /// <param name="header">Header with previously retrieved XML artifacts</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);

            ARObject child;
            if (reader.IsStartElement("ACCESSED-PARAMETER", reader.NamespaceURI))
            {
                child = (ARObject) AccessedParameter.Value;
                if (child == null)
                {
                    child = (ARObject) AccessedParameter.SetNew();
                }
                child.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                if (AccessedParameter.Value != null)
                {
                    AccessedParameter.Clear();
                }
            }
            if (reader.IsStartElement("SW-DATA-DEF-PROPS", reader.NamespaceURI))
            {
                child = (ARObject) SwDataDefProps.Value;
                if (child == null)
                {
                    child = (ARObject) SwDataDefProps.SetNew();
                }
                child.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                if (SwDataDefProps.Value != null)
                {
                    SwDataDefProps.Clear();
                }
            }
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                child = (ARObject) VariationPoint.Value;
                if (child == null)
                {
                    child = (ARObject) VariationPoint.SetNew();
                }
                child.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                if (VariationPoint.Value != null)
                {
                    VariationPoint.Clear();
                }
            }
        }

        /// <summary>
        /// Writes the entity to an XML writer.
        /// </summary>
        /// <param name="writer">XmlWriter</param>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);

            if (accessedParameter != null)
            {
                writer.WriteStartElement("ACCESSED-PARAMETER");
                accessedParameter.WriteToXml(writer);
                writer.WriteEndElement();
            }
            if (swDataDefProps != null)
            {
                writer.WriteStartElement("SW-DATA-DEF-PROPS");
                swDataDefProps.WriteToXml(writer);
                writer.WriteEndElement();
            }
            if (variationPoint != null)
            {
                writer.WriteStartElement("VARIATION-POINT");
                ((ARObject)variationPoint).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

    }
}
