using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ComSpec
{
    /// <summary>
    /// The interfaces of the special descriptors of <see cref="PersistencyDataRequiredComSpec"/>.
    /// </summary>
    public static partial class PersistencyDataRequiredComSpecDescriptors
    {
        /// <summary>
        /// The descriptor of <see cref="PersistencyDataRequiredComSpec.InitValue"/>.
        /// </summary>
        public interface IInitValueDescriptor : IPropertyDescriptor<IValueSpecification>
        {
            /// <summary>
            /// Creates a new ApplicationAssocMapValueSpecification and sets it as the value, if the check allows it.
            /// </summary>
            EntityFoundation.Core.ElementCheckResult TrySetNewApplicationAssocMapValueSpecification( out IApplicationAssocMapValueSpecification value, bool configure = false );

            /// <summary>
            /// Checks whether a new ApplicationAssocMapValueSpecification may be created and set as the value.
            /// </summary>
            EntityFoundation.Core.ElementCheckResult CheckSetNewApplicationAssocMapValueSpecification();

            /// <summary>
            /// Creates a new ApplicationRuleBasedValueSpecification and sets it as the value, if the check allows it.
            /// </summary>
            EntityFoundation.Core.ElementCheckResult TrySetNewApplicationRuleBasedValueSpecification( out IApplicationRuleBasedValueSpecification value, bool configure = false );

            /// <summary>
            /// Checks whether a new ApplicationRuleBasedValueSpecification may be created and set as the value.
            /// </summary>
            EntityFoundation.Core.ElementCheckResult CheckSetNewApplicationRuleBasedValueSpecification();

            /// <summary>
            /// Creates a new ApplicationValueSpecification and sets it as the value, if the check allows it.
            /// </summary>
            EntityFoundation.Core.ElementCheckResult TrySetNewApplicationValueSpecification( out IApplicationValueSpecification value, bool configure = false );

            /// <summary>
            /// Checks whether a new ApplicationValueSpecification may be created and set as the value.
            /// </summary>
            EntityFoundation.Core.ElementCheckResult CheckSetNewApplicationValueSpecification();

            /// <summary>
            /// Creates a new ArrayValueSpecification and sets it as the value, if the check allows it.
            /// </summary>
            EntityFoundation.Core.ElementCheckResult TrySetNewArrayValueSpecification( out IArrayValueSpecification value, bool configure = false );

            /// <summary>
            /// Checks whether a new ArrayValueSpecification may be created and set as the value.
            /// </summary>
            EntityFoundation.Core.ElementCheckResult CheckSetNewArrayValueSpecification();

            /// <summary>
            /// Creates a new CompositeRuleBasedValueSpecification and sets it as the value, if the check allows it.
            /// </summary>
            EntityFoundation.Core.ElementCheckResult TrySetNewCompositeRuleBasedValueSpecification( out ICompositeRuleBasedValueSpecification value, bool configure = false );

            /// <summary>
            /// Checks whether a new CompositeRuleBasedValueSpecification may be created and set as the value.
            /// </summary>
            EntityFoundation.Core.ElementCheckResult CheckSetNewCompositeRuleBasedValueSpecification();

            /// <summary>
            /// Creates a new ConstantReference and sets it as the value, if the check allows it.
            /// </summary>
            EntityFoundation.Core.ElementCheckResult TrySetNewConstantReference( out IConstantReference value, bool configure = false );

            /// <summary>
            /// Checks whether a new ConstantReference may be created and set as the value.
            /// </summary>
            EntityFoundation.Core.ElementCheckResult CheckSetNewConstantReference();

            /// <summary>
            /// Creates a new NotAvailableValueSpecification and sets it as the value, if the check allows it.
            /// </summary>
            EntityFoundation.Core.ElementCheckResult TrySetNewNotAvailableValueSpecification( out INotAvailableValueSpecification value, bool configure = false );

            /// <summary>
            /// Checks whether a new NotAvailableValueSpecification may be created and set as the value.
            /// </summary>
            EntityFoundation.Core.ElementCheckResult CheckSetNewNotAvailableValueSpecification();

            /// <summary>
            /// Creates a new NumericalRuleBasedValueSpecification and sets it as the value, if the check allows it.
            /// </summary>
            EntityFoundation.Core.ElementCheckResult TrySetNewNumericalRuleBasedValueSpecification( out INumericalRuleBasedValueSpecification value, bool configure = false );

            /// <summary>
            /// Checks whether a new NumericalRuleBasedValueSpecification may be created and set as the value.
            /// </summary>
            EntityFoundation.Core.ElementCheckResult CheckSetNewNumericalRuleBasedValueSpecification();

            /// <summary>
            /// Creates a new NumericalValueSpecification and sets it as the value, if the check allows it.
            /// </summary>
            EntityFoundation.Core.ElementCheckResult TrySetNewNumericalValueSpecification( out INumericalValueSpecification value, bool configure = false );

            /// <summary>
            /// Checks whether a new NumericalValueSpecification may be created and set as the value.
            /// </summary>
            EntityFoundation.Core.ElementCheckResult CheckSetNewNumericalValueSpecification();

            /// <summary>
            /// Creates a new RecordValueSpecification and sets it as the value, if the check allows it.
            /// </summary>
            EntityFoundation.Core.ElementCheckResult TrySetNewRecordValueSpecification( out IRecordValueSpecification value, bool configure = false );

            /// <summary>
            /// Checks whether a new RecordValueSpecification may be created and set as the value.
            /// </summary>
            EntityFoundation.Core.ElementCheckResult CheckSetNewRecordValueSpecification();

            /// <summary>
            /// Creates a new ReferenceValueSpecification and sets it as the value, if the check allows it.
            /// </summary>
            EntityFoundation.Core.ElementCheckResult TrySetNewReferenceValueSpecification( out IReferenceValueSpecification value, bool configure = false );

            /// <summary>
            /// Checks whether a new ReferenceValueSpecification may be created and set as the value.
            /// </summary>
            EntityFoundation.Core.ElementCheckResult CheckSetNewReferenceValueSpecification();

            /// <summary>
            /// Creates a new TextValueSpecification and sets it as the value, if the check allows it.
            /// </summary>
            EntityFoundation.Core.ElementCheckResult TrySetNewTextValueSpecification( out ITextValueSpecification value, bool configure = false );

            /// <summary>
            /// Checks whether a new TextValueSpecification may be created and set as the value.
            /// </summary>
            EntityFoundation.Core.ElementCheckResult CheckSetNewTextValueSpecification();
        }
    }
}
