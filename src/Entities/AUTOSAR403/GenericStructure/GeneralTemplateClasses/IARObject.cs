using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// An object of the AUTOSAR model: the root of the metamodel's classes.
    /// </summary>
    public interface IARObject : IBaseElement
    {
    }
}
