using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.Diagrams
{
    /// <summary>
    /// The interface through which other elements use a GraphicalDiagram.
    /// </summary>
    public interface IGraphicalDiagram : IBaseElement
    {
        /// <summary>The name of the diagram.</summary>
        IPrimitiveDescriptor<string> Name { get; }
    }
}
