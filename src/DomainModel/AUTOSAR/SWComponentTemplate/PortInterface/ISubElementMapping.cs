using System.Collections.Generic;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The interface of <see cref="SubElementMapping"/>.
    /// </summary>
    public interface ISubElementMapping : IARObject
    {
        /// <summary>
        /// Checks whether two <see cref="IMappedSubElementRef"/>s are compatible, i.e. have the same mapping result with different access.
        /// </summary>
        bool CheckIsCompatible(IList<RawMessage> result, IAutosarDataPrototype sender, IAutosarDataPrototype receiver, ISwComponentType portOwner, ISwComponentType rightPortOwner, bool senderIsFirstRole);

        /// <summary>
        /// See <see cref="SubElementMapping.FirstElements"/>.
        /// </summary>
        SubElementMappingDescriptors.IFirstElementsDescriptor FirstElements { get; }

        /// <summary>
        /// See <see cref="SubElementMapping.SecondElements"/>.
        /// </summary>
        SubElementMappingDescriptors.ISecondElementsDescriptor SecondElements { get; }

        /// <summary>
        /// See <see cref="SubElementMapping.TextTableMappings"/>.
        /// </summary>
        ICreateableListDescriptor<ITextTableMapping> TextTableMappings { get; }
    }
}
