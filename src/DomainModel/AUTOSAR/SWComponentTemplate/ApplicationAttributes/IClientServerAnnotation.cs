using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes
{
    /// <summary>
    /// The interface of <see cref="ClientServerAnnotation"/>.
    /// </summary>
    public interface IClientServerAnnotation : IGeneralAnnotation
    {
    }
}
