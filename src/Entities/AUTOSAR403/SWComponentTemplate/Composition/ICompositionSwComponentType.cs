using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components;
using torneTec.ZalmeRa.Entities.Diagram;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition
{
    /// <summary>
    /// The interface through which other elements use a CompositionSwComponentType.
    /// </summary>
    public interface ICompositionSwComponentType : ISwComponentType
    {
        /// <summary>The diagrams of the composition; the first is the default diagram.</summary>
        ICreateableListDescriptor<IGraphicalCompositionDiagram> CompositionDiagrams { get; }

        /// <summary>The default diagram: the first of <see cref="CompositionDiagrams"/>.</summary>
        IPrimitiveDescriptor<IGraphicalCompositionDiagram> DefaultDiagram { get; }

        /// <summary>Fails if the given composition contains this composition, directly or deeper down.</summary>
        ElementCheckResult CheckCircularDefinition(ICompositionSwComponentType value);
    }
}
