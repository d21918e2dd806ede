namespace torneTec.ZalmeRa.DomainModel.Diagrams
{
    /// <summary>
    /// Interface of <see cref="GraphicalComponentDiagram"/>: GraphicalComponentDiagram
    /// </summary>
    public interface IGraphicalComponentDiagram : IGraphicalDiagram
    {

    }
}
