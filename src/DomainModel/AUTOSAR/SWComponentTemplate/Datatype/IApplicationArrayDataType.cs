using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    /// <summary>
    /// The interface of <see cref="ApplicationArrayDataType"/>.
    /// </summary>
    public interface IApplicationArrayDataType : IApplicationCompositeDataType, torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.IHasSwDataDefProps, ApplicationCompositeElementDataPrototypeSubtypes.ITypeTref, AutosarDataPrototypeSubtypes.ITypeTref
    {
        /// <summary>
        /// See <see cref="ApplicationArrayDataType.Element"/>.
        /// </summary>
        ICreateablePropertyDescriptor<IApplicationArrayElement> Element { get; }

        /// <summary>
        /// Allows read access to <see cref="IApplicationCompositeElementDataPrototype.TypeTref" />
        /// </summary>
        IApplicationDataType ElementTypeTRef { get; }
    }
}
