namespace torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps
{
    using System.Collections.Generic;
    using System.Globalization;

    using torneTec.ZalmeRa.Core;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsContentSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;

    /// <summary>
    /// Provides members for checking properties of the <see cref="IHasSwDataDefProps"/> interface.
    /// </summary>
    public static class SwDataDefPropsMultiplicityChecks
    {
        /// <summary>
        /// A delegate type for checking and fixing the multiplicity of properties.
        /// </summary>
        /// <param name="message">A message holding information about the inconsistency.</param>
        private delegate bool DelegateCheck(out RawMessage message);

        /// <summary>
        /// Checks the multiplicities of all elements defined in <see cref="SwDataDefPropsMultiplicity"/>.
        /// </summary>
        /// <param name="props">The <see cref="IHasSwDataDefProps"/> to check.</param>
        /// <returns>A collection of messages.</returns>
        public static IEnumerable<RawMessage> CheckAllMultiplicities(IHasSwDataDefProps props)
        {
            // Each entry becomes one message at most. Messages come back in the order of this
            // list, so reordering it reorders the report.
            List<DelegateCheck> checkFunctions =
            [
                props.CheckAdditionalNativeTypeQualifierMultiplicity,
                props.CheckAnnotationMultiplicity,
                props.CheckBaseTypeMultiplicity,
                props.CheckCompuMethodMultiplicity,
                props.CheckDataConstrMultiplicity,
                props.CheckDisplayFormatMultiplicity,
                props.CheckImplementationDataTypeMultiplicity,
                props.CheckInvalidValueMultiplicity,
                props.CheckStepSizeMultiplicity,
                props.CheckSwAddrMethodMultiplicity,
                props.CheckSwAlignmentMultiplicity,
                props.CheckSwBitRepresentationMultiplicity,
                props.CheckSwCalibrationAccessMultiplicity,
                props.CheckSwCalprmAxisSetMultiplicity,
                props.CheckSwComparisonVariableMultiplicity,
                props.CheckSwDataDependencyMultiplicity,
                props.CheckSwHostVariableMultiplicity,
                props.CheckSwImplPolicyMultiplicity,
                props.CheckSwIntendedResolutionMultiplicity,
                props.CheckSwInterpolationMethodMultiplicity,
                props.CheckSwIsVirtualMultiplicity,
                props.CheckSwPointerTargetPropsMultiplicity,
                props.CheckSwPointerTargetProps_SwDataDefPropsMultiplicity,
                props.CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity,
                props.CheckSwRecordLayoutMultiplicity,
                props.CheckSwRefreshTimingMultiplicity,
                props.CheckSwTextPropsMultiplicity,
                props.CheckSwValueBlockSizeMultiplicity,
                props.CheckUnitMultiplicity,
                props.CheckValueAxisDataTypeMultiplicity
            ];

            // The method is an iterator, so no check runs until the caller enumerates the result.
            // Enumerating it a second time runs every check again against the model as it is at
            // that moment.
            foreach (DelegateCheck check in checkFunctions)
            {
                // A check fills `message` only when it returns false. A passing check leaves it
                // null, and that null is never yielded.
                if (!check(out RawMessage message))
                {
                    yield return message;
                }
            }
        }

