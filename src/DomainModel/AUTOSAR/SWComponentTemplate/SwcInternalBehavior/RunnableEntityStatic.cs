using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class RunnableEntityStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="RunnableEntity.Arguments"/>.
        /// </summary>
        public static IListDescriptorStatic Arguments;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RunnableEntity.AsynchronousServerCallResultPoints"/>.
        /// </summary>
        public static IListDescriptorStatic AsynchronousServerCallResultPoints;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RunnableEntity.CanBeInvokedConcurrently"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic CanBeInvokedConcurrently;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RunnableEntity.DataReadAccesss"/>.
        /// </summary>
        public static IListDescriptorStatic DataReadAccesss;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RunnableEntity.DataReceivePointByArguments"/>.
        /// </summary>
        public static IListDescriptorStatic DataReceivePointByArguments;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RunnableEntity.DataReceivePointByValues"/>.
        /// </summary>
        public static IListDescriptorStatic DataReceivePointByValues;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RunnableEntity.DataSendPoints"/>.
        /// </summary>
        public static IListDescriptorStatic DataSendPoints;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RunnableEntity.DataWriteAccesss"/>.
        /// </summary>
        public static IListDescriptorStatic DataWriteAccesss;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RunnableEntity.ExternalTriggeringPoints"/>.
        /// </summary>
        public static IListDescriptorStatic ExternalTriggeringPoints;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RunnableEntity.InternalTriggeringPoints"/>.
        /// </summary>
        public static IListDescriptorStatic InternalTriggeringPoints;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RunnableEntity.ModeAccessPoints"/>.
        /// </summary>
        public static IListDescriptorStatic ModeAccessPoints;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RunnableEntity.ModeSwitchPoints"/>.
        /// </summary>
        public static IListDescriptorStatic ModeSwitchPoints;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RunnableEntity.ParameterAccesss"/>.
        /// </summary>
        public static IListDescriptorStatic ParameterAccesss;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RunnableEntity.ReadLocalVariables"/>.
        /// </summary>
        public static IListDescriptorStatic ReadLocalVariables;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RunnableEntity.ServerCallPoints"/>.
        /// </summary>
        public static IListDescriptorStatic ServerCallPoints;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RunnableEntity.Symbol"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Symbol;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RunnableEntity.SymbolBlueprintValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SymbolBlueprintValue;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RunnableEntity.SymbolNamePattern"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SymbolNamePattern;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RunnableEntity.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RunnableEntity.WaitPoints"/>.
        /// </summary>
        public static IListDescriptorStatic WaitPoints;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RunnableEntity.WrittenLocalVariables"/>.
        /// </summary>
        public static IListDescriptorStatic WrittenLocalVariables;
    } // of class RunnableEntityStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
