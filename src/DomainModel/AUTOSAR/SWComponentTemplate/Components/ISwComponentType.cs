using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface of <see cref="SwComponentType"/>.
    /// </summary>
    public interface ISwComponentType : IARElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IContainsIcons
    {
        /// <summary>
        /// See <see cref="SwComponentType.Ports"/>.
        /// </summary>
        SwComponentTypeDescriptors.IPortsDescriptor Ports { get; }

        /// <summary>
        /// See <see cref="SwComponentType.TryGetAbstractIdtForDataPrototype"/>.
        /// </summary>
        IAbstractImplementationDataType TryGetAbstractIdtForDataPrototype(IAutosarDataPrototype variable);

        /// <summary>
        /// See <see cref="SwComponentType.TryGetAbstractIdtForModeDeclarationGroup"/>.
        /// </summary>
        IAbstractImplementationDataType TryGetAbstractIdtForModeDeclarationGroup(IModeDeclarationGroup mdg);

        /// <summary>
        /// See <see cref="SwComponentType.TryGetIdtForAdt"/>.
        /// </summary>
        IImplementationDataType TryGetIdtForAdt(IApplicationDataType adt);

        /// <summary>
        /// See <see cref="SwComponentType.TryGetIdtForDataPrototype"/>.
        /// </summary>
        IImplementationDataType TryGetIdtForDataPrototype(IAutosarDataPrototype variable);

        /// <summary>
        /// See <see cref="SwComponentType.GetResultingSwDataDefProps"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps.ISwDataDefPropsHelper GetResultingSwDataDefProps(torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IDataPrototype variable);

        /// <summary>
        /// See <see cref="SwComponentType.GatherUsedAdts"/>.
        /// </summary>
        void GatherUsedAdts(System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IApplicationDataType> set, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior.IInternalBehavior ib = null);

        /// <summary>
        /// See <see cref="SwComponentType.CheckAddNewRPort"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckAddNewRPort();

        /// <summary>
        /// See <see cref="SwComponentType.CheckAddNewPRPort"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckAddNewPRPort();

        /// <summary>
        /// See <see cref="SwComponentType.CheckAddNewPPort"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckAddNewPPort();

        /// <summary>
        /// See <see cref="SwComponentType.IsAdaptive"/>.
        /// </summary>
        bool IsAdaptive();

        /// <summary>
        /// See <see cref="SwComponentType.IsAdaptiveOrNeutral"/>.
        /// </summary>
        bool IsAdaptiveOrNeutral();

        /// <summary>
        /// See <see cref="SwComponentType.IsClassicOrNeutral"/>.
        /// </summary>
        bool IsClassicOrNeutral();
    }
}
