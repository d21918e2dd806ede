using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The interface of <see cref="NvDataInterface"/>.
    /// </summary>
    public interface INvDataInterface : IDataInterface
    {
        /// <summary>
        /// See <see cref="NvDataInterface.NvDatas"/>.
        /// </summary>
        ICreateableListDescriptor<IVariableDataPrototype> NvDatas { get; }
    }
}
