using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.Diagram
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class GraphicalCompositionDiagramStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="Diagrams.GraphicalCompositionDiagram.Name"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Name;
    }
}
