using System;
using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.Caches
{
    /// <summary>
    /// Caches which implementation data type an element (a component type, an internal behavior, a data type
    /// mapping set) maps an application data type to, while <see cref="UseCache"/> is on.
    /// </summary>
    public static class ImplementationDataTypeCache
    {
        private static readonly Dictionary<Tuple<IBaseElement, IApplicationDataType>, IAbstractImplementationDataType> Values =
            new Dictionary<Tuple<IBaseElement, IApplicationDataType>, IAbstractImplementationDataType>();

        private static bool useCache;

        /// <summary>
        /// Gets or sets whether the mappings are cached. Switching it clears the cache, so that no mapping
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
        /// Gets the implementation data type that <paramref name="owner"/> maps <paramref name="adt"/> to, if it is cached.
        /// </summary>
        public static bool TryGetValue(IBaseElement owner, IApplicationDataType adt, out IAbstractImplementationDataType idt)
        {
            lock (Values)
            {
                return Values.TryGetValue(Tuple.Create(owner, adt), out idt);
            }
        }

        /// <summary>
        /// Caches <paramref name="idt"/> as the implementation data type that <paramref name="owner"/> maps <paramref name="adt"/> to.
        /// </summary>
        public static void AddValue(IBaseElement owner, IApplicationDataType adt, IAbstractImplementationDataType idt)
        {
            lock (Values)
            {
                if (useCache)
                {
                    Values[Tuple.Create(owner, adt)] = idt;
                }
            }
        }
    }
}
