// Stand-in for Telerik OpenAccess (written for this project, in-memory).
namespace Telerik.OpenAccess.SPI
{
    /// <summary>
    /// The manager that a state manager works for; the state manager hands it out.
    /// </summary>
    public interface IPersistenceManager
    {
    }
}
