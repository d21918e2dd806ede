using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.Diagram;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

namespace torneTec.ZalmeRa.DomainModel.Diagrams
{
	/// <summary>
	/// GraphicalComponentDiagram
	/// </summary>
	[DataContract(IsReference = true)]
  [ContextID(101,700,502)]
  public sealed class GraphicalComponentDiagram : GraphicalDiagram, IGraphicalComponentDiagram
  {
    #region ConstructionDeclarations

    /// <summary>
    /// Factory Method for creating a new GraphicalComponentDiagram
    /// </summary>
    /// <param name="owner">owner</param>
    /// <returns>instance of GraphicalComponentDiagram</returns>
    public static IGraphicalComponentDiagram CreateNew(ISwComponentType owner)
    {
      // The factory hands back the interface type and does no more than the constructor.
      return new GraphicalComponentDiagram(owner);
    }
    #endregion  // End of ConstructionDeclarations

    #region Constructors
    /// <summary>
    /// Initializes a new instance of the <see cref="GraphicalComponentDiagram"/> class.
    /// </summary>
    /// <param name="composition">The owner of the diagram.</param>
    public GraphicalComponentDiagram(IIdentifiable composition) : base(composition)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="GraphicalComponentDiagram"/> class.
    /// </summary>
    /// <param name="source">The source diagram for cloning.</param>
    /// <param name="newOwner">The owner of the cloned diagram.</param>
    /// <param name="copyProtocol">The copy protocol for the cloning process.</param>
    public GraphicalComponentDiagram(GraphicalComponentDiagram source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
    {
    }
    #endregion  // End of Constructors

    #region BackAccessorDeclarations

    /// <summary>
    /// Reference to the software component.
    /// </summary>
    [Category("Debug")]
    public ISwComponentType SoftwareComponent
    {
      // This returns null when the owner is not a software component.
      get { return Owner as ISwComponentType; }
    }

    /// <summary>Dependent properties for elements having a back/forth accessor.
    /// </summary>
    /// <returns>List of dependent properties.</returns>
    protected override IEnumerable<System.String> GetDependentProperties(System.String propertyName)
    {
      foreach (var p in base.GetDependentProperties(propertyName))
      {
        yield return p;
      }

      // A change to Owner also reports SoftwareComponent as changed, because that value comes from
      // Owner.
      if (propertyName == "Owner")
        yield return "SoftwareComponent";
    }
    #endregion

    #region Methods
    /// <summary>
    /// Implementation to create a new copy of the element.
    /// </summary>
    /// <param name="newOwner">The new container of the copy</param>
    /// <param name="copyProtocol">The copy protocol to collect.</param>
    /// <returns>The element created for copy.</returns>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new GraphicalComponentDiagram(this, newOwner, copyProtocol);
    }

    /// <summary>
    /// Provide a short string representation of this instance.
    /// </summary>
    /// <returns>The short string representation.</returns>
    public override string ToString()
    {
      // The name shown is the component's short name, so this throws when there is no software
      // component as owner and the diagram is not deleted.
      return IsDeleted ? base.ToString() : ((IReferrable)SoftwareComponent).ShortName.Value;
    }

    #endregion Methods
  }
}
