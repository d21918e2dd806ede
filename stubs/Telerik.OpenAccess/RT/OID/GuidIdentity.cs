// Stand-in for Telerik OpenAccess (written for this project, in-memory).
namespace Telerik.OpenAccess.RT.OID
{
    using System;

    /// <summary>
    /// Identity of an instance whose key is a single <see cref="Guid"/> field.
    /// </summary>
    public sealed class GuidIdentity : IObjectId
    {
        private readonly Guid key;

        /// <summary>
        /// Creates the identity of the instance of <paramref name="type"/> with key <paramref name="key"/>.
        /// </summary>
        public GuidIdentity(Type type, Guid key)
        {
            this.key = key;
        }

        /// <summary>
        /// Creates the identity from the string form of its key.
        /// </summary>
        public GuidIdentity(Type type, string key)
            : this(type, Guid.Parse(key))
        {
        }

        /// <summary>
        /// Returns the key.
        /// </summary>
        public Guid getKey()
        {
            return this.key;
        }
    }
}
