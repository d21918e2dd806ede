/*
 * Validates and applies edits to the optional properties of a software data-definition content
 * object, and refuses any property that the grandparent element does not permit. Each property has
 * a Check method that tests its current value and a TrySet method that runs the property's own
 * CheckSet first, then the permission test, and writes the value only when both pass. Permission
 * comes from a multiplicity on Owner.Owner, read through IHasSwDataDefProps, where a maximum of
 * zero forbids a non-empty value. Failures come back as ElementCheckResult objects that carry a
 * message delegate and an exception factory, and success returns ElementCheckResult.Empty. The
 * invalid value gets extra handling that keeps it as a numerical specification carrying a scalar
 * formula.
 */
using System;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;
using Telerik.OpenAccess;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary {
    public abstract partial class SwDataDefPropsContent : ARObject, ISwDataDefPropsContent {


        #region SwDataDefPropsContentCheckMethods

        /// <summary>
        /// Order matters here: the reference's own CheckSet runs before the permission test, so its
        /// failure is reported first, and the value is assigned only after both pass. A null value
        /// skips the permission test, so clearing the reference is accepted even when
        /// DataConstrMultiplicity has a maximum of zero.
        /// </summary>
        public ElementCheckResult TrySetDataConstrRef(IDataConstr value) {
            ElementCheckResult elementCheckResult = DataConstrRef.CheckSet(value);

            if(!elementCheckResult) {
                return elementCheckResult;
            }

            // Owner.Owner must implement IHasSwDataDefProps or the cast throws; a Max of 0 means
            // this property may not appear on that element at all.
            if(value != null && ((IHasSwDataDefProps)Owner.Owner).DataConstrMultiplicity.Max == 0) {
                // Both the message and the exception are wrapped in delegates, so neither is built
                // unless the caller asks for it.
                return new ElementCheckResult(new GetMessageDelegate(delegate { return DomainModelMessage.SwDataDefPropNotAllowedMessage(); }), delegate { return new SwDataDefPropNotAllowedException(); });
            }

            DataConstrRef.Set(value);
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Tests the value already stored rather than a new one, so it can flag content that is
        /// present while the owner's multiplicity forbids it; a null value always passes.
        /// </summary>
        public ElementCheckResult CheckSwDataDependency() {
            if(SwDataDependency.Value != null && ((IHasSwDataDefProps)Owner.Owner).SwDataDependencyMultiplicity.Max == 0) {
                return new ElementCheckResult(new GetMessageDelegate(delegate { return DomainModelMessage.SwDataDefPropNotAllowedMessage(); }), delegate { return new SwDataDefPropNotAllowedException(); });
            }

            return ElementCheckResult.Empty;
        }
        
        /// <summary>
        /// There is no null case here because SetNew always creates an object, so the permission
        /// test runs unconditionally once the dependency's own CheckSetNew succeeds.
        /// </summary>
        public ElementCheckResult TrySetNewSwDataDependency() {
            ElementCheckResult elementCheckResult = SwDataDependency.CheckSetNew();

            if(!elementCheckResult) {
                return elementCheckResult;
            }

            if(((IHasSwDataDefProps)Owner.Owner).SwDataDependencyMultiplicity.Max == 0) {
                return new ElementCheckResult(new GetMessageDelegate(delegate { return DomainModelMessage.SwDataDefPropNotAllowedMessage(); }), delegate { return new SwDataDefPropNotAllowedException(); });
            }

            SwDataDependency.SetNew();
            return ElementCheckResult.Empty;
        }
        
        public ElementCheckResult CheckDisplayFormat() {
            if(DisplayFormat.Value != null && ((IHasSwDataDefProps)Owner.Owner).DisplayFormatMultiplicity.Max == 0) {
                return new ElementCheckResult(new GetMessageDelegate(delegate { return DomainModelMessage.SwDataDefPropNotAllowedMessage(); }), delegate { return new SwDataDefPropNotAllowedException(); });
            }

            return ElementCheckResult.Empty;
        }
 
        /// <summary>
        /// Null and empty strings both skip the permission test, so either can be written even when
        /// display formats are forbidden; any other text needs a nonzero DisplayFormatMultiplicity
        /// maximum.
        /// </summary>
        public ElementCheckResult TrySetDisplayFormat(string value) {
            ElementCheckResult elementCheckResult = DisplayFormat.CheckSet(value);

            if(!elementCheckResult) {
                return elementCheckResult;
            }

            if (!string.IsNullOrEmpty(value) && ((IHasSwDataDefProps)Owner.Owner).DisplayFormatMultiplicity.Max == 0) {
                return new ElementCheckResult(new GetMessageDelegate(delegate { return DomainModelMessage.SwDataDefPropNotAllowedMessage(); }), delegate { return new SwDataDefPropNotAllowedException(); });
            }

            DisplayFormat.Set(value);
            return ElementCheckResult.Empty;
        }

        public ElementCheckResult CheckImplementationDataTypeRef() {
            if(ImplementationDataTypeRef.Value != null && ((IHasSwDataDefProps)Owner.Owner).ImplementationDataTypeMultiplicity.Max == 0) {
                // The message method is passed directly as the delegate instead of being wrapped
                // in an anonymous method; the call is still deferred in the same way.
                return new ElementCheckResult(DomainModelMessage.SwDataDefPropNotAllowedMessage, delegate { return new SwDataDefPropNotAllowedException(); });
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Follows the same sequence as the other reference setters: the field-level CheckSet, then
        /// a multiplicity test only for a non-null type, then Set.
        /// </summary>
        public ElementCheckResult TrySetImplementationDataTypeRef(IImplementationDataType value) {

            ElementCheckResult elementCheckResult = ImplementationDataTypeRef.CheckSet(value);

            if(!elementCheckResult) {
                return elementCheckResult;
            }

            if(value != null && ((IHasSwDataDefProps)Owner.Owner).ImplementationDataTypeMultiplicity.Max == 0) {
                return new ElementCheckResult(DomainModelMessage.SwDataDefPropNotAllowedMessage, delegate { return new SwDataDefPropNotAllowedException(); });
            }

            ImplementationDataTypeRef.Set(value);
            return ElementCheckResult.Empty;
        }

        public ElementCheckResult CheckSwHostVariable() {
            if(SwHostVariable.Value != null && ((IHasSwDataDefProps)Owner.Owner).SwHostVariableMultiplicity.Max == 0) {
                return new ElementCheckResult(DomainModelMessage.SwDataDefPropNotAllowedMessage, delegate { return new SwDataDefPropNotAllowedException(); });
            }

            return ElementCheckResult.Empty;
        }
        
        /// <summary>
        /// Creates a fresh host variable object, and because that result is never null the
        /// permission test always applies.
        /// </summary>
        public ElementCheckResult TrySetNewSwHostVariable() {

            ElementCheckResult elementCheckResult = SwHostVariable.CheckSetNew();

            if(!elementCheckResult) {
                return elementCheckResult;
            }

            if(((IHasSwDataDefProps)Owner.Owner).SwHostVariableMultiplicity.Max == 0) {
                return new ElementCheckResult(DomainModelMessage.SwDataDefPropNotAllowedMessage, delegate { return new SwDataDefPropNotAllowedException(); });
            }

            SwHostVariable.SetNew();
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// For the enum-valued policy, Undefined stands for an absent value, so only a defined
        /// policy is checked against the multiplicity.
        /// </summary>
        public ElementCheckResult CheckSwImplPolicy() {
            if(SwImplPolicy.Value != SwImplPolicyEnum.Undefined && ((IHasSwDataDefProps)Owner.Owner).SwImplPolicyMultiplicity.Max == 0) {
                return new ElementCheckResult(DomainModelMessage.SwDataDefPropNotAllowedMessage, delegate { return new SwDataDefPropNotAllowedException(); });
            }

            return ElementCheckResult.Empty;
        }
        
        /// <summary>
        /// Example: with a zero SwImplPolicyMultiplicity maximum, passing Undefined still succeeds
        /// and is stored, while any other member returns the not-allowed result and leaves the
        /// stored policy untouched.
        /// </summary>
        public ElementCheckResult TrySetSwImplPolicy(SwImplPolicyEnum value) {
            ElementCheckResult elementCheckResult = SwImplPolicy.CheckSet(value);

            if(!elementCheckResult) {
                return elementCheckResult;
            }

            if(value != SwImplPolicyEnum.Undefined && ((IHasSwDataDefProps)Owner.Owner).SwImplPolicyMultiplicity.Max == 0) {
                return new ElementCheckResult(DomainModelMessage.SwDataDefPropNotAllowedMessage, delegate { return new SwDataDefPropNotAllowedException(); });
            }

            SwImplPolicy.Set(value);
            return ElementCheckResult.Empty;
        }

        public ElementCheckResult CheckAdditionalNativeTypeQualifier() {
            if(AdditionalNativeTypeQualifier.Value != null && ((IHasSwDataDefProps)Owner.Owner).AdditionalNativeTypeQualifierMultiplicity.Max == 0) {
                return new ElementCheckResult(DomainModelMessage.SwDataDefPropNotAllowedMessage, delegate { return new SwDataDefPropNotAllowedException(); });
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Uses the same string rule as the display format: null or empty passes, and other text
        /// needs the qualifier multiplicity to allow at least one value.
        /// </summary>
        public ElementCheckResult TrySetAdditionalNativeTypeQualifier(string value) {
            ElementCheckResult elementCheckResult = AdditionalNativeTypeQualifier.CheckSet(value);

            if(!elementCheckResult) {
                return elementCheckResult;
            }

            if(!string.IsNullOrEmpty(value) && ((IHasSwDataDefProps)Owner.Owner).AdditionalNativeTypeQualifierMultiplicity.Max == 0) {
                return new ElementCheckResult(DomainModelMessage.SwDataDefPropNotAllowedMessage, delegate { return new SwDataDefPropNotAllowedException(); });
            }

            AdditionalNativeTypeQualifier.Set(value);
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// The resolution is a nullable double, so HasValue stands for presence; a stored 0.0 still
        /// counts as present and is checked.
        /// </summary>
        public ElementCheckResult CheckSwIntendedResolution() {
            if(SwIntendedResolution.Value.HasValue && ((IHasSwDataDefProps)Owner.Owner).SwIntendedResolutionMultiplicity.Max == 0) {
                return new ElementCheckResult(DomainModelMessage.SwDataDefPropNotAllowedMessage, delegate { return new SwDataDefPropNotAllowedException(); });
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Example: passing null clears the resolution whatever the multiplicity is, while passing
        /// 0.5 when the maximum is 0 returns the not-allowed result and keeps the old value.
        /// </summary>
        public ElementCheckResult TrySetSwIntendedResolution(double? value) {

            ElementCheckResult elementCheckResult = SwIntendedResolution.CheckSet(value);

            if(!elementCheckResult) {
                return elementCheckResult;
            }

            if(value.HasValue && ((IHasSwDataDefProps)Owner.Owner).SwIntendedResolutionMultiplicity.Max == 0) {
                return new ElementCheckResult(DomainModelMessage.SwDataDefPropNotAllowedMessage, delegate { return new SwDataDefPropNotAllowedException(); });
            }

            SwIntendedResolution.Set(value);
            return ElementCheckResult.Empty;
        }
        public ElementCheckResult CheckSwInterpolationMethod() {
            if(SwInterpolationMethod.Value != null && ((IHasSwDataDefProps)Owner.Owner).SwInterpolationMethodMultiplicity.Max == 0) {
                return new ElementCheckResult(DomainModelMessage.SwDataDefPropNotAllowedMessage, delegate { return new SwDataDefPropNotAllowedException(); });
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Null or empty text passes without a multiplicity test; any other text must be allowed by
        /// the grandparent.
        /// </summary>
        public ElementCheckResult TrySetSwInterpolationMethod(string value) {
            ElementCheckResult elementCheckResult = SwInterpolationMethod.CheckSet(value);

            if(!elementCheckResult) {
                return elementCheckResult;
            }

            if(!string.IsNullOrEmpty(value) && ((IHasSwDataDefProps)Owner.Owner).SwInterpolationMethodMultiplicity.Max == 0) {
                return new ElementCheckResult(DomainModelMessage.SwDataDefPropNotAllowedMessage, delegate { return new SwDataDefPropNotAllowedException(); });
            }

            SwInterpolationMethod.Set(value);
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Builds a new helper over the invalid value's descriptor on each call; no instance is
        /// cached here.
        /// </summary>
        public IConstantValueHelper GetInvalidValueProxy() {
            return new ConstantValueHelper(invalidValueDescriptor);
        }

        /// <summary>
        /// Runs three gates in order: a calculated-value check when the stored value is numerical,
        /// then the multiplicity, then a type rule. An absent value passes at once.
        /// </summary>
        public ElementCheckResult CheckInvalidValue() {
            if(InvalidValue.Value == null) {
                return ElementCheckResult.Empty;
            }

            INumericalValueSpecification numValue = InvalidValue.Value as INumericalValueSpecification;
            // Only a numerical specification has its calculated value checked; text values and
            // constant references go straight to the later tests.
            ElementCheckResult result = numValue != null ? numValue.CheckCalculatedValue() : ElementCheckResult.Empty;
            if(!result) {
                return result;
            }

            if(((IHasSwDataDefProps) Owner.Owner).InvalidValueMultiplicity.Max == 0) {
                return new ElementCheckResult(DomainModelMessage.SwDataDefPropNotAllowedMessage, delegate { return new SwDataDefPropNotAllowedException(); });
            }

            // When the grandparent is an application primitive data type, the type rule below is
            // bypassed. For any other owner the value must be numerical, text or a constant
            // reference, or WrongInvalidValueType is returned.
            if(Owner.Owner is ApplicationPrimitiveDataType) {
                if(!(InvalidValue is IApplicationValueSpecification)) {
                }
            }
            else if(!((InvalidValue.Value is INumericalValueSpecification) || (InvalidValue.Value is ITextValueSpecification) || (InvalidValue.Value is IConstantReference))) {
                return new ElementCheckResult(DomainModelMessage.WrongInvalidValueTypeMessage, delegate { return new WrongInvalidValueTypeException(); });
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Writes the invalid value as a scalar formula. The writable test comes first, and then an
        /// empty string clears the value through TryClear, so the multiplicity never blocks
        /// clearing.
        /// </summary>
        public ElementCheckResult TrySetInvalidValue(string value) {
            if (!IsWriteable)
                return CheckIsWriteable();

            if (String.IsNullOrEmpty(value))
                return InvalidValue.TryClear();

            if (((IHasSwDataDefProps)Owner.Owner).InvalidValueMultiplicity.Max == 0)
                return new ElementCheckResult(DomainModelMessage.SwDataDefPropNotAllowedMessage, delegate { return new SwDataDefPropNotAllowedException(); });

            // An existing numerical specification is reused so that only its formula is replaced.
            // Any other kind of stored value is cleared first, and a new numerical specification
            // is set in its place.
            INumericalValueSpecification carrier = InvalidValue.Value as INumericalValueSpecification;
            if(carrier == null) {
                if(InvalidValue.Value != null) {
                    InvalidValue.Clear();
                }

                carrier = InvalidValue.SetNewNumericalValueSpecification();
            }
            

            // The final result is the formula setter's own result, so a rejected formula is
            // reported even though the carrier has already been created or swapped by then.
            return carrier.TrySetScalarFormula(value);
            
        }

        /// <summary>
        /// Shared preparation for the application-type setter. The carrier stays null on every
        /// failure path and on the empty-string path, which tells the caller not to set a formula.
        /// Here the multiplicity test comes before the empty check, so clearing returns the
        /// not-allowed result when the maximum is zero.
        /// </summary>
        private ElementCheckResult HandleApplicationInvalidValue(string value, out INumericalValueSpecification carrier) {
            carrier = null;
            
            ElementCheckResult result = CheckIsWriteable();
            if(!result) 
                return result;

            if(((IHasSwDataDefProps) Owner.Owner).InvalidValueMultiplicity.Max == 0)
                return new ElementCheckResult(DomainModelMessage.SwDataDefPropNotAllowedMessage, delegate { return new SwDataDefPropNotAllowedException(); });

            if(String.IsNullOrEmpty(value))
                return InvalidValue.TryClear();

            carrier = CreatOrGetApplicationInvalidValue();

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// The formula is set only when the helper produced a carrier and the data type's category
        /// value equals "VALUE" exactly. In every other case the helper's result is returned
        /// unchanged, and a numerical carrier the helper just created stays without a formula.
        /// </summary>
        public ElementCheckResult TrySetInvalidValue(string value, IApplicationPrimitiveDataType dataType) {
            INumericalValueSpecification carrier;
            ElementCheckResult result = HandleApplicationInvalidValue(value, out carrier);

            if (carrier != null &&  dataType.Category.Value == "VALUE")
                return carrier.TrySetScalarFormula(value);
            else
                return result;
        }

        /// <summary>
        /// Returns the stored numerical specification if there is one, and otherwise calls
        /// SetNewNumericalValueSpecification; unlike TrySetInvalidValue(string), it does not clear
        /// a non-numerical value first.
        /// </summary>
        private INumericalValueSpecification CreatOrGetApplicationInvalidValue()
        {
            INumericalValueSpecification carrier = InvalidValue.Value as INumericalValueSpecification;
            if (carrier == null)
                carrier = InvalidValue.SetNewNumericalValueSpecification();
            return carrier;
        }

        #endregion

    }
}
