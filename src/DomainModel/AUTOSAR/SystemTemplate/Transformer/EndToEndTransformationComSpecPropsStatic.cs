using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class EndToEndTransformationComSpecPropsStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="EndToEndTransformationComSpecProps.ClearFromValidToInvalid"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ClearFromValidToInvalid;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="EndToEndTransformationComSpecProps.DisableEndToEndCheck"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic DisableEndToEndCheck;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="EndToEndTransformationComSpecProps.DisableEndToEndStateMachine"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic DisableEndToEndStateMachine;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="EndToEndTransformationComSpecProps.E2EProfileCompatibilityPropsRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic E2EProfileCompatibilityPropsRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="EndToEndTransformationComSpecProps.MaxDeltaCounter"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MaxDeltaCounter;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="EndToEndTransformationComSpecProps.MaxErrorStateInit"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MaxErrorStateInit;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="EndToEndTransformationComSpecProps.MaxErrorStateInvalid"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MaxErrorStateInvalid;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="EndToEndTransformationComSpecProps.MaxErrorStateValid"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MaxErrorStateValid;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="EndToEndTransformationComSpecProps.MaxNoNewOrRepeatedData"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MaxNoNewOrRepeatedData;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="EndToEndTransformationComSpecProps.MinOkStateInit"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MinOkStateInit;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="EndToEndTransformationComSpecProps.MinOkStateInvalid"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MinOkStateInvalid;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="EndToEndTransformationComSpecProps.MinOkStateValid"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MinOkStateValid;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="EndToEndTransformationComSpecProps.SyncCounterInit"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SyncCounterInit;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="EndToEndTransformationComSpecProps.WindowSizeInit"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic WindowSizeInit;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="EndToEndTransformationComSpecProps.WindowSizeInvalid"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic WindowSizeInvalid;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="EndToEndTransformationComSpecProps.WindowSizeValid"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic WindowSizeValid;
    }
}
