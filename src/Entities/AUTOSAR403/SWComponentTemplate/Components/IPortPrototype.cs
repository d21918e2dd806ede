using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface through which other elements use a PortPrototype.
    /// </summary>
    public interface IPortPrototype : IIdentifiable, ICloneableEntity
    {
    }
}
