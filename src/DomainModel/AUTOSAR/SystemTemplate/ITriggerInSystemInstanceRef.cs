using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate
{
    /// <summary>
    /// An instance reference to a trigger of a port in the context of a system (TRIGGER-IREF of a data mapping).
    /// </summary>
    public interface ITriggerInSystemInstanceRef : IARObject
    {
    }
}
