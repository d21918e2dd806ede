using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    /// <summary>
    /// The interface of <see cref="ApplicationCompositeElementDataPrototype"/>.
    /// </summary>
    public interface IApplicationCompositeElementDataPrototype : IDataPrototype
    {
        /// <summary>
        /// The descriptor of the TYPE-TREF property. <br/>See: 3.21.0 ApplicationCompositeElementDataPrototype TYPE-TREF
        /// </summary>
        IARPropertyDescriptor<ApplicationCompositeElementDataPrototypeSubtypes.ITypeTref> TypeTref { get; }
    }
}
