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
            /// Creates a new ApplicationRuleBasedValueSpecification and sets it as the value.
            /// </summary>
            IApplicationRuleBasedValueSpecification SetNewApplicationRuleBasedValueSpecification(bool configure = false);

            /// <summary>
            /// Creates a new ApplicationValueSpecification and sets it as the value.
            /// </summary>
            IApplicationValueSpecification SetNewApplicationValueSpecification(bool configure = false);

            /// <summary>
            /// Creates a new ArrayValueSpecification and sets it as the value.
            /// </summary>
            IArrayValueSpecification SetNewArrayValueSpecification(bool configure = false);

            /// <summary>
            /// Creates a new CompositeRuleBasedValueSpecification and sets it as the value.
            /// </summary>
            ICompositeRuleBasedValueSpecification SetNewCompositeRuleBasedValueSpecification(bool configure = false);

            /// <summary>
            /// Creates a new ConstantReference and sets it as the value.
            /// </summary>
            IConstantReference SetNewConstantReference(bool configure = false);

            /// <summary>
            /// Creates a new NotAvailableValueSpecification and sets it as the value.
            /// </summary>
            INotAvailableValueSpecification SetNewNotAvailableValueSpecification(bool configure = false);

            /// <summary>
            /// Creates a new NumericalRuleBasedValueSpecification and sets it as the value.
            /// </summary>
            INumericalRuleBasedValueSpecification SetNewNumericalRuleBasedValueSpecification(bool configure = false);

            /// <summary>
            /// Creates a new NumericalValueSpecification and sets it as the value.
            /// </summary>
            INumericalValueSpecification SetNewNumericalValueSpecification(bool configure = false);

            /// <summary>
            /// Creates a new RecordValueSpecification and sets it as the value.
            /// </summary>
            IRecordValueSpecification SetNewRecordValueSpecification(bool configure = false);

            /// <summary>
            /// Creates a new ReferenceValueSpecification and sets it as the value.
            /// </summary>
            IReferenceValueSpecification SetNewReferenceValueSpecification(bool configure = false);

            /// <summary>
            /// Creates a new TextValueSpecification and sets it as the value.
            /// </summary>
            ITextValueSpecification SetNewTextValueSpecification(bool configure = false);
    }
}
