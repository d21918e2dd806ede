using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// A referrable element with identity (UUID), description, category, administrative data, introduction and annotations.
    /// </summary>
    public interface IIdentifiable : IMultilanguageReferrable, IDescribable, IAmANamespace, IEntityInRootAutosar
    {
        /// <summary>
        /// Gets the universally unique identifier of the element (attribute UUID).
        /// </summary>
        IPrimitiveDescriptor<string> Uuid { get; }

        /// <summary>
        /// Sets the category, if it is valid for the element.
        /// </summary>
        ElementCheckResult TrySetCategory(string value);
    }
}
