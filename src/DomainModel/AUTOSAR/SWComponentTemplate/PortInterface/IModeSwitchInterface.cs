using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The interface of <see cref="ModeSwitchInterface"/>.
    /// </summary>
    public interface IModeSwitchInterface : IPortInterface
    {
        /// <summary>
        /// Read-only access to ModeGroup.
        /// </summary>
        ICreateablePropertyDescriptor<IModeDeclarationGroupPrototype> ModeGroup { get; }
    }
}
