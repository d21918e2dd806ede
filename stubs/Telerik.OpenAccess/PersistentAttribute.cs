// Stand-in for Telerik OpenAccess (written for this project, in-memory).
namespace Telerik.OpenAccess
{
    using System;

    /// <summary>
    /// Marks a class whose fields the ORM manages.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, Inherited = false)]
    public sealed class PersistentAttribute : Attribute
    {
        /// <summary>
        /// Name of the field that holds the identity of an instance; null when the class has none of its own.
        /// </summary>
        public string IdentityField { get; set; }

        /// <summary>
        /// Name of the field that counts the versions of an instance; null when the class has none.
        /// </summary>
        public string VersionField { get; set; }
    }
}
