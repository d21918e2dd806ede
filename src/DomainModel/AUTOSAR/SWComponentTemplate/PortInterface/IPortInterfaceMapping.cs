using System.Collections.Generic;
using System;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The interface of <see cref="PortInterfaceMapping"/>.
    /// </summary>
    public interface IPortInterfaceMapping : IIdentifiable, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier
    {
        /// <summary>
        /// Gets the mapped interface element.
        /// </summary>
        IIdentifiable GetMappedInterfaceElement(IIdentifiable value, out IBaseElement resultingMapping);

        /// <summary>
        /// Gets the mapped interface element.
        /// </summary>
        IList<Tuple<IIdentifiable, IBaseElement>> GetMappedInterfaceElement(IIdentifiable value);
    }
}
