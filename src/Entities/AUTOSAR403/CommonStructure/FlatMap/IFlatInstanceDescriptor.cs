using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap
{
    /// <summary>
    /// An entry of a flat map (FLAT-INSTANCE-DESCRIPTOR): the target of the FLAT-MAP-ENTRY-REF of an
    /// MC data instance.
    /// </summary>
    public interface IFlatInstanceDescriptor : IIdentifiable
    {
    }
}
