using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// The interface of <see cref="ModeSwitchedAckRequest"/>.
    /// </summary>
    public interface IModeSwitchedAckRequest : IARObject
    {
        /// <summary>
        /// Returns the timeout property descriptor.
        /// </summary>
        IPrimitiveDescriptor<double?> Timeout { get; }
    }
}
