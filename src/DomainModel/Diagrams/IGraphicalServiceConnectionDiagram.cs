namespace torneTec.ZalmeRa.DomainModel.Diagrams
{
    /// <summary>
    /// Interface of <see cref="GraphicalServiceConnectionDiagram"/>: class for GraphicalServiceConnectionDiagram objects of AUTOSAR structures
    /// </summary>
    public interface IGraphicalServiceConnectionDiagram : IGraphicalCompositionDiagram
    {

    }
}
