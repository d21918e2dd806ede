/*
 * Defines a service connection diagram for a composition software component type. It is a
 * GraphicalCompositionDiagram whose default names carry a "ServiceConnections" suffix, and it
 * makes deep copies through its own copy constructor.
 */
using System.Linq;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.Diagram;

namespace torneTec.ZalmeRa.DomainModel.Diagrams
{
    /// <summary>
    /// class for GraphicalServiceConnectionDiagram objects of AUTOSAR structures
    /// </summary>
    /// <remarks>This is not intended to be used directly from your code.</remarks>
    [DataContract (IsReference = true)]
    [ContextID(101, 700, 501)]
    public sealed class GraphicalServiceConnectionDiagram : GraphicalCompositionDiagram, IGraphicalServiceConnectionDiagram
    {
        /// <summary>
        /// Appends "ServiceConnections" to the base default name; for a base name "Comp", the
        /// result is "CompServiceConnections".
        /// </summary>
        public override string GetDefaultName()
        {
            return base.GetDefaultName() + "ServiceConnections";
        }

        #region Constructors

        /// <summary>
        /// Builds the name from the owner's ShortName plus "ServiceConnections" and gives
        /// ElementNameHelper the names of the owner's existing ServiceConnectionDiagrams; that name
        /// and the owner then go to the base constructor.
        /// </summary>
        public GraphicalServiceConnectionDiagram (ICompositionSwComponentType owner)
            : base(ElementNameHelper.CreateNewDefaultName(owner, owner.ShortName.Value + "ServiceConnections", null, owner.ServiceConnectionDiagrams.Select(item => item.Name.Value)), owner)
        {
        }

        public GraphicalServiceConnectionDiagram(string name, ICompositionSwComponentType composition)
            : base(name, composition)
        {
        }

        public GraphicalServiceConnectionDiagram (GraphicalServiceConnectionDiagram source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #endregion

        #region CreateCopy methods

        /// <summary>
        /// Deep copy hook that returns a new instance built by the copy constructor, so the copy
        /// keeps this concrete type.
        /// </summary>
        public override BaseElement CreateElementForCopy (IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new GraphicalServiceConnectionDiagram(this, newOwner, copyProtocol);
        }

        #endregion
    }
}
