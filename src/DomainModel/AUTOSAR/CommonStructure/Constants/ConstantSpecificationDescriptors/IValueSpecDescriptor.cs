using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ConstantSpecificationDescriptors
{
    /// <summary>
    /// The descriptor of the property <see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ConstantSpecification.ValueSpec"/>, which creates each kind of value.
    /// </summary>
    public interface IValueSpecDescriptor : IPropertyDescriptor<IValueSpecification>
    {
        /// <summary>
        /// Creates and sets a new ApplicationAssocMapValueSpecification; throws if the checks refuse it.
        /// </summary>
        IApplicationAssocMapValueSpecification SetNewApplicationAssocMapValueSpecification(bool configure = false);

        /// <summary>
        /// Creates and sets a new ApplicationRuleBasedValueSpecification; throws if the checks refuse it.
        /// </summary>
        IApplicationRuleBasedValueSpecification SetNewApplicationRuleBasedValueSpecification(bool configure = false);

        /// <summary>
        /// Creates and sets a new ApplicationValueSpecification; throws if the checks refuse it.
        /// </summary>
        IApplicationValueSpecification SetNewApplicationValueSpecification(bool configure = false);

        /// <summary>
        /// Creates and sets a new ArrayValueSpecification; throws if the checks refuse it.
        /// </summary>
        IArrayValueSpecification SetNewArrayValueSpecification(bool configure = false);

        /// <summary>
        /// Creates and sets a new CompositeRuleBasedValueSpecification; throws if the checks refuse it.
        /// </summary>
        ICompositeRuleBasedValueSpecification SetNewCompositeRuleBasedValueSpecification(bool configure = false);

        /// <summary>
        /// Creates and sets a new ConstantReference; throws if the checks refuse it.
        /// </summary>
        IConstantReference SetNewConstantReference(bool configure = false);

        /// <summary>
        /// Creates and sets a new NotAvailableValueSpecification; throws if the checks refuse it.
        /// </summary>
        INotAvailableValueSpecification SetNewNotAvailableValueSpecification(bool configure = false);

        /// <summary>
        /// Creates and sets a new NumericalRuleBasedValueSpecification; throws if the checks refuse it.
        /// </summary>
        INumericalRuleBasedValueSpecification SetNewNumericalRuleBasedValueSpecification(bool configure = false);

        /// <summary>
        /// Creates and sets a new NumericalValueSpecification; throws if the checks refuse it.
        /// </summary>
        INumericalValueSpecification SetNewNumericalValueSpecification(bool configure = false);

        /// <summary>
        /// Creates and sets a new RecordValueSpecification; throws if the checks refuse it.
        /// </summary>
        IRecordValueSpecification SetNewRecordValueSpecification(bool configure = false);

        /// <summary>
        /// Creates and sets a new ReferenceValueSpecification; throws if the checks refuse it.
        /// </summary>
        IReferenceValueSpecification SetNewReferenceValueSpecification(bool configure = false);

        /// <summary>
        /// Creates and sets a new TextValueSpecification; throws if the checks refuse it.
        /// </summary>
        ITextValueSpecification SetNewTextValueSpecification(bool configure = false);
    }
}
