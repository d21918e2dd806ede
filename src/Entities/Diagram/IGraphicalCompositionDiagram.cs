using torneTec.ZalmeRa.Entities.Diagrams;

namespace torneTec.ZalmeRa.Entities.Diagram
{
    /// <summary>
    /// The interface through which other elements use a GraphicalCompositionDiagram.
    /// </summary>
    public interface IGraphicalCompositionDiagram : IGraphicalDiagram
    {
    }
}