        /// <summary>
        /// Checks all multiplicities of all elements defined in <see cref="SwDataDefPropsMultiplicity"/> and
        /// sets or clears the element depending on its multiplicity.
        /// </summary>
        /// <param name="props">The <see cref="ISwDataDefPropsContent"/> to fix.</param>
        /// <returns>The result of the check and fix.</returns>
        public static ElementCheckResult FixMultiplicities(ISwDataDefPropsContent props)
        {
            // A null content has nothing to fix, so the method returns the empty result instead of
            // failing on `props.Owner`.
            if (props is null)
            {
                return ElementCheckResult.Empty;
            }

            // If the content cannot be written, nothing below runs, and the caller gets the
            // failing result unchanged. When the content is writeable, this same result is
            // returned at the end.
            ElementCheckResult result = props.CheckIsWriteable();
            if (!result)
            {
                return result;
            }

            // The multiplicity rules belong to the owner's owner, not to the content itself. The
            // cast throws if that element does not implement IHasSwDataDefProps. Only a maximum of
            // zero triggers a change here. A required attribute that is missing is never created,
            // so a minimum violation found by the checks survives this fix.
            if (((IHasSwDataDefProps)props.Owner.Owner).AdditionalNativeTypeQualifierMultiplicity.Max == 0)
            {
                props.AdditionalNativeTypeQualifier.Set(null);
            }

            if (((IHasSwDataDefProps)props.Owner.Owner).AnnotationMultiplicity.Max == 0)
            {
                // Annotations is a list, so clearing it removes every entry. That matches the
                // check, which counts the list length rather than a single value.
                props.Annotations.Clear();
            }

            if (((IHasSwDataDefProps)props.Owner.Owner).BaseTypeMultiplicity.Max == 0)
            {
                props.BaseTypeRef.Clear();
            }

            if (((IHasSwDataDefProps)props.Owner.Owner).CompuMethodMultiplicity.Max == 0)
            {
                props.CompuMethodRef.Clear();
            }

            if (((IHasSwDataDefProps)props.Owner.Owner).DataConstrMultiplicity.Max == 0)
            {
                props.DataConstrRef.Clear();
            }

            if (((IHasSwDataDefProps)props.Owner.Owner).DisplayFormatMultiplicity.Max == 0)
            {
                props.DisplayFormat.Set(null);
            }

            if (((IHasSwDataDefProps)props.Owner.Owner).ImplementationDataTypeMultiplicity.Max == 0)
            {
                props.ImplementationDataTypeRef.Clear();
            }

            if (((IHasSwDataDefProps)props.Owner.Owner).InvalidValueMultiplicity.Max == 0)
            {
                props.InvalidValue.Clear();
            }

            if (((IHasSwDataDefProps)props.Owner.Owner).SwAddrMethodMultiplicity.Max == 0)
            {
                props.SwAddrMethodRef.Clear();
            }

            if (((IHasSwDataDefProps)props.Owner.Owner).SwAlignmentMultiplicity.Max == 0)
            {
                props.SwAlignment.Set(null);
            }

            if (((IHasSwDataDefProps)props.Owner.Owner).SwBitRepresentationMultiplicity.Max == 0)
            {
                props.SwBitRepresentation.Clear();
            }

            if (((IHasSwDataDefProps)props.Owner.Owner).SwCalibrationAccessMultiplicity.Max == 0)
            {
                // Clearing this attribute means resetting it to NotSpecified, not null.
                // CheckSwCalibrationAccessMultiplicity counts NotSpecified as absent, so after
                // this step the check sees zero.
                props.SwCalibrationAccess.Set(SwCalibrationAccessEnum.NotSpecified);
            }

            if (((IHasSwDataDefProps)props.Owner.Owner).SwCalprmAxisSetMultiplicity.Max == 0)
            {
                props.SwCalprmAxisSet.Clear();
            }

            if (((IHasSwDataDefProps)props.Owner.Owner).SwComparisonVariableMultiplicity.Max == 0)
            {
                props.SwComparisonVariables.Clear();
            }

            if (((IHasSwDataDefProps)props.Owner.Owner).SwDataDependencyMultiplicity.Max == 0)
            {
                props.SwDataDependency.Clear();
            }

            if (((IHasSwDataDefProps)props.Owner.Owner).SwHostVariableMultiplicity.Max == 0)
            {
                props.SwHostVariable.Clear();
            }

            if (((IHasSwDataDefProps)props.Owner.Owner).SwImplPolicyMultiplicity.Max == 0)
            {
                // Standard is the reset value here because CheckSwImplPolicyMultiplicity counts
                // both Standard and NotSpecified as absent. Either value leaves that check with a
                // count of zero.
                props.SwImplPolicy.Set(SwImplPolicyEnum.Standard);
            }

            if (((IHasSwDataDefProps)props.Owner.Owner).SwIntendedResolutionMultiplicity.Max == 0)
            {
                props.SwIntendedResolution.Set(null);
            }

            if (((IHasSwDataDefProps)props.Owner.Owner).SwInterpolationMethodMultiplicity.Max == 0)
            {
                props.SwInterpolationMethod.Set(null);
            }

            if (((IHasSwDataDefProps)props.Owner.Owner).SwIsVirtualMultiplicity.Max == 0)
            {
                props.SwIsVirtual.Set(null);
            }

            // This clear runs before the two nested pointer-target steps at the end. Once the
            // pointer-target props are gone, those steps find a null Value and skip.
            if (((IHasSwDataDefProps)props.Owner.Owner).SwPointerTargetPropsMultiplicity.Max == 0)
            {
                props.SwPointerTargetProps.Clear();
            }

            if (((IHasSwDataDefProps)props.Owner.Owner).SwRecordLayoutMultiplicity.Max == 0)
            {
                props.SwRecordLayoutRef.Clear();
            }

            if (((IHasSwDataDefProps)props.Owner.Owner).SwRefreshTimingMultiplicity.Max == 0)
            {
                props.SwRefreshTiming.Clear();
            }

            if (((IHasSwDataDefProps)props.Owner.Owner).SwTextPropsMultiplicity.Max == 0)
            {
                props.SwTextProps.Clear();
            }

            if (((IHasSwDataDefProps)props.Owner.Owner).SwValueBlockSizeMultiplicity.Max == 0)
            {
                // The check counts the attribute as present if either the size or the mults
                // collection is set. Both must be cleared to bring its count to zero.
                props.SwValueBlockSize.Clear();
                props.SwValueBlockSizeMults.Clear();
            }

            if (((IHasSwDataDefProps)props.Owner.Owner).UnitMultiplicity.Max == 0)
            {
                props.UnitRef.Clear();
            }

            if (((IHasSwDataDefProps)props.Owner.Owner).ValueAxisDataTypeMultiplicity.Max == 0)
            {
                props.ValueAxisDataTypeRef.Clear();
            }

            // These nested clears must stay after the SwPointerTargetProps step. The null test
            // keeps them from dereferencing pointer-target props that are missing or were just
            // removed. They apply only when the pointer-target props are kept but their inner part
            // is not allowed.
            if (((IHasSwDataDefProps)props.Owner.Owner).SwPointerTargetProps_FunctionPointerSignatureMultiplicity.Max == 0 && props.SwPointerTargetProps.Value is not null)
            {
                props.SwPointerTargetProps.Value.FunctionPointerSignatureRef.Clear();
            }

            if (((IHasSwDataDefProps)props.Owner.Owner).SwPointerTargetProps_SwDataDefPropsMultiplicity.Max == 0 && props.SwPointerTargetProps.Value is not null)
            {
                props.SwPointerTargetProps.Value.SwDataDefProps.Clear();
            }

            return result;
        }

