using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="ServiceNeeds"/>.
    /// </summary>
    public interface IServiceNeeds : IIdentifiable
    {
    }
}
