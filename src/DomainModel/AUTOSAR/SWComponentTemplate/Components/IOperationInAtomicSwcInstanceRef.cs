using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface of <see cref="OperationInAtomicSwcInstanceRef"/>.
    /// </summary>
    public interface IOperationInAtomicSwcInstanceRef : IARObject
    {
    }
}
