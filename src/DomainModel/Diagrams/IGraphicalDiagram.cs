using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.Diagrams
{
    /// <summary>
    /// Interface of <see cref="GraphicalDiagram"/>: class for Diagram objects of AUTOSAR structures
    /// </summary>
    public interface IGraphicalDiagram : IBaseElement
    {
    }
}
