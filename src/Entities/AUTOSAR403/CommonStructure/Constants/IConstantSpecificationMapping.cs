using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="ConstantSpecificationMapping"/>.
    /// </summary>
    public interface IConstantSpecificationMapping : IARObject
    {
    }
}