        /// <summary>
        /// Checks the multiplicity violation.
        /// </summary>
        /// <param name="attributeName">The name of the attribute.</param>
        /// <param name="count">The number of set elements.</param>
        /// <param name="multiplicity">The <see cref="SwDataDefPropsMultiplicity"/>.</param>
        /// <param name="message">The violation message.</param>
        /// <param name="category">The category.</param>
        /// <returns><c>true</c> if the multiplicity is ok, <c>false</c> otherwise.</returns>
        private static bool CheckMultiplicity(string attributeName, int count, SwDataDefPropsMultiplicity multiplicity, out RawMessage message, string category)
        {
            // `message` is an out parameter, so it must be assigned on every path. It stays null
            // when the count is within range.
            message = null;

            // Both bounds are inclusive. With Min 0 and Max 1, a count of 0 or 1 passes and a
            // count of 2 fails. Only the list-based attributes, Annotation and
            // SwComparisonVariable, can reach counts above 1.
            if (count < multiplicity.Min || count > multiplicity.Max)
            {
                // An exactly-one attribute that is missing gets the dedicated "must be set"
                // message. That is more specific than quoting the range.
                if (count == 0 && multiplicity.Min == 1 && multiplicity.Max == 1)
                {
                    message = SoftwareSystemsMessages.WrongSwDataDefPropsAttributeMultiplicitySetMessage(category, attributeName);
                }
                else if (count == 1 && multiplicity.Min == 0 && multiplicity.Max == 0)
                {
                    message = SoftwareSystemsMessages.WrongSwDataDefPropsAttributeMultiplicityClearMessage(category, attributeName);
                }
                else
                {
                    // Every other violation, such as two annotations where at most one is allowed,
                    // reports the allowed range and the actual count. The count is formatted with
                    // the invariant culture so the message text does not depend on the user's
                    // locale.
                    message = SoftwareSystemsMessages.WrongSwDataDefPropsAttributeMultiplicityMessage(attributeName, multiplicity.ToString(), category, count.ToString(CultureInfo.InvariantCulture));
                }

                return false;
            }

            return true;
        }

        #region Element checks

        /// <param name="message">A message holding information about the inconsistency.</param>
        /// <param name="propsOwner">The <see cref="IHasSwDataDefProps"/> the checks are performed on.</param>
        /// <inheritdoc cref="SwDataDefPropsMultiplicityChecks.DelegateCheck"/>
        public static bool CheckAdditionalNativeTypeQualifierMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
        {
            // Without data-definition props the count stays 0. A missing props object therefore
            // still fails an attribute whose minimum is 1.
            int count = 0;
            if (propsOwner.GetSwDataDefProps() is not null)
            {
                // An empty string counts the same as null, so a blank qualifier is treated as
                // absent.
                count = string.IsNullOrEmpty(propsOwner.GetSwDataDefProps().AdditionalNativeTypeQualifier.Value) ? 0 : 1;
            }

            return CheckMultiplicity("AdditionalNativeTypeQualifier", count, propsOwner.AdditionalNativeTypeQualifierMultiplicity, out message, propsOwner.GetCategory());
        }

