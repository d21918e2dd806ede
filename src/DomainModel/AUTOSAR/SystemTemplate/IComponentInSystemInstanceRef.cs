using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate
{
    /// <summary>
    /// An instance reference to a software component prototype in the context of a system (COMPONENT-IREF of a mapping).
    /// </summary>
    public interface IComponentInSystemInstanceRef : IARObject
    {
    }
}
