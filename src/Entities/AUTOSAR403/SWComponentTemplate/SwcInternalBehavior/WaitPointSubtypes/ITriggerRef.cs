using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.WaitPointSubtypes
{
    /// <summary>
    /// Marker of the classes whose elements the TRIGGER-REF of a WaitPoint may refer to.
    /// </summary>
    public interface ITriggerRef : IReferrable
    {
    }
}
