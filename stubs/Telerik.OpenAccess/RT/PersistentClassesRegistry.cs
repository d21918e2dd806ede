// Stand-in for Telerik OpenAccess (written for this project, in-memory).
namespace Telerik.OpenAccess.RT
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using Telerik.OpenAccess.SPI.dataobjects;

    /// <summary>
    /// Keeps the persistent classes: each enhanced class registers itself from its static constructor with its
    /// managed fields, its persistent base class and its factory.
    /// </summary>
    public static class PersistentClassesRegistry
    {
        private static readonly object Sync = new object();
        private static readonly Dictionary<Type, Registration> Registrations = new Dictionary<Type, Registration>();
        private static readonly HashSet<Type> KnownTypes = new HashSet<Type>();

        /// <summary>
        /// Creates an empty instance of a persistent class.
        /// </summary>
        public delegate PersistenceCapable CreateInstance();

        /// <summary>
        /// All persistent classes that registered themselves or that an assembly named.
        /// </summary>
        public static IReadOnlyCollection<Type> PersistentTypes
        {
            get
            {
                lock (Sync)
                {
                    return KnownTypes.Union(Registrations.Keys).ToList();
                }
            }
        }

        /// <summary>
        /// Registers a persistent class.
        /// </summary>
        /// <param name="type">The class.</param>
        /// <param name="identityType">Type of its object ids (e.g. <see cref="OID.GuidIdentity"/>), or null when it takes the identity of its base.</param>
        /// <param name="fields">Its own managed fields; the index is the field number less the fields of the base classes.</param>
        /// <param name="baseType">Its persistent base class, or null.</param>
        /// <param name="factory">Creates an empty instance; null (or left out) for an abstract class.</param>
        public static void RegisterType(Type type, Type identityType, RegistryFieldInfo[] fields, Type baseType, CreateInstance factory = null)
        {
            lock (Sync)
            {
                Registrations[type] = new Registration(identityType, fields ?? new RegistryFieldInfo[0], baseType, factory);
            }
        }

        /// <summary>
        /// Names the persistent classes of an assembly.
        /// </summary>
        public static void RegisterAssembly(Type[] types)
        {
            lock (Sync)
            {
                KnownTypes.UnionWith(types);
            }
        }

        /// <summary>
        /// Returns the managed fields of a persistent class, those of its base classes first, so that the index is the
        /// field number.
        /// </summary>
        /// <exception cref="ArgumentException">The class is not registered.</exception>
        public static RegistryFieldInfo[] GetFieldInfos(Type type)
        {
            var chain = new List<Registration>();
            for (Type t = type; t != null; t = chain[chain.Count - 1].BaseType)
            {
                chain.Add(Get(t));
            }

            chain.Reverse();
            return chain.SelectMany(r => r.Fields).ToArray();
        }

        /// <summary>
        /// Returns the object id type of a persistent class, taken from the nearest class in its hierarchy that names
        /// one; null when none does.
        /// </summary>
        public static Type GetIdentityType(Type type)
        {
            for (Type t = type; t != null; t = Get(t).BaseType)
            {
                if (Get(t).IdentityType != null)
                {
                    return Get(t).IdentityType;
                }
            }

            return null;
        }

        /// <summary>
        /// Creates an empty instance of a registered persistent class through its factory.
        /// </summary>
        /// <exception cref="ArgumentException">The class is not registered or is abstract.</exception>
        public static PersistenceCapable NewInstance(Type type)
        {
            CreateInstance factory = Get(type).Factory;
            if (factory == null)
            {
                throw new ArgumentException("No factory is registered for " + type.FullName + ".", nameof(type));
            }

            return factory();
        }

        private static Registration Get(Type type)
        {
            // A class registers itself from its static constructor, which runs on its first use.
            RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            lock (Sync)
            {
                if (Registrations.TryGetValue(type, out Registration registration))
                {
                    return registration;
                }
            }

            // A persistent class that did not register itself is registered as the enhancer does it: a class that
            // provides fields of its own manages its instance fields in the order of their names (the descriptor
            // caches aside); another has no managed fields of its own, and those of its base follow.
            if (type.BaseType != null && typeof(PersistenceCapable).IsAssignableFrom(type.BaseType))
            {
                RegistryFieldInfo[] fields = type.GetMethod("OpenAccessEnhancedProvideField", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly) == null
                    ? new RegistryFieldInfo[0]
                    : type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .Where(f => !f.IsNotSerialized && !f.Name.Contains("<") && !f.GetCustomAttributes(true).Any(a => a.GetType().Name.StartsWith("Transient", StringComparison.Ordinal))
                            && !f.FieldType.Name.Contains("Descriptor"))
                        .OrderBy(f => f.Name, StringComparer.Ordinal)
                        .Select(f => new RegistryFieldInfo(f, false, true, false, null))
                        .ToArray();
                var registration = new Registration(null, fields, type.BaseType);
                lock (Sync)
                {
                    Registrations[type] = registration;
                }

                return registration;
            }

            throw new ArgumentException(type.FullName + " is not a registered persistent class.", nameof(type));
        }

        /// <summary>
        /// One managed field of a persistent class.
        /// </summary>
        public sealed class RegistryFieldInfo
        {
            /// <summary>
            /// Describes a managed field.
            /// </summary>
            /// <param name="field">The field.</param>
            /// <param name="isIdentity">Whether the field holds the identity of the instance.</param>
            /// <param name="isDefaultFetchGroup">Whether the field is a value field, read and written under the flags of the instance.</param>
            /// <param name="isVersion">Whether the field counts the versions of the instance.</param>
            /// <param name="propertyName">The property that exposes the field, or null.</param>
            public RegistryFieldInfo(FieldInfo field, bool isIdentity, bool isDefaultFetchGroup, bool isVersion, string propertyName)
            {
                // The in-memory stand-in keeps every field in memory and checks no versions, so it needs neither
                // isDefaultFetchGroup nor isVersion.
                this.Field = field;
                this.IsIdentity = isIdentity;
                this.PropertyName = propertyName;
            }

            /// <summary>
            /// The field.
            /// </summary>
            public FieldInfo Field { get; }

            /// <summary>
            /// Whether the field holds the identity of the instance.
            /// </summary>
            public bool IsIdentity { get; }

            /// <summary>
            /// The property that exposes the field, or null.
            /// </summary>
            public string PropertyName { get; }
        }

        private sealed class Registration
        {
            public Registration(Type identityType, RegistryFieldInfo[] fields, Type baseType, CreateInstance factory = null)
            {
                this.IdentityType = identityType;
                this.Fields = fields;
                this.BaseType = baseType;
                this.Factory = factory;
            }

            public Type IdentityType { get; }

            public RegistryFieldInfo[] Fields { get; }

            public Type BaseType { get; }

            public CreateInstance Factory { get; }
        }
    }
}
