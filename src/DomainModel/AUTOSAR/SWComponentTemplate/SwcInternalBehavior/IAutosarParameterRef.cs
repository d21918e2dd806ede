using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface of <see cref="AutosarParameterRef"/>.
    /// </summary>
    public interface IAutosarParameterRef : IARObject
    {
        /// <summary>
        /// See <see cref="AutosarParameterRef.GetParameterInstance"/>.
        /// </summary>
        ParameterInstance GetParameterInstance();

        /// <summary>
        /// See <see cref="AutosarParameterRef.AutosarParameterIref"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IParameterInAtomicSWCTypeInstanceRef> AutosarParameterIref { get; }

        /// <summary>
        /// See <see cref="AutosarParameterRef.LocalParameterRef"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AutosarParameterRefSubtypes.ILocalParameterRef> LocalParameterRef { get; }

        /// <summary>
        /// See <see cref="AutosarParameterRef.SetParameterInstance"/>.
        /// </summary>
        void SetParameterInstance(torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ParameterInstance parameterInstance);

        /// <summary>
        /// See <see cref="AutosarParameterRef.GetParameter"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IAutosarDataPrototype GetParameter();

        /// <summary>
        /// See <see cref="AutosarParameterRef.CountParameterReferences"/>.
        /// </summary>
        int CountParameterReferences();
    }
}
