using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The interface through which other elements use an ApplicationCompositeElementInPortInterfaceInstanceRef.
    /// </summary>
    public interface IApplicationCompositeElementInPortInterfaceInstanceRef : IARObject
    {
    }
}