        /// <param name="message">A message holding information about the inconsistency.</param>
        /// <param name="propsOwner">The <see cref="IHasSwDataDefProps"/> the checks are performed on.</param>
        /// <inheritdoc cref="SwDataDefPropsMultiplicityChecks.DelegateCheck"/>
        public static bool CheckAnnotationMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
        {
            int count = 0;
            if (propsOwner.GetSwDataDefProps() is not null)
            {
                // This is the list length, not 0 or 1. Several annotations can exceed a maximum of
                // 1 and fall through to the generic range message.
                count = propsOwner.GetSwDataDefProps().Annotations.Count;
            }

            return CheckMultiplicity("Annotation", count, propsOwner.AnnotationMultiplicity, out message, propsOwner.GetCategory());
        }

        /// <param name="message">A message holding information about the inconsistency.</param>
        /// <param name="propsOwner">The <see cref="IHasSwDataDefProps"/> the checks are performed on.</param>
        /// <inheritdoc cref="SwDataDefPropsMultiplicityChecks.DelegateCheck"/>
        public static bool CheckBaseTypeMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
        {
            int count = 0;
            if (propsOwner.GetSwDataDefProps() is not null)
            {
                count = propsOwner.GetSwDataDefProps().BaseTypeRef.Value is null ? 0 : 1;
            }

            return CheckMultiplicity("BaseType", count, propsOwner.BaseTypeMultiplicity, out message, propsOwner.GetCategory());
        }

        /// <param name="message">A message holding information about the inconsistency.</param>
        /// <param name="propsOwner">The <see cref="IHasSwDataDefProps"/> the checks are performed on.</param>
        /// <inheritdoc cref="SwDataDefPropsMultiplicityChecks.DelegateCheck"/>
        public static bool CheckCompuMethodMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
        {
            int count = 0;
            if (propsOwner.GetSwDataDefProps() is not null)
            {
                count = propsOwner.GetSwDataDefProps().CompuMethodRef.Value is null ? 0 : 1;
            }

            return CheckMultiplicity("CompuMethod", count, propsOwner.CompuMethodMultiplicity, out message, propsOwner.GetCategory());
        }

        /// <param name="message">A message holding information about the inconsistency.</param>
        /// <param name="propsOwner">The <see cref="IHasSwDataDefProps"/> the checks are performed on.</param>
        /// <inheritdoc cref="SwDataDefPropsMultiplicityChecks.DelegateCheck"/>
        public static bool CheckDataConstrMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
        {
            int count = 0;
            if (propsOwner.GetSwDataDefProps() is not null)
            {
                count = propsOwner.GetSwDataDefProps().DataConstrRef.Value is null ? 0 : 1;
            }

            return CheckMultiplicity("DataConstr", count, propsOwner.DataConstrMultiplicity, out message, propsOwner.GetCategory());
        }

        /// <param name="message">A message holding information about the inconsistency.</param>
        /// <param name="propsOwner">The <see cref="IHasSwDataDefProps"/> the checks are performed on.</param>
        /// <inheritdoc cref="SwDataDefPropsMultiplicityChecks.DelegateCheck"/>
        public static bool CheckDisplayFormatMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
        {
            int count = 0;
            if (propsOwner.GetSwDataDefProps() is not null)
            {
                // An empty display format counts as absent, the same as null.
                count = string.IsNullOrEmpty(propsOwner.GetSwDataDefProps().DisplayFormat.Value) ? 0 : 1;
            }

            return CheckMultiplicity("DisplayFormat", count, propsOwner.DisplayFormatMultiplicity, out message, propsOwner.GetCategory());
        }

        /// <param name="message">A message holding information about the inconsistency.</param>
        /// <param name="propsOwner">The <see cref="IHasSwDataDefProps"/> the checks are performed on.</param>
        /// <inheritdoc cref="SwDataDefPropsMultiplicityChecks.DelegateCheck"/>
        public static bool CheckImplementationDataTypeMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
        {
            int count = 0;
            if (propsOwner.GetSwDataDefProps() is not null)
            {
                count = propsOwner.GetSwDataDefProps().ImplementationDataTypeRef.Value is null ? 0 : 1;
            }

            return CheckMultiplicity("ImplementationDataType", count, propsOwner.ImplementationDataTypeMultiplicity, out message, propsOwner.GetCategory());
        }

        /// <param name="message">A message holding information about the inconsistency.</param>
        /// <param name="propsOwner">The <see cref="IHasSwDataDefProps"/> the checks are performed on.</param>
        /// <inheritdoc cref="SwDataDefPropsMultiplicityChecks.DelegateCheck"/>
        public static bool CheckInvalidValueMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
        {
            int count = 0;
            if (propsOwner.GetSwDataDefProps() is not null)
            {
                count = propsOwner.GetSwDataDefProps().InvalidValue.Value is null ? 0 : 1;
            }

            return CheckMultiplicity("InvalidValue", count, propsOwner.InvalidValueMultiplicity, out message, propsOwner.GetCategory());
        }

