using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.DataMapping
{
    /// <summary>
    /// A mapping of data of the software components to the communication of a system (such as a trigger to I-signal mapping).
    /// </summary>
    public interface IDataMapping : IARObject
    {
    }
}
