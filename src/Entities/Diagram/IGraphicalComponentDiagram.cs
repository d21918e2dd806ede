using torneTec.ZalmeRa.Entities.Diagrams;

namespace torneTec.ZalmeRa.Entities.Diagram
{
    /// <summary>
    /// The interface through which other elements use a GraphicalComponentDiagram.
    /// </summary>
    public interface IGraphicalComponentDiagram : IGraphicalDiagram
    {
    }
}