        /// <param name="message">A message holding information about the inconsistency.</param>
        /// <param name="propsOwner">The <see cref="IHasSwDataDefProps"/> the checks are performed on.</param>
        /// <inheritdoc cref="SwDataDefPropsMultiplicityChecks.DelegateCheck"/>
        public static bool CheckStepSizeMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
        {
            int count = 0;
            if (propsOwner.GetSwDataDefProps() is not null)
            {
                count = propsOwner.GetSwDataDefProps().StepSize.Value is not null ? 1 : 0;
            }

            return CheckMultiplicity("StepSize", count, propsOwner.StepSizeMultiplicity, out message, propsOwner.GetCategory());
        }

        /// <param name="message">A message holding information about the inconsistency.</param>
        /// <param name="propsOwner">The <see cref="IHasSwDataDefProps"/> the checks are performed on.</param>
        /// <inheritdoc cref="SwDataDefPropsMultiplicityChecks.DelegateCheck"/>
        public static bool CheckSwAddrMethodMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
        {
            int count = 0;
            if (propsOwner.GetSwDataDefProps() is not null)
            {
                count = propsOwner.GetSwDataDefProps().SwAddrMethodRef.Value is null ? 0 : 1;
            }

            return CheckMultiplicity("SwAddrMethod", count, propsOwner.SwAddrMethodMultiplicity, out message, propsOwner.GetCategory());
        }

        /// <param name="message">A message holding information about the inconsistency.</param>
        /// <param name="propsOwner">The <see cref="IHasSwDataDefProps"/> the checks are performed on.</param>
        /// <inheritdoc cref="SwDataDefPropsMultiplicityChecks.DelegateCheck"/>
        public static bool CheckSwAlignmentMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
        {
            int count = 0;
            if (propsOwner.GetSwDataDefProps() is not null)
            {
                count = propsOwner.GetSwDataDefProps().SwAlignment.Value is not null ? 1 : 0;
            }

            return CheckMultiplicity("SwAlignment", count, propsOwner.SwAlignmentMultiplicity, out message, propsOwner.GetCategory());
        }

        /// <param name="message">A message holding information about the inconsistency.</param>
        /// <param name="propsOwner">The <see cref="IHasSwDataDefProps"/> the checks are performed on.</param>
        /// <inheritdoc cref="SwDataDefPropsMultiplicityChecks.DelegateCheck"/>
        public static bool CheckSwBitRepresentationMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
        {
            int count = 0;
            if (propsOwner.GetSwDataDefProps() is not null)
            {
                count = propsOwner.GetSwDataDefProps().SwBitRepresentation.Value is null ? 0 : 1;
            }

            return CheckMultiplicity("SwBitRepresentation", count, propsOwner.SwBitRepresentationMultiplicity, out message, propsOwner.GetCategory());
        }

        /// <param name="message">A message holding information about the inconsistency.</param>
        /// <param name="propsOwner">The <see cref="IHasSwDataDefProps"/> the checks are performed on.</param>
        /// <inheritdoc cref="SwDataDefPropsMultiplicityChecks.DelegateCheck"/>
        public static bool CheckSwCalibrationAccessMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
        {
            int count = 0;
            if (propsOwner.GetSwDataDefProps() is not null)
            {
                // NotSpecified is the "not set" value for this enum, so any other value counts as
                // present.
                count = propsOwner.GetSwDataDefProps().SwCalibrationAccess.Value == SwCalibrationAccessEnum.NotSpecified ? 0 : 1;
            }

            return CheckMultiplicity("SwCalibrationAccess", count, propsOwner.SwCalibrationAccessMultiplicity, out message, propsOwner.GetCategory());
        }

        /// <param name="message">A message holding information about the inconsistency.</param>
        /// <param name="propsOwner">The <see cref="IHasSwDataDefProps"/> the checks are performed on.</param>
        /// <inheritdoc cref="SwDataDefPropsMultiplicityChecks.DelegateCheck"/>
        public static bool CheckSwCalprmAxisSetMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
        {
            int count = 0;
            if (propsOwner.GetSwDataDefProps() is not null)
            {
                count = propsOwner.GetSwDataDefProps().SwCalprmAxisSet.Value is null ? 0 : 1;
            }

            return CheckMultiplicity("SwCalprmAxisSet", count, propsOwner.SwCalprmAxisSetMultiplicity, out message, propsOwner.GetCategory());
        }

