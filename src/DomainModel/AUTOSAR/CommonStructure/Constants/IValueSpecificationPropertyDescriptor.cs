using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// The descriptor of a property that holds a value specification: it creates each kind of value
    /// specification as the property's value.
    /// </summary>
    public interface IValueSpecificationPropertyDescriptor : IPropertyDescriptor<IValueSpecification>
    {
            /// <summary>
            /// Creates a new ApplicationAssocMapValueSpecification and sets it as the value.
            /// </summary>
            IApplicationAssocMapValueSpecification SetNewApplicationAssocMapValueSpecification(bool configure = false);

            /// <summary>
            /// Creates a new ApplicationAssocMapValueSpecification and sets it as the value, if the check allows it.
            /// </summary>
            ElementCheckResult TrySetNewApplicationAssocMapValueSpecification(out IApplicationAssocMapValueSpecification value, bool configure = false);

            /// <summary>
            /// Checks whether a new ApplicationAssocMapValueSpecification may be created and set as the value.
            /// </summary>
            ElementCheckResult CheckSetNewApplicationAssocMapValueSpecification();

            /// <summary>
            /// Creates a new ApplicationRuleBasedValueSpecification and sets it as the value.
            /// </summary>
            IApplicationRuleBasedValueSpecification SetNewApplicationRuleBasedValueSpecification(bool configure = false);

            /// <summary>
            /// Creates a new ApplicationRuleBasedValueSpecification and sets it as the value, if the check allows it.
            /// </summary>
            ElementCheckResult TrySetNewApplicationRuleBasedValueSpecification(out IApplicationRuleBasedValueSpecification value, bool configure = false);

            /// <summary>
            /// Checks whether a new ApplicationRuleBasedValueSpecification may be created and set as the value.
            /// </summary>
            ElementCheckResult CheckSetNewApplicationRuleBasedValueSpecification();

            /// <summary>
            /// Creates a new ApplicationValueSpecification and sets it as the value.
            /// </summary>
            IApplicationValueSpecification SetNewApplicationValueSpecification(bool configure = false);

            /// <summary>
            /// Creates a new ApplicationValueSpecification and sets it as the value, if the check allows it.
            /// </summary>
            ElementCheckResult TrySetNewApplicationValueSpecification(out IApplicationValueSpecification value, bool configure = false);

            /// <summary>
            /// Checks whether a new ApplicationValueSpecification may be created and set as the value.
            /// </summary>
            ElementCheckResult CheckSetNewApplicationValueSpecification();

            /// <summary>
            /// Creates a new ArrayValueSpecification and sets it as the value.
            /// </summary>
            IArrayValueSpecification SetNewArrayValueSpecification(bool configure = false);

            /// <summary>
            /// Creates a new ArrayValueSpecification and sets it as the value, if the check allows it.
            /// </summary>
            ElementCheckResult TrySetNewArrayValueSpecification(out IArrayValueSpecification value, bool configure = false);

            /// <summary>
            /// Checks whether a new ArrayValueSpecification may be created and set as the value.
            /// </summary>
            ElementCheckResult CheckSetNewArrayValueSpecification();

            /// <summary>
            /// Creates a new CompositeRuleBasedValueSpecification and sets it as the value.
            /// </summary>
            ICompositeRuleBasedValueSpecification SetNewCompositeRuleBasedValueSpecification(bool configure = false);

            /// <summary>
            /// Creates a new CompositeRuleBasedValueSpecification and sets it as the value, if the check allows it.
            /// </summary>
            ElementCheckResult TrySetNewCompositeRuleBasedValueSpecification(out ICompositeRuleBasedValueSpecification value, bool configure = false);

            /// <summary>
            /// Checks whether a new CompositeRuleBasedValueSpecification may be created and set as the value.
            /// </summary>
            ElementCheckResult CheckSetNewCompositeRuleBasedValueSpecification();

            /// <summary>
            /// Creates a new ConstantReference and sets it as the value.
            /// </summary>
            IConstantReference SetNewConstantReference(bool configure = false);

            /// <summary>
            /// Creates a new ConstantReference and sets it as the value, if the check allows it.
            /// </summary>
            ElementCheckResult TrySetNewConstantReference(out IConstantReference value, bool configure = false);

            /// <summary>
            /// Checks whether a new ConstantReference may be created and set as the value.
            /// </summary>
            ElementCheckResult CheckSetNewConstantReference();

            /// <summary>
            /// Creates a new NotAvailableValueSpecification and sets it as the value.
            /// </summary>
            INotAvailableValueSpecification SetNewNotAvailableValueSpecification(bool configure = false);

            /// <summary>
            /// Creates a new NotAvailableValueSpecification and sets it as the value, if the check allows it.
            /// </summary>
            ElementCheckResult TrySetNewNotAvailableValueSpecification(out INotAvailableValueSpecification value, bool configure = false);

            /// <summary>
            /// Checks whether a new NotAvailableValueSpecification may be created and set as the value.
            /// </summary>
            ElementCheckResult CheckSetNewNotAvailableValueSpecification();

            /// <summary>
            /// Creates a new NumericalRuleBasedValueSpecification and sets it as the value.
            /// </summary>
            INumericalRuleBasedValueSpecification SetNewNumericalRuleBasedValueSpecification(bool configure = false);

            /// <summary>
            /// Creates a new NumericalRuleBasedValueSpecification and sets it as the value, if the check allows it.
            /// </summary>
            ElementCheckResult TrySetNewNumericalRuleBasedValueSpecification(out INumericalRuleBasedValueSpecification value, bool configure = false);

            /// <summary>
            /// Checks whether a new NumericalRuleBasedValueSpecification may be created and set as the value.
            /// </summary>
            ElementCheckResult CheckSetNewNumericalRuleBasedValueSpecification();

            /// <summary>
            /// Creates a new NumericalValueSpecification and sets it as the value.
            /// </summary>
            INumericalValueSpecification SetNewNumericalValueSpecification(bool configure = false);

            /// <summary>
            /// Creates a new NumericalValueSpecification and sets it as the value, if the check allows it.
            /// </summary>
            ElementCheckResult TrySetNewNumericalValueSpecification(out INumericalValueSpecification value, bool configure = false);

            /// <summary>
            /// Checks whether a new NumericalValueSpecification may be created and set as the value.
            /// </summary>
            ElementCheckResult CheckSetNewNumericalValueSpecification();

            /// <summary>
            /// Creates a new RecordValueSpecification and sets it as the value.
            /// </summary>
            IRecordValueSpecification SetNewRecordValueSpecification(bool configure = false);

            /// <summary>
            /// Creates a new RecordValueSpecification and sets it as the value, if the check allows it.
            /// </summary>
            ElementCheckResult TrySetNewRecordValueSpecification(out IRecordValueSpecification value, bool configure = false);

            /// <summary>
            /// Checks whether a new RecordValueSpecification may be created and set as the value.
            /// </summary>
            ElementCheckResult CheckSetNewRecordValueSpecification();

            /// <summary>
            /// Creates a new ReferenceValueSpecification and sets it as the value.
            /// </summary>
            IReferenceValueSpecification SetNewReferenceValueSpecification(bool configure = false);

            /// <summary>
            /// Creates a new ReferenceValueSpecification and sets it as the value, if the check allows it.
            /// </summary>
            ElementCheckResult TrySetNewReferenceValueSpecification(out IReferenceValueSpecification value, bool configure = false);

            /// <summary>
            /// Checks whether a new ReferenceValueSpecification may be created and set as the value.
            /// </summary>
            ElementCheckResult CheckSetNewReferenceValueSpecification();

            /// <summary>
            /// Creates a new TextValueSpecification and sets it as the value.
            /// </summary>
            ITextValueSpecification SetNewTextValueSpecification(bool configure = false);

            /// <summary>
            /// Creates a new TextValueSpecification and sets it as the value, if the check allows it.
            /// </summary>
            ElementCheckResult TrySetNewTextValueSpecification(out ITextValueSpecification value, bool configure = false);

            /// <summary>
            /// Checks whether a new TextValueSpecification may be created and set as the value.
            /// </summary>
            ElementCheckResult CheckSetNewTextValueSpecification();
    }
}
