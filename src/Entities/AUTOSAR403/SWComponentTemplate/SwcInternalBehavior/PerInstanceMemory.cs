#region Imports

using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;

#endregion

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    [Telerik.OpenAccess.PersistentAttribute]
    [ContextIDAttribute(101, 700, 276)]
    public partial class PerInstanceMemory
    {
        #region Methods

        /// <summary>
        /// Returns the messages for multiplicity problems in the class hierarchy.
        /// </summary>
        /// <returns>An IEnumerable<RawMessage> with all messages for multiplicity problems in the class hierarchy.</returns>
        public IEnumerable<RawMessage> CheckAllMultiplicities()
        {
            // The hierarchy check for the SwDataDefProps-related properties is done by the helper,
            // which receives this element rather than its SwDataDefProps.
            return SwDataDefPropsHelper.CheckAllMultiplicities(this);
        }
        
        /// <summary>
        /// Fixes the problems with active multiplicities and their settings.
        /// If no problem is found the object will not be changed.
        /// No missing optional parts will be created.
        /// </summary>
        /// <returns>Returns the result (added elements and resulting messages) of this operation.</returns> 
        public ElementCheckResult FixActiveMultiplicities()
        {
            // The fix works on the conditional container and not on this element. If
            // GetSwDataDefProps returns null because no SwDataDefProps exists, null is passed on,
            // and the helper decides what that means.
            return SwDataDefPropsHelper.FixMultiplicities(this.GetSwDataDefProps());
        }
        
        
        /// <summary>
        /// Returns the conditional container for the 'SwDataDefProps' property. Will return
        /// null if no SwDataDefProps object is available.
        /// </summary>
        /// <remarks>
        /// Note: In AUTOSAR 3.1, SwDataDefProps is a single object whereas in AUTOSAR 4.0 and later it has been
        /// extended to allow for conditional SwDataDefProps (see SwDataDefPropsConditional). 
        /// This method is a convenience shortcut to access SwDataDefProps in the context of the conditional SwDataDefProps support.
        /// </remarks>
        /// <returns>The conditional container for the SwDataDefProps property; null if
        /// no SwDataDefProps are defined in the context of this object.</returns>
        public ISwDataDefPropsConditional GetSwDataDefProps()
        {
            // This never creates anything. When SwDataDefProps is absent the result is null, so
            // callers that must write should use CreateOrGetSwDataDefProps instead.
            return (this.SwDataDefProps.Value != null) ? this.SwDataDefProps.Value.GetConditional() : null;
        }
        
        /// <summary>
        /// Returns the conditional container for the SwDataDefProps property, creating one if not yet available.
        /// </summary>
        /// <remarks>
        /// Note: In AUTOSAR 3.1, SwDataDefProps is a single object whereas in AUTOSAR 4.0 and later it has been
        /// extended to allow for conditional SwDataDefProps (see SwDataDefPropsConditional). 
        /// This method is a convenience shortcut to access SwDataDefProps in the context of the conditional SwDataDefProps support.
        /// </remarks>
        /// <returns>The conditional container for the SwDataDefProps property.</returns>
        public ISwDataDefPropsConditional CreateOrGetSwDataDefProps()
        {
            // There are two creation paths. With no SwDataDefProps at all, both the props object
            // and its first variant are created here. Otherwise the existing props object supplies
            // its default conditional, creating it if needed.
            if (this.SwDataDefProps.Value == null)
            {
                // SetNew attaches a fresh SwDataDefProps to this element, and AddNew appends its
                // first conditional variant. That variant is returned so the caller writes into
                // the same container that a later GetSwDataDefProps call would find.
                return this.SwDataDefProps.SetNew().SwDataDefPropsVariants.AddNew();
            }
            // Existing variants are left alone. Only the default conditional is fetched or made.
            return this.SwDataDefProps.Value.GetOrCreateDefault();
        }
        
        /// <summary>
        /// Returns the multiplicity constraint for the property 'AdditionalNativeTypeQualifier' (0..1).
        /// </summary>
        public SwDataDefPropsMultiplicity AdditionalNativeTypeQualifierMultiplicity
        {
            get 
            {
                // Every SwDataDefProps sub-property on this element allows at most one value and
                // may be absent. A new multiplicity object with the same 0..1 bounds is built on
                // each access.
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }
        
        /// <summary>
        /// Checks the multiplicity for the property 'AdditionalNativeTypeQualifier'.
        /// </summary>
        /// <returns> True if the check is successful. </returns>
        public bool CheckAdditionalNativeTypeQualifierMultiplicity(out RawMessage message)
        {
            // The check result and its message come entirely from the helper. This element only
            // passes itself in, so the rule lives in one place shared by all owners of
            // SwDataDefProps.
            return SwDataDefPropsHelper.CheckAdditionalNativeTypeQualifierMultiplicity(out message, this);
        }
        
        /// <summary>
        /// Returns the multiplicity constraint for the property 'Annotation' (0..1).
        /// </summary>
        public SwDataDefPropsMultiplicity AnnotationMultiplicity
        {
            get 
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }
        
        /// <summary>
        /// Checks the multiplicity for the property 'Annotation'.
        /// </summary>
        /// <returns> True if the check is successful. </returns>
        public bool CheckAnnotationMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckAnnotationMultiplicity(out message, this);
        }
        
        /// <summary>
        /// Returns the multiplicity constraint for the property 'BaseType' (0..1).
        /// </summary>
        public SwDataDefPropsMultiplicity BaseTypeMultiplicity
        {
            get 
            {
                // BaseType uses the same 0..1 bounds as the other SwDataDefProps sub-properties.
                // The count itself is checked by CheckBaseTypeMultiplicity.
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }
        
        /// <summary>
        /// Checks the multiplicity for the property 'BaseType'.
        /// </summary>
        /// <returns> True if the check is successful. </returns>
        public bool CheckBaseTypeMultiplicity(out RawMessage message)
        {
            // The helper fills message. Read it only when the result is false.
            return SwDataDefPropsHelper.CheckBaseTypeMultiplicity(out message, this);
        }
        
        /// <summary>
        /// Returns the multiplicity constraint for the property 'CompuMethod' (0..1).
        /// </summary>
        public SwDataDefPropsMultiplicity CompuMethodMultiplicity
        {
            get 
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }
        
        /// <summary>
        /// Checks the multiplicity for the property 'CompuMethod'.
        /// </summary>
        /// <returns> True if the check is successful. </returns>
        public bool CheckCompuMethodMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckCompuMethodMultiplicity(out message, this);
        }
        
        /// <summary>
        /// Returns the multiplicity constraint for the property 'DataConstr' (0..1).
        /// </summary>
        public SwDataDefPropsMultiplicity DataConstrMultiplicity
        {
            get 
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }
        
        /// <summary>
        /// Checks the multiplicity for the property 'DataConstr'.
        /// </summary>
        /// <returns> True if the check is successful. </returns>
        public bool CheckDataConstrMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckDataConstrMultiplicity(out message, this);
        }
        
        /// <summary>
        /// Returns the multiplicity constraint for the property 'DisplayFormat' (0..1).
        /// </summary>
        public SwDataDefPropsMultiplicity DisplayFormatMultiplicity
        {
            get 
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }
        
        /// <summary>
        /// Checks the multiplicity for the property 'DisplayFormat'.
        /// </summary>
        /// <returns> True if the check is successful. </returns>
        public bool CheckDisplayFormatMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckDisplayFormatMultiplicity(out message, this);
        }
        
        /// <summary>
        /// Returns the multiplicity constraint for the property 'ImplementationDataType' (0..1).
        /// </summary>
        public SwDataDefPropsMultiplicity ImplementationDataTypeMultiplicity
        {
            get 
            {
                // ImplementationDataType and BaseType are checked separately here. Any rule
                // relating the two is inside the helper.
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }
        
        /// <summary>
        /// Checks the multiplicity for the property 'ImplementationDataType'.
        /// </summary>
        /// <returns> True if the check is successful. </returns>
        public bool CheckImplementationDataTypeMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckImplementationDataTypeMultiplicity(out message, this);
        }
        
        /// <summary>
        /// Returns the multiplicity constraint for the property 'InvalidValue' (0..1).
        /// </summary>
        public SwDataDefPropsMultiplicity InvalidValueMultiplicity
        {
            get 
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }
        
        /// <summary>
        /// Checks the multiplicity for the property 'InvalidValue'.
        /// </summary>
        /// <returns> True if the check is successful. </returns>
        public bool CheckInvalidValueMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckInvalidValueMultiplicity(out message, this);
        }
        
        /// <summary>
        /// Returns the multiplicity constraint for the property 'McFunction' (0..1).
        /// </summary>
        public SwDataDefPropsMultiplicity McFunctionMultiplicity
        {
            get 
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }
        
        /// <summary>
        /// Checks the multiplicity for the property 'McFunction'.
        /// </summary>
        /// <returns> True if the check is successful. </returns>
        public bool CheckMcFunctionMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckMcFunctionMultiplicity(out message, this);
        }
        
        /// <summary>
        /// Returns the multiplicity constraint for the property 'SwAddrMethod' (0..1).
        /// </summary>
        public SwDataDefPropsMultiplicity SwAddrMethodMultiplicity
        {
            get 
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }
        
        /// <summary>
        /// Checks the multiplicity for the property 'SwAddrMethod'.
        /// </summary>
        /// <returns> True if the check is successful. </returns>
        public bool CheckSwAddrMethodMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwAddrMethodMultiplicity(out message, this);
        }
        
        /// <summary>
        /// Returns the multiplicity constraint for the property 'SwAlignment' (0..1).
        /// </summary>
        public SwDataDefPropsMultiplicity SwAlignmentMultiplicity
        {
            get 
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }
        
        /// <summary>
        /// Checks the multiplicity for the property 'SwAlignment'.
        /// </summary>
        /// <returns> True if the check is successful. </returns>
        public bool CheckSwAlignmentMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwAlignmentMultiplicity(out message, this);
        }
        
        /// <summary>
        /// Returns the multiplicity constraint for the property 'SwBitRepresentation' (0..1).
        /// </summary>
        public SwDataDefPropsMultiplicity SwBitRepresentationMultiplicity
        {
            get 
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }
        
        /// <summary>
        /// Checks the multiplicity for the property 'SwBitRepresentation'.
        /// </summary>
        /// <returns> True if the check is successful. </returns>
        public bool CheckSwBitRepresentationMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwBitRepresentationMultiplicity(out message, this);
        }
        
        /// <summary>
        /// Returns the multiplicity constraint for the property 'SwCalibrationAccess' (0..1).
        /// </summary>
        public SwDataDefPropsMultiplicity SwCalibrationAccessMultiplicity
        {
            get 
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }
        
        /// <summary>
        /// Checks the multiplicity for the property 'SwCalibrationAccess'.
        /// </summary>
        /// <returns> True if the check is successful. </returns>
        public bool CheckSwCalibrationAccessMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwCalibrationAccessMultiplicity(out message, this);
        }
        
        /// <summary>
        /// Returns the multiplicity constraint for the property 'SwCalprmAxisSet' (0..1).
        /// </summary>
        public SwDataDefPropsMultiplicity SwCalprmAxisSetMultiplicity
        {
            get 
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }
        
        /// <summary>
        /// Checks the multiplicity for the property 'SwCalprmAxisSet'.
        /// </summary>
        /// <returns> True if the check is successful. </returns>
        public bool CheckSwCalprmAxisSetMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwCalprmAxisSetMultiplicity(out message, this);
        }
        
        /// <summary>
        /// Returns the multiplicity constraint for the property 'SwComparisonVariable' (0..1).
        /// </summary>
        public SwDataDefPropsMultiplicity SwComparisonVariableMultiplicity
        {
            get 
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }
        
        /// <summary>
        /// Checks the multiplicity for the property 'SwComparisonVariable'.
        /// </summary>
        /// <returns> True if the check is successful. </returns>
        public bool CheckSwComparisonVariableMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwComparisonVariableMultiplicity(out message, this);
        }
        
        /// <summary>
        /// Returns the multiplicity constraint for the property 'SwDataDependency' (0..1).
        /// </summary>
        public SwDataDefPropsMultiplicity SwDataDependencyMultiplicity
        {
            get 
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }
        
        /// <summary>
        /// Checks the multiplicity for the property 'SwDataDependency'.
        /// </summary>
        /// <returns> True if the check is successful. </returns>
        public bool CheckSwDataDependencyMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwDataDependencyMultiplicity(out message, this);
        }
        
        /// <summary>
        /// Returns the multiplicity constraint for the property 'SwHostVariable' (0..1).
        /// </summary>
        public SwDataDefPropsMultiplicity SwHostVariableMultiplicity
        {
            get 
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }
        
        /// <summary>
        /// Checks the multiplicity for the property 'SwHostVariable'.
        /// </summary>
        /// <returns> True if the check is successful. </returns>
        public bool CheckSwHostVariableMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwHostVariableMultiplicity(out message, this);
        }
        
        /// <summary>
        /// Returns the multiplicity constraint for the property 'SwImplPolicy' (0..1).
        /// </summary>
        public SwDataDefPropsMultiplicity SwImplPolicyMultiplicity
        {
            get 
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }
        
        /// <summary>
        /// Checks the multiplicity for the property 'SwImplPolicy'.
        /// </summary>
        /// <returns> True if the check is successful. </returns>
        public bool CheckSwImplPolicyMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwImplPolicyMultiplicity(out message, this);
        }
        
        /// <summary>
        /// Returns the multiplicity constraint for the property 'SwIntendedResolution' (0..1).
        /// </summary>
        public SwDataDefPropsMultiplicity SwIntendedResolutionMultiplicity
        {
            get 
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }
        
        /// <summary>
        /// Checks the multiplicity for the property 'SwIntendedResolution'.
        /// </summary>
        /// <returns> True if the check is successful. </returns>
        public bool CheckSwIntendedResolutionMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwIntendedResolutionMultiplicity(out message, this);
        }
        
        /// <summary>
        /// Returns the multiplicity constraint for the property 'SwInterpolationMethod' (0..1).
        /// </summary>
        public SwDataDefPropsMultiplicity SwInterpolationMethodMultiplicity
        {
            get 
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }
        
        /// <summary>
        /// Checks the multiplicity for the property 'SwInterpolationMethod'.
        /// </summary>
        /// <returns> True if the check is successful. </returns>
        public bool CheckSwInterpolationMethodMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwInterpolationMethodMultiplicity(out message, this);
        }
        
        /// <summary>
        /// Returns the multiplicity constraint for the property 'SwIsVirtual' (0..1).
        /// </summary>
        public SwDataDefPropsMultiplicity SwIsVirtualMultiplicity
        {
            get 
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }
        
        /// <summary>
        /// Checks the multiplicity for the property 'SwIsVirtual'.
        /// </summary>
        /// <returns> True if the check is successful. </returns>
        public bool CheckSwIsVirtualMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwIsVirtualMultiplicity(out message, this);
        }
        
        /// <summary>
        /// Returns the multiplicity constraint for the property 'SwPointerTargetProps' (0..1).
        /// </summary>
        public SwDataDefPropsMultiplicity SwPointerTargetPropsMultiplicity
        {
            get 
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }
        
        /// <summary>
        /// Checks the multiplicity for the property 'SwPointerTargetProps'.
        /// </summary>
        /// <returns> True if the check is successful. </returns>
        public bool CheckSwPointerTargetPropsMultiplicity(out RawMessage message)
        {
            // SwPointerTargetProps is checked on its own. Its nested SwDataDefProps and
            // FunctionPointerSignature have their own checks below.
            return SwDataDefPropsHelper.CheckSwPointerTargetPropsMultiplicity(out message, this);
        }
        
        /// <summary>
        /// Returns the multiplicity constraint for the property 'SwPointerTargetProps/SwDataDefProps' (0..1).
        /// </summary>
        public SwDataDefPropsMultiplicity SwPointerTargetProps_SwDataDefPropsMultiplicity
        {
            get 
            {
                // This is the bound for the SwDataDefProps nested inside SwPointerTargetProps, not
                // for this element's own SwDataDefProps.
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }
        
        /// <summary>
        /// Checks the multiplicity for the property 'SwPointerTargetProps/SwDataDefProps'.
        /// </summary>
        /// <returns> True if the check is successful. </returns>
        public bool CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out RawMessage message)
        {
            // This checks the nested pointer-target props. The underscore in the name marks the
            // path SwPointerTargetProps/SwDataDefProps.
            return SwDataDefPropsHelper.CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out message, this);
        }
        
        /// <summary>
        /// Returns the multiplicity constraint for the property 'SwPointerTargetProps/FunctionPointerSignature' (0..1).
        /// </summary>
        public SwDataDefPropsMultiplicity SwPointerTargetProps_FunctionPointerSignatureMultiplicity
        {
            get 
            {
                // The function pointer signature inside SwPointerTargetProps also allows at most
                // one value.
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }
        
        /// <summary>
        /// Checks the multiplicity for the property 'SwPointerTargetProps/FunctionPointerSignature'.
        /// </summary>
        /// <returns> True if the check is successful. </returns>
        public bool CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out RawMessage message)
        {
            // This checks the path SwPointerTargetProps/FunctionPointerSignature through the
            // shared helper.
            return SwDataDefPropsHelper.CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out message, this);
        }
        
        /// <summary>
        /// Returns the multiplicity constraint for the property 'SwRecordLayout' (0..1).
        /// </summary>
        public SwDataDefPropsMultiplicity SwRecordLayoutMultiplicity
        {
            get 
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }
        
        /// <summary>
        /// Checks the multiplicity for the property 'SwRecordLayout'.
        /// </summary>
        /// <returns> True if the check is successful. </returns>
        public bool CheckSwRecordLayoutMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwRecordLayoutMultiplicity(out message, this);
        }
        
        /// <summary>
        /// Returns the multiplicity constraint for the property 'SwRefreshTiming' (0..1).
        /// </summary>
        public SwDataDefPropsMultiplicity SwRefreshTimingMultiplicity
        {
            get 
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }
        
        /// <summary>
        /// Checks the multiplicity for the property 'SwRefreshTiming'.
        /// </summary>
        /// <returns> True if the check is successful. </returns>
        public bool CheckSwRefreshTimingMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwRefreshTimingMultiplicity(out message, this);
        }
        
        /// <summary>
        /// Returns the multiplicity constraint for the property 'SwTextProps' (0..1).
        /// </summary>
        public SwDataDefPropsMultiplicity SwTextPropsMultiplicity
        {
            get 
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }
        
        /// <summary>
        /// Checks the multiplicity for the property 'SwTextProps'.
        /// </summary>
        /// <returns> True if the check is successful. </returns>
        public bool CheckSwTextPropsMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwTextPropsMultiplicity(out message, this);
        }
        
        /// <summary>
        /// Returns the multiplicity constraint for the property 'SwValueBlockSize' (0..1).
        /// </summary>
        public SwDataDefPropsMultiplicity SwValueBlockSizeMultiplicity
        {
            get 
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }
        
        /// <summary>
        /// Checks the multiplicity for the property 'SwValueBlockSize'.
        /// </summary>
        /// <returns> True if the check is successful. </returns>
        public bool CheckSwValueBlockSizeMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckSwValueBlockSizeMultiplicity(out message, this);
        }
        
        /// <summary>
        /// Returns the multiplicity constraint for the property 'Unit' (0..1).
        /// </summary>
        public SwDataDefPropsMultiplicity UnitMultiplicity
        {
            get 
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }
        
        /// <summary>
        /// Checks the multiplicity for the property 'Unit'.
        /// </summary>
        /// <returns> True if the check is successful. </returns>
        public bool CheckUnitMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckUnitMultiplicity(out message, this);
        }
        
        /// <summary>
        /// Returns the multiplicity constraint for the property 'ValueAxisDataType' (0..1).
        /// </summary>
        public SwDataDefPropsMultiplicity ValueAxisDataTypeMultiplicity
        {
            get 
            {
                return new SwDataDefPropsMultiplicity(0, 1);
            }
        }
        
        /// <summary>
        /// Checks the multiplicity for the property 'ValueAxisDataType'.
        /// </summary>
        /// <returns> True if the check is successful. </returns>
        public bool CheckValueAxisDataTypeMultiplicity(out RawMessage message)
        {
            return SwDataDefPropsHelper.CheckValueAxisDataTypeMultiplicity(out message, this);
        }
        
        #endregion
        #region ORM Methods

        /// <summary>
        /// This constructor is only for ORM purposes, it should never be called or overridden.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected PerInstanceMemory() : base() { }

        #endregion
        #region Constructors

        /// <summary>
        /// Creates a new instance with a default name below the given owner.
        /// </summary>
        /// <param name="owner">The owner of the new element.</param>
        public PerInstanceMemory(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner) { }

        /// <summary>
        /// Gets the default name for new instances.
        /// </summary>
        private static string DefaultName
        {
            get
            {
                // A new element's name starts from this text. ElementNameHelper makes it unique
                // below the owner, so two new instances under one owner do not get the same name.
                return "PerInstanceMemory";
            }
        }

        /// <summary>
        /// Creates a new instance with the given name below the given owner.
        /// </summary>
        /// <param name="name">The name of the new element.</param>
        /// <param name="owner">The owner of the new element.</param>
        public PerInstanceMemory(string name, BaseElement owner) : base(name, owner) { }

        /// <summary>
        /// Creates a copy of the given source element below the new owner.
        /// </summary>
        /// <param name="source">The element to copy.</param>
        /// <param name="newOwner">The owner of the copy.</param>
        /// <param name="copyProtocol">The protocol of the copy operation.</param>
        protected PerInstanceMemory(PerInstanceMemory source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) { }

        #endregion
    }
}
