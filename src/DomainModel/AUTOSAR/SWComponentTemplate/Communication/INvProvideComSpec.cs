using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// The interface of <see cref="NvProvideComSpec"/>.
    /// </summary>
    public interface INvProvideComSpec : IPPortComSpec, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier
    {
        /// <summary>
        /// [AR] Reference to the related server variable data prototype.
        /// </summary>
        IARPropertyDescriptor<IVariableDataPrototype> VariableRef { get; }

        /// <summary>
        /// See <see cref="NvProvideComSpec.RamBlockInitValue"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication.NvProvideComSpecDescriptors.IRamBlockInitValueDescriptor RamBlockInitValue { get; }

        /// <summary>
        /// See <see cref="NvProvideComSpec.RomBlockInitValue"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication.NvProvideComSpecDescriptors.IRomBlockInitValueDescriptor RomBlockInitValue { get; }
    }
}
