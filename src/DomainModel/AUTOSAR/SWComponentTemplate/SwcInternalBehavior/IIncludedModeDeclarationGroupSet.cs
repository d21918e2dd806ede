using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface of <see cref="IncludedModeDeclarationGroupSet"/>.
    /// </summary>
    public interface IIncludedModeDeclarationGroupSet : IARObject, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable
    {
        /// <summary>
        /// See <see cref="IncludedModeDeclarationGroupSet.ModeDeclarationGroupRefs"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration.IModeDeclarationGroup> ModeDeclarationGroupRefs { get; }
    }
}
