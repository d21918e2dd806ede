/*
 * Exposes each persisted property of the abstract SwDataDefPropsContent as a descriptor object
 * that bundles the property name, the owning element, a getter, a setter and a set of validation
 * checks. Every getter below builds its descriptor on first access, keeps it in a backing field
 * and returns that same instance on later calls. The getter and setter lambdas receive the owner
 * as BaseElement, cast it back to SwDataDefPropsContent and forward to the matching
 * OpenAccessEnhancedGet or OpenAccessEnhancedSet method. Creatable descriptors also carry a
 * factory lambda that constructs a new child element bound to the owner.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    using System;
    using System.Linq.Expressions;
    using System.Xml.Serialization;
    using Telerik.OpenAccess;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.EntityFoundation;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;

    /// <summary>
    /// Implementation class of the OpenAccess domain class for the data model interface <see cref="ISwDataDefPropsContent"/>.
    /// </summary>
    public abstract partial class SwDataDefPropsContent : ARObject, ISwDataDefPropsContent
    {
        #region Public Properties

        /// <summary>
        /// Descriptor for the display format string, validated against a format pattern and a
        /// length limit.
        /// </summary>
        [UncheckedGetter()]
        public IPrimitiveDescriptor<string> DisplayFormat
        {
            get
            {
                // The descriptor is built lazily, so the check sets are assembled only once per
                // instance and later reads reuse the cached object.
                if (this.displayFormatDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();

                    // The pattern reads as a percent sign, an optional flag out of space, minus,
                    // plus or hash, optional width digits, an optional dot with one precision
                    // digit and one conversion letter. So '%8.3f' follows its shape, while a
                    // two-digit precision such as '%.12f' does not. The whole group is optional,
                    // which lets an empty string satisfy the pattern.
                    checks.AddCheckSet((Expression<Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, @"(%[ \-+#]?[0-9]*(\.[0-9])?[diouxXfeEgGcs])?")));
                    // Second check set, a length check with a limit of 256; both check sets are
                    // registered on the same Checks object passed to the descriptor.
                    checks.AddCheckSet((Expression<Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256)));

                    this.displayFormatDescriptor = new PrimitiveDescriptor<string>("DisplayFormat", this, (BaseElement owner) =>
                    {
                        // The cast assumes the owner handed to the lambda is a
                        // SwDataDefPropsContent; any other BaseElement would throw
                        // InvalidCastException here.
                        return OpenAccessEnhancedGetdisplayFormat((SwDataDefPropsContent)owner);
                    }, (BaseElement owner, string value) =>
                    {
                        OpenAccessEnhancedSetdisplayFormat((SwDataDefPropsContent)owner, value);
                    }, checks, true, false);
                }
                return this.displayFormatDescriptor;
            }
        }

        [UncheckedGetter()]
        public IORPropertyDescriptor<IImplementationDataType> ImplementationDataTypeRef
        {
            get
            {
                // Lazy creation of the reference descriptor; no check set is added to its Checks
                // object.
                if (this.implementationDataTypeRefDescriptor == null)
                {
                    ORPropertyDescriptor<IImplementationDataType>.Checks checks = new ORPropertyDescriptor<IImplementationDataType>.Checks();

                    // ORPropertyDescriptor is typed on IImplementationDataType, but its setter
                    // lambda receives an ObjectReference, so the property is written as a
                    // reference object rather than as the target element itself.
                    this.implementationDataTypeRefDescriptor = new ORPropertyDescriptor<IImplementationDataType>("ImplementationDataTypeRef", this, (BaseElement owner) =>
                    {
                        return OpenAccessEnhancedGetimplementationDataTypeRef((SwDataDefPropsContent)owner);
                    }, (BaseElement owner, ObjectReference value) =>
                    {
                        OpenAccessEnhancedSetimplementationDataTypeRef((SwDataDefPropsContent)owner, value);
                    }, checks, true, false);
                }
                return this.implementationDataTypeRefDescriptor;
            }
        }

        [UncheckedGetter()]
        public ICreateablePropertyDescriptor<ISwVariableRefProxy> SwHostVariable
        {
            get
            {
                // The creatable descriptor takes an extra factory lambda besides the getter and
                // setter.
                if (this.swHostVariableDescriptor == null)
                {
                    CreateablePropertyDescriptor<ISwVariableRefProxy, SwVariableRefProxy>.Checks checks = new CreateablePropertyDescriptor<ISwVariableRefProxy, SwVariableRefProxy>.Checks();

                    this.swHostVariableDescriptor = new CreateablePropertyDescriptor<ISwVariableRefProxy, SwVariableRefProxy>("SwHostVariable", this, (BaseElement owner) =>
                    {
                        return OpenAccessEnhancedGetswHostVariable((SwDataDefPropsContent)owner);
                    }, (BaseElement owner, SwVariableRefProxy value) =>
                    {
                        OpenAccessEnhancedSetswHostVariable((SwDataDefPropsContent)owner, value);
                    }, (BaseElement owner) =>
                    {
                        // The factory passes the owner into the new SwVariableRefProxy's
                        // constructor, so the created proxy is tied to this element; the lambda
                        // only returns it and does not call the setter.
                        SwVariableRefProxy newValue = new SwVariableRefProxy(((SwDataDefPropsContent)owner));
                        return newValue;
                    }, checks, true, false);
                }
                return this.swHostVariableDescriptor;
            }
        }

        [UncheckedGetter()]
        public IPrimitiveDescriptor<SwImplPolicyEnum> SwImplPolicy
        {
            get
            {
                // Enum-typed descriptor with an empty Checks object; values are limited only by
                // the SwImplPolicyEnum type.
                if (this.swImplPolicyDescriptor == null)
                {
                    PrimitiveDescriptor<SwImplPolicyEnum>.Checks checks = new PrimitiveDescriptor<SwImplPolicyEnum>.Checks();

                    this.swImplPolicyDescriptor = new PrimitiveDescriptor<SwImplPolicyEnum>("SwImplPolicy", this, (BaseElement owner) =>
                    {
                        return OpenAccessEnhancedGetswImplPolicy((SwDataDefPropsContent)owner);
                    }, (BaseElement owner, SwImplPolicyEnum value) =>
                    {
                        OpenAccessEnhancedSetswImplPolicy((SwDataDefPropsContent)owner, value);
                    }, checks, true, false);
                }
                return this.swImplPolicyDescriptor;
            }
        }

        [UncheckedGetter()]
        public IPrimitiveDescriptor<string> AdditionalNativeTypeQualifier
        {
            get
            {
                if (this.additionalNativeTypeQualifierDescriptor == null)
                {
                    // Unlike DisplayFormat, this string gets only the 256 length check and no
                    // pattern check.
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();

                    checks.AddCheckSet((Expression<Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256)));

                    this.additionalNativeTypeQualifierDescriptor = new PrimitiveDescriptor<string>("AdditionalNativeTypeQualifier", this, (BaseElement owner) =>
                    {
                        return OpenAccessEnhancedGetadditionalNativeTypeQualifier((SwDataDefPropsContent)owner);
                    }, (BaseElement owner, string value) =>
                    {
                        OpenAccessEnhancedSetadditionalNativeTypeQualifier((SwDataDefPropsContent)owner, value);
                    }, checks, true, false);
                }
                return this.additionalNativeTypeQualifierDescriptor;
            }
        }

        [UncheckedGetter()]
        public IPrimitiveDescriptor<double?> SwIntendedResolution
        {
            get
            {
                if (this.swIntendedResolutionDescriptor == null)
                {
                    // No check set is added for the resolution.
                    PrimitiveDescriptor<double?>.Checks checks = new PrimitiveDescriptor<double?>.Checks();


                    this.swIntendedResolutionDescriptor = new PrimitiveDescriptor<double?>("SwIntendedResolution", this, (BaseElement owner) =>
                    {
                        // The stored value is converted to a nullable double through an explicit
                        // cast on read.
                        return (double?)OpenAccessEnhancedGetswIntendedResolution((SwDataDefPropsContent)owner);
                    }, (BaseElement owner, double? value) =>
                    {
                        // On write the nullable double is cast back to ORDouble before it reaches
                        // the persistence setter, so the descriptor's callers deal only with
                        // double?.
                        OpenAccessEnhancedSetswIntendedResolution((SwDataDefPropsContent)owner, (ORDouble)value);
                    }, checks, true, false);
                }
                return this.swIntendedResolutionDescriptor;
            }
        }

        [UncheckedGetter()]
        public IPrimitiveDescriptor<string> SwInterpolationMethod
        {
            get
            {
                if (this.swInterpolationMethodDescriptor == null)
                {
                    // Same two checks as McFunction: an identifier pattern and a length limit of
                    // 128.
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();

                    // The pattern asks for a leading letter, then letters or digits, where each
                    // underscore must be followed by a letter or digit, plus at most one trailing
                    // underscore. So 'lin_Interp' fits, while '_lin' (leading underscore) and
                    // 'a__b' (double underscore) do not. The outer optional group again admits the
                    // empty string.
                    checks.AddCheckSet((Expression<Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, @"([a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?)?")));
                    checks.AddCheckSet((Expression<Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128)));

                    this.swInterpolationMethodDescriptor = new PrimitiveDescriptor<string>("SwInterpolationMethod", this, (BaseElement owner) =>
                    {
                        return OpenAccessEnhancedGetswInterpolationMethod((SwDataDefPropsContent)owner);
                    }, (BaseElement owner, string value) =>
                    {
                        OpenAccessEnhancedSetswInterpolationMethod((SwDataDefPropsContent)owner, value);
                    }, checks, true, false);
                }
                return this.swInterpolationMethodDescriptor;
            }
        }

        [UncheckedGetter()]
        public SwDataDefPropsContentDescriptors.IInvalidValueDescriptor InvalidValue
        {
            get
            {
                // InvalidValue uses its own descriptor class and InvalidValueChecks type instead
                // of a generic primitive or reference descriptor.
                if (this.invalidValueDescriptor == null)
                {
                    InvalidValueDescriptor.InvalidValueChecks checks = new InvalidValueDescriptor.InvalidValueChecks();

                    // The setter lambda receives a ValueSpecification, the type handed on to
                    // OpenAccessEnhancedSetinvalidValue.
                    this.invalidValueDescriptor = new InvalidValueDescriptor("InvalidValue", this, (BaseElement owner) =>
                    {
                        return OpenAccessEnhancedGetinvalidValue((SwDataDefPropsContent)owner);
                    }, (BaseElement owner, ValueSpecification value) =>
                    {
                        OpenAccessEnhancedSetinvalidValue((SwDataDefPropsContent)owner, value);
                    }, checks, true, false);
                }
                return this.invalidValueDescriptor;
            }
        }

        [UncheckedGetter()]
        public IPrimitiveDescriptor<string> McFunction
        {
            get
            {
                if (this.mcFunctionDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();

                    // Identical identifier pattern to SwInterpolationMethod, so the two properties
                    // follow the same naming rule.
                    checks.AddCheckSet((Expression<Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, @"([a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?)?")));
                    // The length limit for this identifier is 128, half the 256 used for the
                    // free-form strings above.
                    checks.AddCheckSet((Expression<Func<BaseElement, string, ElementCheckResult>>)((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128)));

                    this.mcFunctionDescriptor = new PrimitiveDescriptor<string>("McFunction", this, (BaseElement owner) =>
                    {
                        return OpenAccessEnhancedGetmcFunction((SwDataDefPropsContent)owner);
                    }, (BaseElement owner, string value) =>
                    {
                        OpenAccessEnhancedSetmcFunction((SwDataDefPropsContent)owner, value);
                    }, checks, true, false);
                }
                return this.mcFunctionDescriptor;
            }
        }

        [UncheckedGetter()]
        public IPrimitiveDescriptor<bool?> SwIsVirtual
        {
            get
            {
                if (this.swIsVirtualDescriptor == null)
                {
                    // Nullable bool, so the descriptor can carry true, false or no value; no check
                    // set is added.
                    PrimitiveDescriptor<bool?>.Checks checks = new PrimitiveDescriptor<bool?>.Checks();


                    this.swIsVirtualDescriptor = new PrimitiveDescriptor<bool?>("SwIsVirtual", this, (BaseElement owner) =>
                    {
                        // Unlike SwIntendedResolution, the getter and setter pass the value
                        // straight through, without any cast.
                        return OpenAccessEnhancedGetswIsVirtual((SwDataDefPropsContent)owner);
                    }, (BaseElement owner, bool? value) =>
                    {
                        OpenAccessEnhancedSetswIsVirtual((SwDataDefPropsContent)owner, value);
                    }, checks, true, false);
                }
                return this.swIsVirtualDescriptor;
            }
        }

        [UncheckedGetter()]
        public ICreateablePropertyDescriptor<ISwPointerTargetProps> SwPointerTargetProps
        {
            get
            {
                // Second creatable descriptor; it follows the same getter, setter and factory
                // layout as SwHostVariable.
                if (this.swPointerTargetPropsDescriptor == null)
                {
                    CreateablePropertyDescriptor<ISwPointerTargetProps, SwPointerTargetProps>.Checks checks = new CreateablePropertyDescriptor<ISwPointerTargetProps, SwPointerTargetProps>.Checks();

                    this.swPointerTargetPropsDescriptor = new CreateablePropertyDescriptor<ISwPointerTargetProps, SwPointerTargetProps>("SwPointerTargetProps", this, (BaseElement owner) =>
                    {
                        return OpenAccessEnhancedGetswPointerTargetProps((SwDataDefPropsContent)owner);
                    }, (BaseElement owner, SwPointerTargetProps value) =>
                    {
                        OpenAccessEnhancedSetswPointerTargetProps((SwDataDefPropsContent)owner, value);
                    }, (BaseElement owner) =>
                    {
                        // The new SwPointerTargetProps receives the owner through its constructor,
                        // which gives the created child its parent.
                        SwPointerTargetProps newValue = new SwPointerTargetProps(((SwDataDefPropsContent)owner));
                        return newValue;
                    }, checks, true, false);
                }
                return this.swPointerTargetPropsDescriptor;
            }
        }

        [UncheckedGetter()]
        public IORPropertyDescriptor<ISwRecordLayout> SwRecordLayoutRef
        {
            get
            {
                // Lazy creation of the record layout reference descriptor, which mirrors
                // ImplementationDataTypeRef in shape.
                if (this.swRecordLayoutRefDescriptor == null)
                {
                    ORPropertyDescriptor<ISwRecordLayout>.Checks checks = new ORPropertyDescriptor<ISwRecordLayout>.Checks();

                    this.swRecordLayoutRefDescriptor = new ORPropertyDescriptor<ISwRecordLayout>("SwRecordLayoutRef", this, (BaseElement owner) =>
                    {
                        return OpenAccessEnhancedGetswRecordLayoutRef((SwDataDefPropsContent)owner);
                    }, (BaseElement owner, ObjectReference value) =>
                    {
                        // As with ImplementationDataTypeRef, the value is written as an
                        // ObjectReference to an ISwRecordLayout rather than as the layout itself.
                        OpenAccessEnhancedSetswRecordLayoutRef((SwDataDefPropsContent)owner, value);
                    }, checks, true, false);
                }
                // Returns the cached descriptor, so repeated reads of SwRecordLayoutRef yield the
                // same object.
                return this.swRecordLayoutRefDescriptor;
            }
        }

        #endregion
    }
}
