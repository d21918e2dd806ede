using System;
using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AbstractPlatform.AbstractNameMapping
{
    /// <summary>
    /// Keeps the operation arguments found for an internal behavior and a port or an operation while it is in use, so
    /// that a compatibility check of many operations gathers each list once. <see cref="Use"/> in a using block: nested
    /// uses on the same thread share one cache, which is dropped when the outermost use ends.
    /// </summary>
    public sealed class OperationArgumentCache : IDisposable
    {
        [ThreadStatic]
        private static OperationArgumentCache current;

        private readonly Dictionary<Tuple<ISwcInternalBehavior, IPortPrototype>, List<OperationArgument>> portDefinedArguments =
            new Dictionary<Tuple<ISwcInternalBehavior, IPortPrototype>, List<OperationArgument>>();

        private readonly Dictionary<Tuple<ISwcInternalBehavior, IClientServerOperation>, List<OperationArgument>> operationArguments =
            new Dictionary<Tuple<ISwcInternalBehavior, IClientServerOperation>, List<OperationArgument>>();

        private int useCount;

        private OperationArgumentCache()
        {
        }

        /// <summary>
        /// Starts a use of the thread's cache (creating it if none is in use); dispose the result to end it.
        /// </summary>
        public static OperationArgumentCache Use()
        {
            current = current ?? new OperationArgumentCache();
            current.useCount++;
            return current;
        }

        /// <summary>
        /// Gets <see cref="OperationArgument.GetPortDefinedArguments"/>, gathered once while the cache is in use.
        /// </summary>
        public IEnumerable<OperationArgument> GetPortDefinedArgumentsCached(ISwcInternalBehavior internalBehavior, IPortPrototype port)
        {
            var key = Tuple.Create(internalBehavior, port);
            if (!portDefinedArguments.TryGetValue(key, out var arguments))
            {
                arguments = new List<OperationArgument>(OperationArgument.GetPortDefinedArguments(internalBehavior, port));
                portDefinedArguments.Add(key, arguments);
            }
            return arguments;
        }

        /// <summary>
        /// Gets <see cref="OperationArgument.GetClientServerOperationArguments"/>, gathered once while the cache is in use.
        /// </summary>
        public IEnumerable<OperationArgument> GetClientServerOperationArgumentsCached(ISwcInternalBehavior internalBehavior, IClientServerOperation operation)
        {
            var key = Tuple.Create(internalBehavior, operation);
            if (!operationArguments.TryGetValue(key, out var arguments))
            {
                arguments = new List<OperationArgument>(OperationArgument.GetClientServerOperationArguments(internalBehavior, operation));
                operationArguments.Add(key, arguments);
            }
            return arguments;
        }

        /// <summary>
        /// Ends one use; the outermost end drops the cache.
        /// </summary>
        public void Dispose()
        {
            if (useCount > 0 && --useCount == 0 && current == this)
            {
                current = null;
            }
        }
    }
}
