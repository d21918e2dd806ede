using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// The interface of <see cref="ParameterRequireComSpec"/>.
    /// </summary>
    public interface IParameterRequireComSpec : IRPortComSpec, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier
    {
        /// <summary>
        /// Gets the <c>InitValue</c> property.
        /// </summary>
        ParameterRequireComSpecDescriptors.IInitValueDescriptor InitValue { get; }

        /// <summary>
        /// Gets the <c>ParameterRef</c> property.
        /// </summary>
        IARPropertyDescriptor<IParameterDataPrototype> ParameterRef { get; }
    }
}
