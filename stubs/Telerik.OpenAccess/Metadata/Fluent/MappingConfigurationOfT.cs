// Stand-in for Telerik OpenAccess (written for this project, in-memory).
namespace Telerik.OpenAccess.Metadata.Fluent
{
    /// <summary>
    /// Mapping of the persistent class <typeparamref name="T"/>.
    /// </summary>
    /// <typeparam name="T">The class that is mapped.</typeparam>
    public class MappingConfiguration<T> : MappingConfiguration
    {
        /// <summary>
        /// Creates the mapping of <typeparamref name="T"/>.
        /// </summary>
        public MappingConfiguration()
            : base(typeof(T))
        {
        }
    }
}
