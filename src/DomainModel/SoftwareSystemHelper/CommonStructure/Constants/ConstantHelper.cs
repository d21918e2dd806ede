using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.Constants
{
    /// <summary>
    /// Helpers of the constant generation.
    /// </summary>
    public static class ConstantHelper
    {
        /// <summary>
        /// The message that tells why no constant can be created for a data type: an unsupported
        /// category names the type's category, an invalid structure names the type and its category,
        /// any other reason tells that no value specification was created for the type.
        /// </summary>
        /// <param name="kind">Why no constant can be created.</param>
        /// <param name="element">The data type.</param>
        public static RawMessage GetMessageForCanCreateConstantKind(CanCreateConstantKind kind, IIdentifiable element)
        {
            switch (kind)
            {
                case CanCreateConstantKind.NotSupportedPrimitiveElement:
                    return SoftwareSystemsMessages.UnsupportedConstantCategoryMessage(element.Category.Value);
                case CanCreateConstantKind.InvalidIdtStructure:
                    return SoftwareSystemsMessages.ImplementationDataTypeStructureMessage(element, element.Category.Value);
                default:
                    return SoftwareSystemsMessages.CouldNotCreateValueSpecification(element);
            }
        }
    }
}
