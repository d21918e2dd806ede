using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate
{
    /// <summary>
    /// An instance reference to a variable data prototype of a port in the context of a system (DATA-ELEMENT-IREF of a data mapping).
    /// </summary>
    public interface IVariableDataPrototypeInSystemInstanceRef : IARObject
    {
    }
}