        /// <param name="message">A message holding information about the inconsistency.</param>
        /// <param name="propsOwner">The <see cref="IHasSwDataDefProps"/> the checks are performed on.</param>
        /// <inheritdoc cref="SwDataDefPropsMultiplicityChecks.DelegateCheck"/>
        public static bool CheckSwComparisonVariableMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
        {
            int count = 0;
            if (propsOwner.GetSwDataDefProps() is not null)
            {
                // This is the list length, so counts above 1 are possible here.
                count = propsOwner.GetSwDataDefProps().SwComparisonVariables.Count;
            }

            return CheckMultiplicity("SwComparisonVariable", count, propsOwner.SwComparisonVariableMultiplicity, out message, propsOwner.GetCategory());
        }

        /// <param name="message">A message holding information about the inconsistency.</param>
        /// <param name="propsOwner">The <see cref="IHasSwDataDefProps"/> the checks are performed on.</param>
        /// <inheritdoc cref="SwDataDefPropsMultiplicityChecks.DelegateCheck"/>
        public static bool CheckSwDataDependencyMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
        {
            int count = 0;
            if (propsOwner.GetSwDataDefProps() is not null)
            {
                count = propsOwner.GetSwDataDefProps().SwDataDependency.Value is null ? 0 : 1;
            }

            return CheckMultiplicity("SwDataDependency", count, propsOwner.SwDataDependencyMultiplicity, out message, propsOwner.GetCategory());
        }

        /// <param name="message">A message holding information about the inconsistency.</param>
        /// <param name="propsOwner">The <see cref="IHasSwDataDefProps"/> the checks are performed on.</param>
        /// <inheritdoc cref="SwDataDefPropsMultiplicityChecks.DelegateCheck"/>
        public static bool CheckSwHostVariableMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
        {
            int count = 0;
            if (propsOwner.GetSwDataDefProps() is not null)
            {
                count = propsOwner.GetSwDataDefProps().SwHostVariable.Value is null ? 0 : 1;
            }

            return CheckMultiplicity("SwHostVariable", count, propsOwner.SwHostVariableMultiplicity, out message, propsOwner.GetCategory());
        }

        /// <param name="message">A message holding information about the inconsistency.</param>
        /// <param name="propsOwner">The <see cref="IHasSwDataDefProps"/> the checks are performed on.</param>
        /// <inheritdoc cref="SwDataDefPropsMultiplicityChecks.DelegateCheck"/>
        public static bool CheckSwImplPolicyMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
        {
            // This attribute is checked only when it is forbidden (Max 0) and the props exist. In
            // every other case the check passes without counting, so a minimum is never reported
            // for SwImplPolicy.
            if (propsOwner.GetSwDataDefProps() is not null && propsOwner.SwImplPolicyMultiplicity.Max == 0)
            {
                SwImplPolicyEnum value = propsOwner.GetSwDataDefProps().SwImplPolicy.Value;
                // Standard and NotSpecified both count as unset. Only another policy value makes a
                // forbidden SwImplPolicy a violation.
                int count = value is SwImplPolicyEnum.Standard or SwImplPolicyEnum.NotSpecified ? 0 : 1;
                return CheckMultiplicity("SwImplPolicy", count, propsOwner.SwImplPolicyMultiplicity, out message, propsOwner.GetCategory());
            }

            message = null;
            return true;
        }

        /// <param name="message">A message holding information about the inconsistency.</param>
        /// <param name="propsOwner">The <see cref="IHasSwDataDefProps"/> the checks are performed on.</param>
        /// <inheritdoc cref="SwDataDefPropsMultiplicityChecks.DelegateCheck"/>
        public static bool CheckSwIntendedResolutionMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
        {
            int count = 0;
            if (propsOwner.GetSwDataDefProps() is not null)
            {
                count = propsOwner.GetSwDataDefProps().SwIntendedResolution.Value is null ? 0 : 1;
            }

            return CheckMultiplicity("SwIntendedResolution", count, propsOwner.SwIntendedResolutionMultiplicity, out message, propsOwner.GetCategory());
        }

        /// <param name="message">A message holding information about the inconsistency.</param>
        /// <param name="propsOwner">The <see cref="IHasSwDataDefProps"/> the checks are performed on.</param>
        /// <inheritdoc cref="SwDataDefPropsMultiplicityChecks.DelegateCheck"/>
        public static bool CheckSwInterpolationMethodMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
        {
            int count = 0;
            if (propsOwner.GetSwDataDefProps() is not null)
            {
                // An empty interpolation method counts as absent, the same as null.
                count = string.IsNullOrEmpty(propsOwner.GetSwDataDefProps().SwInterpolationMethod.Value) ? 0 : 1;
            }

            return CheckMultiplicity("SwInterpolationMethod", count, propsOwner.SwInterpolationMethodMultiplicity, out message, propsOwner.GetCategory());
        }

