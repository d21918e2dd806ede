using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The interface of <see cref="DataInterface"/>.
    /// </summary>
    public interface IDataInterface : IPortInterface
    {
        /// <summary>
        /// torneTec ZalmeRa Autosar Meta Model: Property Accessor for DataInterfaceElement. <para> Returns all data prototypes. </para>
        /// </summary>
        IEnumerable<IAutosarDataPrototype> GetDataInterfaceElements();
    }
}
