using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes
{
    /// <summary>
    /// The interface of <see cref="ParameterPortAnnotation"/>.
    /// </summary>
    public interface IParameterPortAnnotation : IGeneralAnnotation
    {
    }
}
