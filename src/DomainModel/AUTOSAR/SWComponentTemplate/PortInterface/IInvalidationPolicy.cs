using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The interface of <see cref="InvalidationPolicy"/>.
    /// </summary>
    public interface IInvalidationPolicy : IARObject
    {
        /// <summary>
        /// Gets the DataElementRef descriptor.
        /// </summary>
        IARPropertyDescriptor<IVariableDataPrototype> DataElementRef { get; }

        /// <summary>
        /// Gets the HandleInvalid descriptor.
        /// </summary>
        IPrimitiveDescriptor<HandleInvalidEnum> HandleInvalid { get; }
    }
}
