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
    }
}
