using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.ApplicationAttributes
{
    /// <summary>
    /// The interface through which other elements use a ParameterPortAnnotation.
    /// </summary>
    public interface IParameterPortAnnotation : IARObject
    {
    }
}
