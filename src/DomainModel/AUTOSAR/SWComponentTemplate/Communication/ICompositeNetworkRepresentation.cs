using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// The interface of <see cref="CompositeNetworkRepresentation"/>.
    /// </summary>
    public interface ICompositeNetworkRepresentation : IARObject, torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.IHasSwDataDefProps, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier
    {
        /// <summary>
        /// See <see cref="CompositeNetworkRepresentation.NetworkRepresentation"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ISwDataDefProps> NetworkRepresentation { get; }

        /// <summary>
        /// See <see cref="CompositeNetworkRepresentation.LeafElementIref"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IApplicationCompositeElementInPortInterfaceInstanceRef> LeafElementIref { get; }
    }
}