        /// <param name="message">A message holding information about the inconsistency.</param>
        /// <param name="propsOwner">The <see cref="IHasSwDataDefProps"/> the checks are performed on.</param>
        /// <inheritdoc cref="SwDataDefPropsMultiplicityChecks.DelegateCheck"/>
        public static bool CheckSwIsVirtualMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
        {
            int count = 0;
            if (propsOwner.GetSwDataDefProps() is not null)
            {
                count = propsOwner.GetSwDataDefProps().SwIsVirtual.Value is null ? 0 : 1;
            }

            return CheckMultiplicity("SwIsVirtual", count, propsOwner.SwIsVirtualMultiplicity, out message, propsOwner.GetCategory());
        }

        /// <param name="message">A message holding information about the inconsistency.</param>
        /// <param name="propsOwner">The <see cref="IHasSwDataDefProps"/> the checks are performed on.</param>
        /// <inheritdoc cref="SwDataDefPropsMultiplicityChecks.DelegateCheck"/>
        public static bool CheckSwPointerTargetPropsMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
        {
            int count = 0;
            if (propsOwner.GetSwDataDefProps() is not null)
            {
                count = propsOwner.GetSwDataDefProps().SwPointerTargetProps.Value is null ? 0 : 1;
            }

            return CheckMultiplicity("SwPointerTargetProps", count, propsOwner.SwPointerTargetPropsMultiplicity, out message, propsOwner.GetCategory());
        }

        /// <param name="message">A message holding information about the inconsistency.</param>
        /// <param name="propsOwner">The <see cref="IHasSwDataDefProps"/> the checks are performed on.</param>
        /// <inheritdoc cref="SwDataDefPropsMultiplicityChecks.DelegateCheck"/>
        public static bool CheckSwPointerTargetProps_SwDataDefPropsMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
        {
            // With no props at all, the nested attribute is checked with a count of 0. A required
            // nested attribute is therefore still reported.
            if (propsOwner.GetSwDataDefProps() is null)
            {
                return CheckMultiplicity("SwPointerTargetProps.SwDataDefProps", count: 0, propsOwner.SwPointerTargetProps_SwDataDefPropsMultiplicity, out message, propsOwner.GetCategory());
            }

            // The parent check runs only as a guard. If the pointer-target props already violate
            // their own multiplicity, or are absent, the nested attribute is not judged. That
            // avoids a second message for the same problem.
            if (!CheckSwPointerTargetPropsMultiplicity(out message, propsOwner) || propsOwner.GetSwDataDefProps().SwPointerTargetProps.Value is null)
            {
                // The parent check may have written a message into `message`. It is discarded so
                // this check reports success without a text.
                message = null;
                return true;
            }

            // The nested attribute is counted only after the guard has ensured the pointer-target
            // props exist.
            int count = propsOwner.GetSwDataDefProps().SwPointerTargetProps.Value.SwDataDefProps.Value is null ? 0 : 1;
            return CheckMultiplicity("SwPointerTargetProps.SwDataDefProps", count, propsOwner.SwPointerTargetProps_SwDataDefPropsMultiplicity, out message, propsOwner.GetCategory());
        }

        /// <param name="message">A message holding information about the inconsistency.</param>
        /// <param name="propsOwner">The <see cref="IHasSwDataDefProps"/> the checks are performed on.</param>
        /// <inheritdoc cref="SwDataDefPropsMultiplicityChecks.DelegateCheck"/>
        public static bool CheckSwPointerTargetProps_FunctionPointerSignatureMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
        {
            message = null;
            if (propsOwner.GetSwDataDefProps() is null)
            {
                // Same rule as for the nested SwDataDefProps: no props means a count of 0, so only
                // a minimum of 1 can fail here.
                return CheckMultiplicity("SwPointerTargetProps.FunctionPointerSignature", count: 0, propsOwner.SwPointerTargetProps_FunctionPointerSignatureMultiplicity, out message, propsOwner.GetCategory());
            }

            // Same guard as in CheckSwPointerTargetProps_SwDataDefPropsMultiplicity. A parent that
            // is in violation or absent suppresses the nested result.
            if (!CheckSwPointerTargetPropsMultiplicity(out message, propsOwner) || propsOwner.GetSwDataDefProps().SwPointerTargetProps.Value is null)
            {
                message = null;
                return true;
            }

            int count = propsOwner.GetSwDataDefProps().SwPointerTargetProps.Value.FunctionPointerSignatureRef.Value is null ? 0 : 1;
            return CheckMultiplicity("SwPointerTargetProps.FunctionPointerSignature", count, propsOwner.SwPointerTargetProps_FunctionPointerSignatureMultiplicity, out message, propsOwner.GetCategory());
        }

