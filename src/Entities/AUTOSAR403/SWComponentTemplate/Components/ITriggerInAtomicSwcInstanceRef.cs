using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface through which other elements use a TriggerInAtomicSwcInstanceRef.
    /// </summary>
    public interface ITriggerInAtomicSwcInstanceRef : IARObject
    {
    }
}
