using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AbstractPlatform.AbstractNameMapping
{
    /// <summary>
    /// One argument of the C signature of a server runnable: a port-defined argument value of the port's API option,
    /// or an argument of the client server operation.
    /// </summary>
    public class OperationArgument
    {
        /// <summary>
        /// Initializes a new argument.
        /// </summary>
        public OperationArgument(IBaseElement originalEntity, ArgumentDirectionEnum direction, bool useVoid, IImplementationDataTypeContent idt)
        {
            OriginalEntity = originalEntity;
            Direction = direction;
            UseVoid = useVoid;
            Idt = idt;
        }

        /// <summary>
        /// Gets the element that the argument stems from (a port-defined argument value or an argument data prototype).
        /// </summary>
        public IBaseElement OriginalEntity { get; }

        /// <summary>
        /// Gets the direction of the argument.
        /// </summary>
        public ArgumentDirectionEnum Direction { get; }

        /// <summary>
        /// Gets whether the server takes the argument as a void pointer (SERVER-ARGUMENT-IMPL-POLICY USE-VOID).
        /// </summary>
        public bool UseVoid { get; }

        /// <summary>
        /// Gets the implementation data type of the argument, or null if it cannot be determined.
        /// </summary>
        public IImplementationDataTypeContent Idt { get; }

        /// <summary>
        /// Gets the arguments that the port-defined argument values of <paramref name="internalBehavior"/>'s API options
        /// for <paramref name="port"/> add, in their order: inputs, typed by their value type.
        /// </summary>
        public static IEnumerable<OperationArgument> GetPortDefinedArguments(ISwcInternalBehavior internalBehavior, IPortPrototype port)
        {
            return internalBehavior.PortApiOptions
                .Where(option => option.PortRef.Value == port)
                .SelectMany(option => option.PortArgValues)
                .Select(value => new OperationArgument(value, ArgumentDirectionEnum.IN, false, value.ValueTypeTref.Value))
                .ToList();
        }

        /// <summary>
        /// Gets the arguments of <paramref name="operation"/>, in their order, each typed by the implementation data type
        /// that the component of <paramref name="internalBehavior"/> gives it.
        /// </summary>
        public static IEnumerable<OperationArgument> GetClientServerOperationArguments(ISwcInternalBehavior internalBehavior, IClientServerOperation operation)
        {
            var component = internalBehavior.Owner as ISwComponentType;
            return operation.Arguments
                .Select(argument => new OperationArgument(
                    argument,
                    argument.Direction.Value,
                    argument.ServerArgumentImplPolicy.Value == ServerArgumentImplPolicyEnum.USE_VOID,
                    component?.TryGetAbstractIdtForDataPrototype(argument) as IImplementationDataTypeContent))
                .ToList();
        }
    }
}
