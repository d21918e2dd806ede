using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate
{
    /// <summary>
    /// How an attribute of a blueprint may be changed in the elements derived from it.
    /// </summary>
    public interface IBlueprintPolicy : IARObject
    {
        /// <summary>
        /// Gets the name of the attribute the policy is about (ATTRIBUTE-NAME).
        /// </summary>
        IPrimitiveDescriptor<string> AttributeName { get; }
    }
}
