using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using ScriptingTypeBase = torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Interface of <see cref="SwSystemconst"/>.
    /// </summary>
    public interface ISwSystemconst : IARElement
    {
        /// <summary>
        /// Method to check all multiplicities depending on the variant constraints
        /// </summary>
        IEnumerable<RawMessage> CheckAllMultiplicities();

        /// <summary>
        /// Get SwDataDefProps multiplicity of type 'SwDataDefProps'
        /// </summary>
        ISwDataDefPropsConditional GetSwDataDefProps();

        /// <summary>
        /// Get or Create SwDataDefProps multiplicity of type 'SwDataDefProps'
        /// </summary>
        ISwDataDefPropsConditional CreateOrGetSwDataDefProps();

        /// <summary>
        /// Method to check the AdditionalNativeTypeQualifier multiplicities depending on the variant constraints default multiplicity is 0..*
        /// </summary>
        bool CheckAdditionalNativeTypeQualifierMultiplicity(out RawMessage message);

        /// <summary>
        /// Method to check the Annotation multiplicities depending on the variant constraints
        /// </summary>
        bool CheckAnnotationMultiplicity(out RawMessage message);

        /// <summary>
        /// Method to check the BaseType multiplicities depending on the variant constraints
        /// </summary>
        bool CheckBaseTypeMultiplicity(out RawMessage message);

        /// <summary>
        /// Method to check the CompuMethod multiplicities depending on the variant constraints
        /// </summary>
        bool CheckCompuMethodMultiplicity(out RawMessage message);

        /// <summary>
        /// Method to check the DataConstr multiplicities depending on the variant constraints default multiplicity is 0..1
        /// </summary>
        bool CheckDataConstrMultiplicity(out RawMessage message);

        /// <summary>
        /// Method to check the DisplayFormat multiplicities depending on the variant constraints
        /// </summary>
        bool CheckDisplayFormatMultiplicity(out RawMessage message);

        /// <summary>
        /// Method to check the ImplementationDataType multiplicities depending on the variant constraints
        /// </summary>
        bool CheckImplementationDataTypeMultiplicity(out RawMessage message);

        /// <summary>
        /// Method to check the InvalidValue multiplicities depending on the variant constraints default multiplicity is 0..*
        /// </summary>
        bool CheckInvalidValueMultiplicity(out RawMessage message);

        /// <summary>
        /// Method to check the StepSize multiplicities depending on the variant constraints default multiplicity is 0..*
        /// </summary>
        bool CheckStepSizeMultiplicity(out RawMessage message);

        /// <summary>
        /// Method to check the SwAddrMethod multiplicities depending on the variant constraints default multiplicity is 0..*
        /// </summary>
        bool CheckSwAddrMethodMultiplicity(out RawMessage message);

        /// <summary>
        /// Method to check the SwAlignment multiplicities depending on the variant constraints default multiplicity is 0..*
        /// </summary>
        bool CheckSwAlignmentMultiplicity(out RawMessage message);

        /// <summary>
        /// Method to check the SwBitRepresentation multiplicities depending on the variant constraints default multiplicity is 0..*
        /// </summary>
        bool CheckSwBitRepresentationMultiplicity(out RawMessage message);

        /// <summary>
        /// Method to check the SwCalibrationAccess multiplicities depending on the variant constraints
        /// </summary>
        bool CheckSwCalibrationAccessMultiplicity(out RawMessage message);

        /// <summary>
        /// Method to check the SwCalprmAxisSet multiplicities depending on the variant constraints default multiplicity is 0..*
        /// </summary>
        bool CheckSwCalprmAxisSetMultiplicity(out RawMessage message);

        /// <summary>
        /// Method to check the SwComparisonVariable multiplicities depending on the variant constraints default multiplicity is 0..*
        /// </summary>
        bool CheckSwComparisonVariableMultiplicity(out RawMessage message);

        /// <summary>
        /// Method to check the SwDataDependency multiplicities depending on the variant constraints default multiplicity is 0..*
        /// </summary>
        bool CheckSwDataDependencyMultiplicity(out RawMessage message);

        /// <summary>
        /// Method to check the SwHostVariable multiplicities depending on the variant constraints default multiplicity is 0..*
        /// </summary>
        bool CheckSwHostVariableMultiplicity(out RawMessage message);

        /// <summary>
        /// Method to check the SwImplPolicy multiplicities depending on the variant constraints default multiplicity is 0..*
        /// </summary>
        bool CheckSwImplPolicyMultiplicity(out RawMessage message);

        /// <summary>
        /// Method to check the SwIntendedResolution multiplicities depending on the variant constraints default multiplicity is 0..*
        /// </summary>
        bool CheckSwIntendedResolutionMultiplicity(out RawMessage message);

        /// <summary>
        /// Method to check the SwInterpolationMethod multiplicities depending on the variant constraints default multiplicity is 0..*
        /// </summary>
        bool CheckSwInterpolationMethodMultiplicity(out RawMessage message);

        /// <summary>
        /// Method to check the SwIsVirtual multiplicities depending on the variant constraints default multiplicity is 0..*
        /// </summary>
        bool CheckSwIsVirtualMultiplicity(out RawMessage message);

        /// <summary>
        /// Method to check the SwPointerTargetProps multiplicities depending on the variant constraints default multiplicity is 0..*
        /// </summary>
        bool CheckSwPointerTargetPropsMultiplicity(out RawMessage message);

        /// <summary>
        /// Method to check the 'SwDataDefProps' multiplicities according to the variant constraints for the property 'SwPointerTargetProps'
        /// </summary>
        bool CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out RawMessage message);

        /// <summary>
        /// Method to check the 'FunctionPointerSignature' multiplicities according to the variant constraints for the property 'SwPointerTargetProps'
        /// </summary>
        bool CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out RawMessage message);

        /// <summary>
        /// Method to check the SwRecordLayout multiplicities depending on the variant constraints
        /// </summary>
        bool CheckSwRecordLayoutMultiplicity(out RawMessage message);

        /// <summary>
        /// Method to check the SwRefreshTiming multiplicities depending on the variant constraints default multiplicity is 0..*
        /// </summary>
        bool CheckSwRefreshTimingMultiplicity(out RawMessage message);

        /// <summary>
        /// Method to check the SwTextProps multiplicities depending on the variant constraints default multiplicity is 0..*
        /// </summary>
        bool CheckSwTextPropsMultiplicity(out RawMessage message);

        /// <summary>
        /// Method to check the SwValueBlockSize multiplicities depending on the variant constraints default multiplicity is 0..*
        /// </summary>
        bool CheckSwValueBlockSizeMultiplicity(out RawMessage message);

        /// <summary>
        /// Method to check the Unit multiplicities depending on the variant constraints default multiplicity is 0..*
        /// </summary>
        bool CheckUnitMultiplicity(out RawMessage message);

        /// <summary>
        /// Method to check the ValueAxisDataType multiplicities depending on the variant constraints default multiplicity is 0..*
        /// </summary>
        bool CheckValueAxisDataTypeMultiplicity(out RawMessage message);
    }
}
