using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate
{
    /// <summary>
    /// An instance reference to a client server operation of a port in the context of a system (OPERATION-IREF of a data mapping).
    /// </summary>
    public interface IOperationInSystemInstanceRef : IARObject
    {
    }
}
