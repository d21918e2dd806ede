using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface of <see cref="ParameterAccess"/>.
    /// </summary>
    public interface IParameterAccess : IAbstractAccessPoint, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable
    {
        /// <summary>
        /// AccessedParameter (<em>AUTOSAR 4</em>).<br/> Reference to the accessed parameter, either as instance reference or as local parameter.
        /// </summary>
        ICreateablePropertyDescriptor<IAutosarParameterRef> AccessedParameter { get; }
    }
}
