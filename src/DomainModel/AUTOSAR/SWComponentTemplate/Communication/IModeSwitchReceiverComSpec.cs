using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// The interface of <see cref="ModeSwitchReceiverComSpec"/>.
    /// </summary>
    public interface IModeSwitchReceiverComSpec : IRPortComSpec, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier
    {
        /// <summary>
        /// A reference to the mode group in the type of the mode declaration group prototype (port interface).
        /// </summary>
        IARPropertyDescriptor<IModeDeclarationGroupPrototype> ModeGroupRef { get; }
    }
}
