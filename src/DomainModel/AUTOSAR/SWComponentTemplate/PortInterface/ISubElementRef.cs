using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The interface of <see cref="SubElementRef"/>.
    /// </summary>
    public interface ISubElementRef : IARObject, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable
    {
        /// <summary>
        /// See <see cref="SubElementRef.GetTargetDataType"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType.IAutosarDataTypeCommonBase GetTargetDataType();

        /// <summary>
        /// See <see cref="SubElementRef.GetCompositePath"/>.
        /// </summary>
        string GetCompositePath();

        /// <summary>
        /// See <see cref="SubElementRef.CheckConsistency"/>.
        /// </summary>
        torneTec.ZalmeRa.Core.RawMessage CheckConsistency(torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IAutosarDataPrototype prototype);

        /// <summary>
        /// See <see cref="SubElementRef.GetCompositeElementRef"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType.ICompositeElementRef GetCompositeElementRef();

        /// <summary>
        /// See <see cref="SubElementRef.SetCompositeElementRef"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult SetCompositeElementRef(torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IAutosarDataPrototype root, torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType.ICompositeElementRef elementRef);
    }
}
