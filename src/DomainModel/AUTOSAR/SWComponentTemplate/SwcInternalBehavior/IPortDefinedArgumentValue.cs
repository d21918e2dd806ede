using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface of <see cref="PortDefinedArgumentValue"/>.
    /// </summary>
    public interface IPortDefinedArgumentValue : IARObject
    {
        /// <summary>
        /// See <see cref="PortDefinedArgumentValue.Value"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.PortDefinedArgumentValueDescriptors.IValueDescriptor Value { get; }

        /// <summary>
        /// See <see cref="PortDefinedArgumentValue.ValueTypeTref"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes.IImplementationDataType> ValueTypeTref { get; }
    }
}