        /// <param name="message">A message holding information about the inconsistency.</param>
        /// <param name="propsOwner">The <see cref="IHasSwDataDefProps"/> the checks are performed on.</param>
        /// <inheritdoc cref="SwDataDefPropsMultiplicityChecks.DelegateCheck"/>
        public static bool CheckSwRecordLayoutMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
        {
            int count = 0;
            if (propsOwner.GetSwDataDefProps() is not null)
            {
                count = propsOwner.GetSwDataDefProps().SwRecordLayoutRef.Value is null ? 0 : 1;
            }

            return CheckMultiplicity("SwRecordLayout", count, propsOwner.SwRecordLayoutMultiplicity, out message, propsOwner.GetCategory());
        }

        /// <param name="message">A message holding information about the inconsistency.</param>
        /// <param name="propsOwner">The <see cref="IHasSwDataDefProps"/> the checks are performed on.</param>
        /// <inheritdoc cref="SwDataDefPropsMultiplicityChecks.DelegateCheck"/>
        public static bool CheckSwRefreshTimingMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
        {
            int count = 0;
            if (propsOwner.GetSwDataDefProps() is not null)
            {
                count = propsOwner.GetSwDataDefProps().SwRefreshTiming.Value is null ? 0 : 1;
            }

            return CheckMultiplicity("SwRefreshTiming", count, propsOwner.SwRefreshTimingMultiplicity, out message, propsOwner.GetCategory());
        }

        /// <param name="message">A message holding information about the inconsistency.</param>
        /// <param name="propsOwner">The <see cref="IHasSwDataDefProps"/> the checks are performed on.</param>
        /// <inheritdoc cref="SwDataDefPropsMultiplicityChecks.DelegateCheck"/>
        public static bool CheckSwTextPropsMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
        {
            int count = 0;
            if (propsOwner.GetSwDataDefProps() is not null)
            {
                count = propsOwner.GetSwDataDefProps().SwTextProps.Value is null ? 0 : 1;
            }

            return CheckMultiplicity("SwTextProps", count, propsOwner.SwTextPropsMultiplicity, out message, propsOwner.GetCategory());
        }

        /// <param name="message">A message holding information about the inconsistency.</param>
        /// <param name="propsOwner">The <see cref="IHasSwDataDefProps"/> the checks are performed on.</param>
        /// <inheritdoc cref="SwDataDefPropsMultiplicityChecks.DelegateCheck"/>
        public static bool CheckSwValueBlockSizeMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
        {
            int count = 0;
            if (propsOwner.GetSwDataDefProps() is not null)
            {
                // The block size and the mults collection share one multiplicity. Either one being
                // set counts as a single occurrence, so both together still count as 1, never 2.
                if (propsOwner.GetSwDataDefProps().SwValueBlockSize.Value is not null || propsOwner.GetSwDataDefProps().SwValueBlockSizeMults.Count > 0)
                {
                    count = 1;
                }
            }

            // The attribute name covers both forms so that the message fits either case.
            return CheckMultiplicity("SwValueBlockSize(Mults)", count, propsOwner.SwValueBlockSizeMultiplicity, out message, propsOwner.GetCategory());
        }

        /// <param name="message">A message holding information about the inconsistency.</param>
        /// <param name="propsOwner">The <see cref="IHasSwDataDefProps"/> the checks are performed on.</param>
        /// <inheritdoc cref="SwDataDefPropsMultiplicityChecks.DelegateCheck"/>
        public static bool CheckUnitMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
        {
            int count = 0;
            if (propsOwner.GetSwDataDefProps() is not null)
            {
                count = propsOwner.GetSwDataDefProps().UnitRef.Value is null ? 0 : 1;
            }

            return CheckMultiplicity("Unit", count, propsOwner.UnitMultiplicity, out message, propsOwner.GetCategory());
        }

        /// <param name="message">A message holding information about the inconsistency.</param>
        /// <param name="propsOwner">The <see cref="IHasSwDataDefProps"/> the checks are performed on.</param>
        /// <inheritdoc cref="SwDataDefPropsMultiplicityChecks.DelegateCheck"/>
        public static bool CheckValueAxisDataTypeMultiplicity(out RawMessage message, IHasSwDataDefProps propsOwner)
        {
            int count = 0;
            if (propsOwner.GetSwDataDefProps() is not null)
            {
                count = propsOwner.GetSwDataDefProps().ValueAxisDataTypeRef.Value is null ? 0 : 1;
            }

            return CheckMultiplicity("ValueAxisDataType", count, propsOwner.ValueAxisDataTypeMultiplicity, out message, propsOwner.GetCategory());
        }

        #endregion
    }
}
