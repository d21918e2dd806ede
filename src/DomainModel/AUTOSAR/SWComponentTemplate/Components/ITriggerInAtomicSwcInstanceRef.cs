using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface of <see cref="TriggerInAtomicSwcInstanceRef"/>.
    /// </summary>
    public interface ITriggerInAtomicSwcInstanceRef : IARObject
    {
    }
}
