using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration
{
    /// <summary>
    /// The interface of <see cref="ModeDeclarationGroupPrototype"/>.
    /// </summary>
    public interface IModeDeclarationGroupPrototype : IIdentifiable, ISplitCarrier
    {
        /// <summary>
        /// Gets TypeTref.
        /// </summary>
        IARPropertyDescriptor<IModeDeclarationGroup> TypeTref { get; }

        /// <summary>
        /// Checks if this element is compatible with the specified other element.
        /// </summary>
        bool CheckIsCompatible(IModeDeclarationGroupPrototype receiver, IList<RawMessage> result, IModeDeclarationGroupPrototypeMapping mapping);
    }
}
