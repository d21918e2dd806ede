using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.PortAPIOptions
{
    /// <summary>
    /// The interface of <see cref="SwcSupportedFeature"/>.
    /// </summary>
    public interface ISwcSupportedFeature : IARObject
    {
    }
}
