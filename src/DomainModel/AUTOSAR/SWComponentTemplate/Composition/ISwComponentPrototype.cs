using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
{
    /// <summary>
    /// The interface of <see cref="SwComponentPrototype"/>.
    /// </summary>
    public interface ISwComponentPrototype : IIdentifiable, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier
    {
        /// <summary>
        /// Sets <see cref="TypeTref"/> if it can be set. This function checks whether the property value can be set due to the current SW-C composition and if the value won't cause a circular definition.
        /// </summary>
        ElementCheckResult TrySetTypeTref(ISwComponentType value);

        /// <summary>
        /// The referenced software component type.
        /// </summary>
        IARPropertyDescriptor<SwComponentPrototypeSubtypes.ITypeTref> TypeTref { get; }
    }
}
