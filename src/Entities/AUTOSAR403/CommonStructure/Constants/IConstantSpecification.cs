namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="ConstantSpecification"/>.
    /// </summary>
    public interface IConstantSpecification : torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARElement
    {
    }
}
