using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
    /// <summary>
    /// The interface through which other elements use an ApplicationCompositeElementDataPrototype.
    /// </summary>
    public interface IApplicationCompositeElementDataPrototype : IDataPrototype
    {
        /// <summary>The TYPE-TREF of the element.</summary>
        IORPropertyDescriptor<ApplicationCompositeElementDataPrototypeSubtypes.ITypeTref> TypeTref { get; }
    }
}
