using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
{
    /// <summary>
    /// The interface of <see cref="SwConnector"/>.
    /// </summary>
    public interface ISwConnector : IIdentifiable, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier
    {
        /// <summary>
        /// See <see cref="SwConnector.GetLeftComponentPrototype"/>.
        /// </summary>
        ISwComponentPrototype GetLeftComponentPrototype();

        /// <summary>
        /// See <see cref="SwConnector.GetLeftPortPrototype"/>.
        /// </summary>
        IPortPrototype GetLeftPortPrototype();

        /// <summary>
        /// Returns the logical receiver port
        /// </summary>
        IPortPrototype GetLogicalReceiverPort();

        /// <summary>
        /// See <see cref="SwConnector.GetRightComponentPrototype"/>.
        /// </summary>
        ISwComponentPrototype GetRightComponentPrototype();

        /// <summary>
        /// See <see cref="SwConnector.GetRightPortPrototype"/>.
        /// </summary>
        IPortPrototype GetRightPortPrototype();
    }
}
