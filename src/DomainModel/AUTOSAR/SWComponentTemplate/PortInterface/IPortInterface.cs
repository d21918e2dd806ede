using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The interface of <see cref="PortInterface"/>.
    /// </summary>
    public interface IPortInterface : IARElement
    {
        /// <summary>
        /// See <see cref="PortInterface.IsService"/>.
        /// </summary>
        ICreateablePropertyDescriptor<IBooleanValueVariationPoint> IsService { get; }

        /// <summary>
        /// r4.3.0, r20-11 Get aggregate whose name matches given name. Not aggregateable elements like ExclusiveAreas, Trigger etc. are found as well.
        /// </summary>
        IIdentifiable TryGetInterfaceElementByName(string name);

        /// <summary>
        /// See <see cref="PortInterface.IsClassic"/>.
        /// </summary>
        bool IsClassic();

        /// <summary>
        /// See <see cref="PortInterface.GetInterfaceElements"/>.
        /// </summary>
        System.Collections.Generic.IEnumerable<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable> GetInterfaceElements();

        /// <summary>
        /// See <see cref="PortInterface.CheckCompatible"/>.
        /// </summary>
        bool CheckCompatible(IPortInterface iface, System.Collections.Generic.IList<torneTec.ZalmeRa.Core.RawMessage> result, torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.Diverse.CompatibilityTestDirectionKind direction, IPortInterfaceMapping mapping, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.ISwComponentType portOwner, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.ISwComponentType rightPortOwner);
    }
}
