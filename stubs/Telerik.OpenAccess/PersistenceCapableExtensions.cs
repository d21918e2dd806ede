// Stand-in for Telerik OpenAccess (written for this project, in-memory).
namespace Telerik.OpenAccess
{
    using System;
    using System.Collections.Concurrent;
    using System.Reflection;
    using Telerik.OpenAccess.SPI.dataobjects;

    /// <summary>
    /// Reads the state manager and the flags that an enhanced class keeps in its members
    /// <c>OpenAccessEnhancedStateManager</c> and <c>OpenAccessEnhancedFlags</c>, for code that holds the instance as a
    /// <see cref="PersistenceCapable"/>.
    /// </summary>
    public static class PersistenceCapableExtensions
    {
        private static readonly ConcurrentDictionary<(Type, string), Func<object, object>> Readers = new ConcurrentDictionary<(Type, string), Func<object, object>>();

        extension(PersistenceCapable pc)
        {
            /// <summary>
            /// The state manager attached to the instance, or null.
            /// </summary>
            public StateManager OpenAccessEnhancedStateManager => (StateManager)Read(pc, "OpenAccessEnhancedStateManager");

            /// <summary>
            /// The flags the attached state manager gave the instance.
            /// </summary>
            public short OpenAccessEnhancedFlags => (short)Read(pc, "OpenAccessEnhancedFlags");
        }

        private static object Read(PersistenceCapable pc, string member)
        {
            return Readers.GetOrAdd((pc.GetType(), member), key => Reader(key.Item1, key.Item2))(pc);
        }

        private static Func<object, object> Reader(Type type, string member)
        {
            const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type t = type; t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField(member, Flags);
                if (field != null)
                {
                    return field.GetValue;
                }

                PropertyInfo property = t.GetProperty(member, Flags);
                if (property != null)
                {
                    return property.GetValue;
                }
            }

            throw new MissingMemberException(type.FullName, member);
        }
    }
}
