/*
 * Defines a persisted, serializable diagram whose owner may be a software component type.
 * Instances come from the parameterless mapping constructor, a name-and-owner constructor, or a
 * copy constructor that CreateElementForCopy uses to clone under a new owner. CreateNew names the
 * diagram after its owner's short name.
 */
using System;
using System.ComponentModel;

using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;

using swSC = torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa;
using torneTec.ZalmeRa.Entities.Diagram;

namespace torneTec.ZalmeRa.Entities.Diagrams
{
	[Serializable]
	[Telerik.OpenAccess.PersistentAttribute()]
	public sealed class GraphicalComponentDiagram : GraphicalDiagram, IGraphicalComponentDiagram
	{
		[Obsolete("Only ORM purposes")]
		public GraphicalComponentDiagram() 
        {
        }
        
        /// <summary>
        /// Creates an unnamed diagram by passing an empty string as the name to the base.
        /// </summary>
        public GraphicalComponentDiagram(IIdentifiable owner)
			: base("", owner)
		{

		}

        public GraphicalComponentDiagram(string name, IIdentifiable composition)
            : base(name, composition)
		{

		}

        public GraphicalComponentDiagram(GraphicalComponentDiagram source,
            IBaseElement newOwner,
            ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Factory method.
        /// </summary>
        /// <param name="owner">The software component that owns the new diagram.</param>
        /// <returns>A new diagram named after the owner.</returns>
        public static IGraphicalComponentDiagram CreateNew(swSC.ISwComponentType owner)
        {
            // A null owner or null ShortName throws here.
            return new GraphicalComponentDiagram(owner.ShortName.Value, owner);
        }

        [Category("Debug")]
        [PropertyChangedDelegation("Owner")]
        public swSC.ISwComponentType SoftwareComponent
        {
            // Returns null instead of throwing when the owner is not a software component type.
            get { return Owner as swSC.ISwComponentType; }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Cloning goes through the copy constructor so the base applies the copy protocol and
            // new owner.
            return new GraphicalComponentDiagram(this, newOwner, copyProtocol);
        }

        internal new static Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration
            GraphicalComponentDiagramMapping()
        {
            // No explicit member mappings are added, so the type keeps the generic default
            // configuration.
            var mapping =
                new Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration
                <GraphicalComponentDiagram>();

            return mapping;
        }

	}


}
