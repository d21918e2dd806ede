using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
using torneTec.ZalmeRa.DomainModel.Diagrams;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
{
    /// <summary>
    /// The interface of <see cref="CompositionSwComponentType"/>.
    /// </summary>
    public interface ICompositionSwComponentType : ISwComponentType, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.SwComponentPrototypeSubtypes.ITypeTref
    {
        /// <summary>
        /// Checks whether the type referenced is circular
        /// </summary>
        ElementCheckResult CheckCircularDefinition(ICompositionSwComponentType value);

        /// <summary>
        /// Checks if this is an element of a circulation
        /// </summary>
        bool CheckIsCirculary();

        /// <summary>
        /// Descriptor object the points to the CompositionDiagrams list of the decorated data.
        /// </summary>
        ICreateableListDescriptor<IGraphicalCompositionDiagram> CompositionDiagrams { get; }

        /// <summary>
        /// Returns an object which allows treating this element's default diagram as if it were an element in an ordered list of graphical composition diagrams.
        /// </summary>
        IPrimitiveDescriptor<IGraphicalCompositionDiagram> DefaultDiagram { get; }

        /// <summary>
        /// Descriptor object the points to the ServiceConnectionDiagrams list of the decorated data
        /// </summary>
        ICreateableListDescriptor<IGraphicalServiceConnectionDiagram> ServiceConnectionDiagrams { get; }

        /// <summary>
        /// See <see cref="CompositionSwComponentType.Components"/>.
        /// </summary>
        ICreateableListDescriptor<ISwComponentPrototype> Components { get; }
    }
}
