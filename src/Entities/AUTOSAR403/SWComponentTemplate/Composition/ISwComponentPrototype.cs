using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition
{
    /// <summary>
    /// The interface through which other elements use a SwComponentPrototype.
    /// </summary>
    public interface ISwComponentPrototype : IIdentifiable
    {
        /// <summary>The component type of this prototype.</summary>
        IORPropertyDescriptor<SwComponentPrototypeSubtypes.ITypeTref> TypeTref { get; }
    }
}
