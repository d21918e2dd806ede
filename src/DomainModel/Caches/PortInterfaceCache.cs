using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.Caches
{
    /// <summary>
    /// Caches the port interface of each port (also none), while <see cref="UseCache"/> is on.
    /// </summary>
    public static class PortInterfaceCache
    {
        private static readonly Dictionary<IBaseElement, IPortInterface> Values = new Dictionary<IBaseElement, IPortInterface>();

        private static bool useCache;

        /// <summary>
        /// Gets or sets whether the interfaces are cached. Switching it clears the cache, so that no interface
        /// found before a change of the model is used after it.
        /// </summary>
        public static bool UseCache
        {
            get
            {
                return useCache;
            }
            set
            {
                lock (Values)
                {
                    Values.Clear();
                    useCache = value;
                }
            }
        }

        /// <summary>
        /// Gets the interface of <paramref name="port"/>, if it is cached.
        /// </summary>
        public static bool TryGetValue(IBaseElement port, out IPortInterface portInterface)
        {
            lock (Values)
            {
                return Values.TryGetValue(port, out portInterface);
            }
        }

        /// <summary>
        /// Caches <paramref name="portInterface"/> as the interface of <paramref name="port"/>.
        /// </summary>
        public static void Add(IBaseElement port, IPortInterface portInterface)
        {
            lock (Values)
            {
                if (useCache)
                {
                    Values[port] = portInterface;
                }
            }
        }
    }
}
