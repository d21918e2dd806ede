using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// The interface of <see cref="ParameterProvideComSpec"/>.
    /// </summary>
    public interface IParameterProvideComSpec : IPPortComSpec, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier
    {
        /// <summary>
        /// Gets the value(s) of the ParameterRef property
        /// </summary>
        IARPropertyDescriptor<IParameterDataPrototype> ParameterRef { get; }
    }
}
