using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration
{
    /// <summary>
    /// The interface of <see cref="ModeDeclaration"/>.
    /// </summary>
    public interface IModeDeclaration : IIdentifiable, ISplitCarrier
    {
        /// <summary>
        /// Gets Value.
        /// </summary>
        IPrimitiveDescriptor<uint?> Value { get; }
    }
}
