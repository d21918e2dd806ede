using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ComSpec;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// The interface of <see cref="SenderComSpec"/>.
    /// </summary>
    public interface ISenderComSpec : IPPortComSpec, torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.IHasSwDataDefProps
    {
        /// <summary>
        /// See <see cref="SenderComSpec.CompositeNetworkRepresentations"/>.
        /// </summary>
        EntityFoundation.EntityDescriptors.ICreateableListDescriptor<Communication.ICompositeNetworkRepresentation> CompositeNetworkRepresentations { get; }

        /// <summary>
        /// See <see cref="SenderComSpec.DataElementRef"/>.
        /// </summary>
        EntityFoundation.EntityDescriptors.IARPropertyDescriptor<SenderComSpecSubtypes.IDataElementRef> DataElementRef { get; }

        /// <summary>
        /// See <see cref="SenderComSpec.HandleOutOfRange"/>.
        /// </summary>
        EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<HandleOutOfRangeEnum> HandleOutOfRange { get; }

        /// <summary>
        /// See <see cref="SenderComSpec.NetworkRepresentation"/>.
        /// </summary>
        EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<DataDictionary.ISwDataDefProps> NetworkRepresentation { get; }

        /// <summary>
        /// See <see cref="SenderComSpec.SenderIntent"/>.
        /// </summary>
        EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<SenderIntentEnum> SenderIntent { get; }

        /// <summary>
        /// See <see cref="SenderComSpec.TransmissionAcknowledge"/>.
        /// </summary>
        EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<ITransmissionAcknowledgementRequest> TransmissionAcknowledge { get; }

        /// <summary>
        /// See <see cref="SenderComSpec.TransmissionProps"/>.
        /// </summary>
        EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<ITransmissionComSpecProps> TransmissionProps { get; }

        /// <summary>
        /// See <see cref="SenderComSpec.UsesEndToEndProtection"/>.
        /// </summary>
        EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<GenericStructure.VariantHandling.IBooleanValueVariationPoint> UsesEndToEndProtection { get; }
    }
}
