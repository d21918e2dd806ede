using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// The interface of <see cref="NvProvideComSpec"/>.
    /// </summary>
    public interface INvProvideComSpec : IPPortComSpec
    {
        /// <summary>
        /// [AR] Reference to the related server variable data prototype.
        /// </summary>
        IARPropertyDescriptor<IVariableDataPrototype> VariableRef { get; }
    }
}
