using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface of <see cref="RunnableEntity"/>.
    /// </summary>
    public interface IRunnableEntity : IExecutableEntity
    {
        /// <summary>
        /// See <see cref="RunnableEntity.GetTriggeringRteEvents"/>.
        /// </summary>
        System.Collections.Generic.IEnumerable<IRTEEvent> GetTriggeringRteEvents();

        /// <summary>
        /// See <see cref="RunnableEntity.Arguments"/>.
        /// </summary>
        ICreateableListDescriptor<IRunnableEntityArgument> Arguments { get; }

        /// <summary>
        /// See <see cref="RunnableEntity.AsynchronousServerCallResultPoints"/>.
        /// </summary>
        ICreateableListDescriptor<IAsynchronousServerCallResultPoint> AsynchronousServerCallResultPoints { get; }

        /// <summary>
        /// See <see cref="RunnableEntity.CanBeInvokedConcurrently"/>.
        /// </summary>
        IPrimitiveDescriptor<bool?> CanBeInvokedConcurrently { get; }

        /// <summary>
        /// See <see cref="RunnableEntity.DataReadAccesss"/>.
        /// </summary>
        ICreateableListDescriptor<IVariableAccess> DataReadAccesss { get; }

        /// <summary>
        /// See <see cref="RunnableEntity.DataReceivePointByArguments"/>.
        /// </summary>
        ICreateableListDescriptor<IVariableAccess> DataReceivePointByArguments { get; }

        /// <summary>
        /// See <see cref="RunnableEntity.DataReceivePointByValues"/>.
        /// </summary>
        ICreateableListDescriptor<IVariableAccess> DataReceivePointByValues { get; }

        /// <summary>
        /// See <see cref="RunnableEntity.DataSendPoints"/>.
        /// </summary>
        ICreateableListDescriptor<IVariableAccess> DataSendPoints { get; }

        /// <summary>
        /// See <see cref="RunnableEntity.DataWriteAccesss"/>.
        /// </summary>
        ICreateableListDescriptor<IVariableAccess> DataWriteAccesss { get; }

        /// <summary>
        /// See <see cref="RunnableEntity.ExternalTriggeringPoints"/>.
        /// </summary>
        ICreateableListDescriptor<IExternalTriggeringPoint> ExternalTriggeringPoints { get; }

        /// <summary>
        /// See <see cref="RunnableEntity.InternalTriggeringPoints"/>.
        /// </summary>
        ICreateableListDescriptor<IInternalTriggeringPoint> InternalTriggeringPoints { get; }

        /// <summary>
        /// See <see cref="RunnableEntity.ModeAccessPoints"/>.
        /// </summary>
        ICreateableListDescriptor<IModeAccessPoint> ModeAccessPoints { get; }

        /// <summary>
        /// See <see cref="RunnableEntity.ModeSwitchPoints"/>.
        /// </summary>
        ICreateableListDescriptor<IModeSwitchPoint> ModeSwitchPoints { get; }

        /// <summary>
        /// See <see cref="RunnableEntity.ParameterAccesss"/>.
        /// </summary>
        ICreateableListDescriptor<IParameterAccess> ParameterAccesss { get; }

        /// <summary>
        /// See <see cref="RunnableEntity.ReadLocalVariables"/>.
        /// </summary>
        ICreateableListDescriptor<IVariableAccess> ReadLocalVariables { get; }

        /// <summary>
        /// See <see cref="RunnableEntity.ServerCallPoints"/>.
        /// </summary>
        RunnableEntityDescriptors.IServerCallPointsDescriptor ServerCallPoints { get; }

        /// <summary>
        /// See <see cref="RunnableEntity.Symbol"/>.
        /// </summary>
        IPrimitiveDescriptor<string> Symbol { get; }

        /// <summary>
        /// See <see cref="RunnableEntity.SymbolBlueprintValue"/>.
        /// </summary>
        IPrimitiveDescriptor<string> SymbolBlueprintValue { get; }

        /// <summary>
        /// See <see cref="RunnableEntity.SymbolNamePattern"/>.
        /// </summary>
        IPrimitiveDescriptor<string> SymbolNamePattern { get; }

        /// <summary>
        /// See <see cref="RunnableEntity.VariationPoint"/>.
        /// </summary>
        ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }

        /// <summary>
        /// See <see cref="RunnableEntity.WaitPoints"/>.
        /// </summary>
        ICreateableListDescriptor<IWaitPoint> WaitPoints { get; }

        /// <summary>
        /// See <see cref="RunnableEntity.WrittenLocalVariables"/>.
        /// </summary>
        ICreateableListDescriptor<IVariableAccess> WrittenLocalVariables { get; }

        /// <summary>
        /// See <see cref="RunnableEntity.GetDefaultRunnableSymbol"/>.
        /// </summary>
        string GetDefaultRunnableSymbol();
    }
}
