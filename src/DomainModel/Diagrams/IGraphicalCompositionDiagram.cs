using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.Diagrams
{
    /// <summary>
    /// Interface of <see cref="GraphicalCompositionDiagram"/>: GraphicalCompositionDiagram
    /// </summary>
    public interface IGraphicalCompositionDiagram : IGraphicalDiagram
    {
        /// <summary>
        /// Gets Name.
        /// </summary>
        IPrimitiveDescriptor<System.String> Name { get; }
    }
}
