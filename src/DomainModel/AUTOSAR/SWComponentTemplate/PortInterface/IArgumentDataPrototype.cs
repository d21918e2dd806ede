using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The interface of <see cref="ArgumentDataPrototype"/>.
    /// </summary>
    public interface IArgumentDataPrototype : IAutosarDataPrototype
    {
        /// <summary>
        /// Getter for the AUTOSAR property Direction.<br /> Direction of the argument (i.e. in, out or inout).
        /// </summary>
        IPrimitiveDescriptor<ArgumentDirectionEnum> Direction { get; }
    }
}
