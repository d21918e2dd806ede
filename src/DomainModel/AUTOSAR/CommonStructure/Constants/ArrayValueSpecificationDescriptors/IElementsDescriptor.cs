using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ArrayValueSpecificationDescriptors
{
    /// <summary>
    /// The descriptor of the list <see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ArrayValueSpecification.Elements"/>, which creates each kind of value.
    /// </summary>
    public interface IElementsDescriptor : IListDescriptor<IValueSpecification>
    {
        /// <summary>
        /// Adds a new ApplicationAssocMapValueSpecification; throws if the checks refuse it.
        /// </summary>
        IApplicationAssocMapValueSpecification AddNewApplicationAssocMapValueSpecification(bool configure = false);

        /// <summary>
        /// Adds a new ApplicationRuleBasedValueSpecification; throws if the checks refuse it.
        /// </summary>
        IApplicationRuleBasedValueSpecification AddNewApplicationRuleBasedValueSpecification(bool configure = false);

        /// <summary>
        /// Adds a new ApplicationValueSpecification; throws if the checks refuse it.
        /// </summary>
        IApplicationValueSpecification AddNewApplicationValueSpecification(bool configure = false);

        /// <summary>
        /// Adds a new ArrayValueSpecification; throws if the checks refuse it.
        /// </summary>
        IArrayValueSpecification AddNewArrayValueSpecification(bool configure = false);

        /// <summary>
        /// Adds a new CompositeRuleBasedValueSpecification; throws if the checks refuse it.
        /// </summary>
        ICompositeRuleBasedValueSpecification AddNewCompositeRuleBasedValueSpecification(bool configure = false);

        /// <summary>
        /// Adds a new ConstantReference; throws if the checks refuse it.
        /// </summary>
        IConstantReference AddNewConstantReference(bool configure = false);

        /// <summary>
        /// Adds a new NotAvailableValueSpecification; throws if the checks refuse it.
        /// </summary>
        INotAvailableValueSpecification AddNewNotAvailableValueSpecification(bool configure = false);

        /// <summary>
        /// Adds a new NumericalRuleBasedValueSpecification; throws if the checks refuse it.
        /// </summary>
        INumericalRuleBasedValueSpecification AddNewNumericalRuleBasedValueSpecification(bool configure = false);

        /// <summary>
        /// Adds a new NumericalValueSpecification; throws if the checks refuse it.
        /// </summary>
        INumericalValueSpecification AddNewNumericalValueSpecification(bool configure = false);

        /// <summary>
        /// Adds a new RecordValueSpecification; throws if the checks refuse it.
        /// </summary>
        IRecordValueSpecification AddNewRecordValueSpecification(bool configure = false);

        /// <summary>
        /// Adds a new ReferenceValueSpecification; throws if the checks refuse it.
        /// </summary>
        IReferenceValueSpecification AddNewReferenceValueSpecification(bool configure = false);

        /// <summary>
        /// Adds a new TextValueSpecification; throws if the checks refuse it.
        /// </summary>
        ITextValueSpecification AddNewTextValueSpecification(bool configure = false);
    }
}
