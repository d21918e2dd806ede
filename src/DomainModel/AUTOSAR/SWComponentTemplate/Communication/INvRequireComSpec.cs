using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// The interface of <see cref="NvRequireComSpec"/>.
    /// </summary>
    public interface INvRequireComSpec : IRPortComSpec
    {
        /// <summary>
        /// See <see cref="NvRequireComSpec.VariableRef"/>.
        /// </summary>
        IARPropertyDescriptor<IVariableDataPrototype> VariableRef { get; }
    }
}
