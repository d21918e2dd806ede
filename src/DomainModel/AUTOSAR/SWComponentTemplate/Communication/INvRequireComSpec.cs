using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// The interface of <see cref="NvRequireComSpec"/>.
    /// </summary>
    public interface INvRequireComSpec : IRPortComSpec, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier
    {
        /// <summary>
        /// See <see cref="NvRequireComSpec.VariableRef"/>.
        /// </summary>
        IARPropertyDescriptor<IVariableDataPrototype> VariableRef { get; }

        /// <summary>
        /// See <see cref="NvRequireComSpec.GetInitValueProxy"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.IConstantValueHelper GetInitValueProxy();
    }
}
