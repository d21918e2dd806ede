using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface through which other elements use an OperationInAtomicSwcInstanceRef.
    /// </summary>
    public interface IOperationInAtomicSwcInstanceRef : IARObject
    {
    }
}
