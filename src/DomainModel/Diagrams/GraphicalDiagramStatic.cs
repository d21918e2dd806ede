using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.Diagrams
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class GraphicalDiagramStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="GraphicalDiagram.GridSize"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic GridSize;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="GraphicalDiagram.PageHeight"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic PageHeight;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="GraphicalDiagram.PageWidth"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic PageWidth;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="GraphicalDiagram.BackgroundColor"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic BackgroundColor;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="GraphicalDiagram.ShowGrid"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ShowGrid;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="GraphicalDiagram.DiagramXmlDocument"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic DiagramXmlDocument;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="GraphicalDiagram.SnapToGrid"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SnapToGrid;
    }
}
