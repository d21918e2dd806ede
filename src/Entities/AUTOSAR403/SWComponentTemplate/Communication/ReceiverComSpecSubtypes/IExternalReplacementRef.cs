using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.ReceiverComSpecSubtypes
{
    /// <summary>
    /// Marker of the classes whose elements the EXTERNAL-REPLACEMENT-REF of a ReceiverComSpec may refer to.
    /// </summary>
    public interface IExternalReplacementRef : IReferrable
    {
    }
}
