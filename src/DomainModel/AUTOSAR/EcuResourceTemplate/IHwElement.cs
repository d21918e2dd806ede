using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.EcuResourceTemplate
{
    /// <summary>
    /// A hardware element of an ECU, such as a processor that an implementation runs on (HW-ELEMENT).
    /// </summary>
    public interface IHwElement : IARElement
    {
    }
}
