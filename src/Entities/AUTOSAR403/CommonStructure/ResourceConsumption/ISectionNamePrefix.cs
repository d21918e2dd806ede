using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Implementation;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// The interface of <see cref="SectionNamePrefix"/>.
    /// </summary>
    public interface ISectionNamePrefix : IImplementationProps
    {
    }
}
