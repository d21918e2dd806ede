using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="RuleBasedAxisCont"/>.
    /// </summary>
    public interface IRuleBasedAxisCont : IARObject
    {
        /// <summary>
        /// Gets Category.
        /// </summary>
        IPrimitiveDescriptor<CalprmAxisCategoryEnum> Category { get; }
    }
}
