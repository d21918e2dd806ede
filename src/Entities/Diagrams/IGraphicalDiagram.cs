using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.Diagrams
{
    /// <summary>
    /// The interface through which other elements use a GraphicalDiagram.
    /// </summary>
    public interface IGraphicalDiagram : IBaseElement
    {
    }
}
