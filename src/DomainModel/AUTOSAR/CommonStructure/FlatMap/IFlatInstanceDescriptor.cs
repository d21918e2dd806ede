using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap
{
    /// <summary>
    /// An entry of a flat map: the unique flat name of an instance of a data element in the ECU.
    /// </summary>
    public interface IFlatInstanceDescriptor : IIdentifiable
    {
    }
}
