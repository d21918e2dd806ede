using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration
{
    /// <summary>
    /// The interface of <see cref="ModeRequestTypeMap"/>.
    /// </summary>
    public interface IModeRequestTypeMap : IARObject
    {
        /// <summary>
        /// Gets ImplementationDataTypeRef.
        /// </summary>
        IARPropertyDescriptor<ModeRequestTypeMapSubtypes.IImplementationDataTypeRef> ImplementationDataTypeRef { get; }

        /// <summary>
        /// Gets ModeGroupRef.
        /// </summary>
        IARPropertyDescriptor<IModeDeclarationGroup> ModeGroupRef { get; }
    }
}
