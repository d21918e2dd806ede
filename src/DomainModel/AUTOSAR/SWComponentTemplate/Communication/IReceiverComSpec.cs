using System;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ComSpec;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// The interface of <see cref="ReceiverComSpec"/>.
    /// </summary>
    public interface IReceiverComSpec : IRPortComSpec, torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.IHasSwDataDefProps
    {
        /// <summary>
        /// See <see cref="ReceiverComSpec.CompositeNetworkRepresentations"/>.
        /// </summary>
        ICreateableListDescriptor<ICompositeNetworkRepresentation> CompositeNetworkRepresentations { get; }

        /// <summary>
        /// See <see cref="ReceiverComSpec.DataElementRef"/>.
        /// </summary>
        IARPropertyDescriptor<ReceiverComSpecSubtypes.IDataElementRef> DataElementRef { get; }

        /// <summary>
        /// See <see cref="ReceiverComSpec.HandleOutOfRange"/>.
        /// </summary>
        IPrimitiveDescriptor<HandleOutOfRangeEnum> HandleOutOfRange { get; }

        /// <summary>
        /// See <see cref="ReceiverComSpec.HandleOutOfRangeStatus"/>.
        /// </summary>
        IPrimitiveDescriptor<HandleOutOfRangeStatusEnum> HandleOutOfRangeStatus { get; }

        /// <summary>
        /// See <see cref="ReceiverComSpec.MaxDeltaCounterInit"/>.
        /// </summary>
        ICreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint> MaxDeltaCounterInit { get; }

        /// <summary>
        /// See <see cref="ReceiverComSpec.MaxNoNewOrRepeatedData"/>.
        /// </summary>
        IPrimitiveDescriptor<System.Nullable<UInt32>> MaxNoNewOrRepeatedData { get; }

        /// <summary>
        /// See <see cref="ReceiverComSpec.NetworkRepresentation"/>.
        /// </summary>
        ICreateablePropertyDescriptor<ISwDataDefProps> NetworkRepresentation { get; }

        /// <summary>
        /// See <see cref="ReceiverComSpec.ReceiverIntent"/>.
        /// </summary>
        IPrimitiveDescriptor<ReceiverIntentEnum> ReceiverIntent { get; }

        /// <summary>
        /// See <see cref="ReceiverComSpec.ReceptionProps"/>.
        /// </summary>
        ICreateablePropertyDescriptor<IReceptionComSpecProps> ReceptionProps { get; }

        /// <summary>
        /// See <see cref="ReceiverComSpec.ReplaceWith"/>.
        /// </summary>
        ICreateablePropertyDescriptor<IVariableAccess> ReplaceWith { get; }

        /// <summary>
        /// See <see cref="ReceiverComSpec.SyncCounterInit"/>.
        /// </summary>
        IPrimitiveDescriptor<System.Nullable<UInt32>> SyncCounterInit { get; }

        /// <summary>
        /// See <see cref="ReceiverComSpec.TransformationComSpecPropss"/>.
        /// </summary>
        ReceiverComSpecDescriptors.ITransformationComSpecPropssDescriptor TransformationComSpecPropss { get; }

        /// <summary>
        /// See <see cref="ReceiverComSpec.UsesEndToEndProtection"/>.
        /// </summary>
        ICreateablePropertyDescriptor<IBooleanValueVariationPoint> UsesEndToEndProtection { get; }
    }
}
