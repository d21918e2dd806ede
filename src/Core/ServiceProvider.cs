using System;
using System.Collections.Generic;

namespace torneTec.ZalmeRa.Core
{
    /// <summary>
    /// Holds one instance of each service interface that the program registered, for the code that
    /// looks a service up before it creates and registers its own default.
    /// </summary>
    public static class ServiceProvider
    {
        private static readonly Dictionary<Type, object> Services = new Dictionary<Type, object>();

        /// <summary>
        /// Gets the registered instance of <typeparamref name="T"/>, or null if none is registered.
        /// </summary>
        public static T? TryGetService<T>() where T : class
        {
            lock (Services)
            {
                return Services.TryGetValue(typeof(T), out var service) ? (T)service : null;
            }
        }

        /// <summary>
        /// Registers <paramref name="service"/> as the instance of <typeparamref name="T"/>, replacing the former one.
        /// </summary>
        public static void RegisterService<T>(T service) where T : class
        {
            DoAssert.IfArgumentNull(service, nameof(service));
            lock (Services)
            {
                Services[typeof(T)] = service;
            }
        }
    }
}
