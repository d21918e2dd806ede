// Stand-in for Telerik OpenAccess (written for this project, in-memory).
namespace Telerik.OpenAccess
{
    /// <summary>
    /// Identity of a persistent instance.
    /// </summary>
    public interface IObjectId
    {
    }
}
