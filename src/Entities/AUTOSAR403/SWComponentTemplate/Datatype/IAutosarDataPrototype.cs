using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
    /// <summary>
    /// The interface through which other elements use an AutosarDataPrototype.
    /// </summary>
    public interface IAutosarDataPrototype : IDataPrototype
    {
        /// <summary>The TYPE-TREF of the prototype.</summary>
        IORPropertyDescriptor<AutosarDataPrototypeSubtypes.ITypeTref> TypeTref { get; }
    }
}
