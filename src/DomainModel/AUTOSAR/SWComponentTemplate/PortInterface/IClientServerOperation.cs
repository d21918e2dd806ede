using System.Collections.Generic;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The interface of <see cref="ClientServerOperation"/>.
    /// </summary>
    public interface IClientServerOperation : IIdentifiable
    {
        /// <summary>
        /// See <see cref="ClientServerOperation.Arguments"/>.
        /// </summary>
        ICreateableListDescriptor<IArgumentDataPrototype> Arguments { get; }

        /// <summary>
        /// Checks whether this and a given client server operation are "compatible", meaning: matching arguments or error(s) are created due to potential port interface mappings list.
        /// </summary>
        bool CheckIsCompatible(IClientServerOperation client, IList<RawMessage> result, IPortInterfaceMapping mapping, IClientServerOperationMapping operationMapping, ISwComponentType portOwner, ISwComponentType rightPortOwner);
    }
}
