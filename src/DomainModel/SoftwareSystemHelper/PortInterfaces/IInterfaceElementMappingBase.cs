using System.Collections.Generic;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.PortInterfaces
{
    /// <summary>
    /// One mapping of a port interface mapping: it maps an element of the first interface to an element of the second.
    /// </summary>
    public interface IInterfaceElementMappingBase : IBaseElement
    {
        /// <summary>
        /// Gets the mapped element of the first interface.
        /// </summary>
        IIdentifiable GetFirstElement();

        /// <summary>
        /// Gets the mapped element of the second interface.
        /// </summary>
        IIdentifiable GetSecondElement();

        /// <summary>
        /// Checks that the sub elements of <paramref name="dataPrototype"/> (of the first interface if <paramref name="useFirst"/>,
        /// of the second otherwise) are not mapped more than once through <paramref name="connector"/>; adds the findings to <paramref name="report"/>.
        /// </summary>
        bool CheckSubElementMultimap(IList<RawMessage> report, ISwConnector connector, IAutosarDataPrototype dataPrototype, bool useFirst);
    }
}
