using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// The interface of <see cref="ModeSwitchSenderComSpec"/>.
    /// </summary>
    public interface IModeSwitchSenderComSpec : IPPortComSpec, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier
    {
        /// <summary>
        /// See <see cref="ModeSwitchSenderComSpec.ModeGroupRef"/>.
        /// </summary>
        IARPropertyDescriptor<IModeDeclarationGroupPrototype> ModeGroupRef { get; }
    }
}
