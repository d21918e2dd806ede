using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;
using System.Runtime.Serialization;
using System.Globalization;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Core.Enumerations;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
using torneTec.ZalmeRa.DomainModel.Diagram;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.Properties;

namespace torneTec.ZalmeRa.DomainModel.Diagrams
{
	internal class DiagramObjectComparer : IComparer<IBaseElement>
	{
		public int Compare(IBaseElement objA, IBaseElement objB)
		{
			// When either element is null the result is 0, so nulls count as equal to everything.
			int result = 0;
			if (objA != null && objB != null)
			{
				// TypeValue gives the same value for every element, so this difference is always 0
				// and the comparer keeps every pair equal.
				result = TypeValue(objA) - TypeValue(objB);
			}
			return result; 
		}

		private int TypeValue(IBaseElement element)
		{
			return -1;
		}
	}

  /// <summary>
  /// GraphicalCompositionDiagram
  /// </summary>
  [DataContract(IsReference = true)]
  [ContextID(101,700,500)]
  public class GraphicalCompositionDiagram : GraphicalDiagram, IGraphicalCompositionDiagram, IAmNamedUniquely
  {
    #region ConstructionDeclarations

    /// <summary>
    /// Gets the default name of the diagram, which is the short name of its composition.
    /// </summary>
    /// <returns>The default name.</returns>
    public virtual String GetDefaultName()
    {
      // This cast throws if the owner is not a composition, so the method needs an owner of that
      // type.
      return ((IReferrable)(ICompositionSwComponentType)Owner).ShortName.Value;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="GraphicalCompositionDiagram"/> class.
    /// </summary>
    /// <param name="owner">Owner of the whole composition.</param>
    public GraphicalCompositionDiagram(ICompositionSwComponentType owner)
      : base(owner)
    {
      // Initialize runs before the name is set, so the diagram can become the default diagram
      // while its name is still unset.
      InitializeByConstructor();
      // The existing diagram names of the composition are passed in, so the new default name does
      // not clash with them.
      this.Name.Set(ElementNameHelper.CreateNewDefaultName(owner, ((IReferrable)owner).ShortName.Value, null, owner.CompositionDiagrams.Select((item) => item.Name.Value)));
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="GraphicalCompositionDiagram"/> class.
    /// </summary>
    /// <param name="name">Name of the diagram.</param>
    /// <param name="composition">Free composition software component of the diagram.</param>
    public GraphicalCompositionDiagram(String name, ICompositionSwComponentType composition)
      : base(composition)
    {
      InitializeByConstructor();
      // The name is set without a uniqueness check, so callers must make sure it does not clash
      // with other diagrams.
      this.Name.Set(name);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="GraphicalCompositionDiagram"/> class.
    /// </summary>
    protected void InitializeByConstructor()
    {
      Initialize();
    }
    #endregion  // End of ConstructionDeclarations

    #region Constructors
    /// <summary>
    /// Initializes a new instance of the <see cref="GraphicalCompositionDiagram"/> class.
    /// </summary>
    /// <param name="source">The source diagram for cloning.</param>
    /// <param name="newOwner">The owner of the cloned diagram.</param>
    /// <param name="copyProtocol">The copy protocol for the cloning process.</param>
    public GraphicalCompositionDiagram(GraphicalCompositionDiagram source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
    {
    }
    #endregion  // End of Constructors

    #region ImplementationOfBasicAccessors

    /// <summary>
    /// Gets the unique name of this element.
    /// </summary>
    public String UniqueName
    {
      get { return this.Name.Value; }
    }

    /// <summary>
    /// Gets the name that identifies the diagram among the diagrams of its composition: <see cref="Name"/>.
    /// </summary>
    IPrimitiveDescriptor<String> IAmNamedUniquely.ShortName => this.Name;

    /// <summary>
    /// Sets the name for the diagram, independent of its current edit state.
    /// If the value cannot be accepted, the value remains unchanged.
    /// </summary>
    /// <param name="name">The new name.</param>
    public void SetName(String name)
    {
      // TrySet keeps the old name when the check fails, and the caller is not told.
      this.Name.TrySet(name);
    }

    /// <summary>
    ///Name.
    /// </summary>
    [CustomMigration("Migration via DiagramToXelement().")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
private PrimitiveDescriptor<String> nameDescriptor;

    /// <summary>
    /// Gets Name.
    /// </summary>
    public IPrimitiveDescriptor<System.String> Name
    {
      get
      {
        // The descriptor is created lazily because a deserialized instance has no constructor run,
        // so the field can still be null here.
        this.nameDescriptor = this.nameDescriptor ?? new PrimitiveDescriptor<String>();

        if (!this.nameDescriptor.IsInitialized)
        {
          // A name is allowed only if it passes IsNameAllowed with a length limit of 128.
          nameDescriptor.Initialize(this, NameStatic, true, true, (value) => ElementCheckResultHelper.IsNameAllowed(value, 128));
        }

        return nameDescriptor;
      }
    }

    /// <summary>
    /// Gets the static side of Name.
    /// </summary>
    public static IPrimitiveDescriptorStatic NameStatic
    {
      get
      {
        // The static descriptor is shared by all instances and is created on first access.
        if (torneTec.ZalmeRa.DomainModel.Diagram.GraphicalCompositionDiagramStatic.Name == null)
        {
          torneTec.ZalmeRa.DomainModel.Diagram.GraphicalCompositionDiagramStatic.Name = new PrimitiveDescriptorStatic("Name");
        }

        return torneTec.ZalmeRa.DomainModel.Diagram.GraphicalCompositionDiagramStatic.Name;
      }
    }
    #endregion  // End of ImplementationOfBasicAccessors

    #region BackAccessorDeclarations

    /// <summary>
    /// Reference to the composition software component.
    /// </summary>
    [Category("Debug")]
    public ICompositionSwComponentType Composition
    {
      get { return Owner as CompositionSwComponentType; }
    }

    /// <summary>
    /// Dependent properties for elements having a back/forth accessor.
    /// </summary>
    /// <returns>List of dependent properties.</returns>
    protected override IEnumerable<String> GetDependentProperties(String propertyName)
    {
      foreach (var p in base.GetDependentProperties(propertyName))
      {
        yield return p;
      }

      if (propertyName == "Owner")
        yield return "Composition";
    }

    /// <summary>
    /// For this type of diagram, set default diagram if composition self diagram value is null.
    /// </summary>
    protected void Initialize()
    {
      // Only the first diagram created for a composition becomes its default; later diagrams leave
      // an existing default as it is.
      if (Composition.DefaultDiagram.Value == null)
      {
        Composition.DefaultDiagram.TrySet(this);
      }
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
      return new GraphicalCompositionDiagram(this, newOwner, copyProtocol);
    }

    /// <summary>
    /// Returns a WPF image to represent the element in the instance tree.
    /// </summary>
    /// <param name="defaultImage">The default image.</param>
    /// <returns>The image to show the element state.</returns>
    protected new Image DefaultWpfImageToActualImage(Image defaultImage)
    {
      using (ZalmeRa.Core.UserTransactionManager.CreateTransaction("ConvertImage", Resources.ConvertImageTransaction, ZalmeRa.Core.Enumerations.UserTransactionType.DataManipulation, false, false))
      {
        // The overlay marks the default diagram, and a diagram without an owner never gets it.
        if (Owner != null && ((ICompositionSwComponentType)Owner).DefaultDiagram.Value == this)
          return DomainImages.AddOverlay(defaultImage, OverlayImages.Default, HorizontalAlignment.Right, VerticalAlignment.Bottom);

        return base.DefaultWpfImageToActualImage(defaultImage);
      }
    }

    /// <summary>
    /// Provide a short string representation of this instance.
    /// </summary>
    /// <returns>The short string representation.</returns>
    public override String ToString()
    {
      // A deleted diagram falls back to the base text, since its name may no longer be usable.
      return base.IsDeleted ? base.ToString() : Name.Value;
    }

    #endregion Methods

    #region ProprietaryData

    /// <summary>
    /// Check, if the given composition diagram is the default composition self diagram.
    /// </summary>
    /// <param name="graphicalDiagram">Graphical Composition Diagram to check.</param>
    /// <returns>True, if the graphical diagram is the composition default diagram, false otherwise.</returns>
    private static Boolean CheckForDefaultCompositionDiagram(GraphicalCompositionDiagram graphicalDiagram)
    {
      var isDefaultDiagram = false;

      // The null check on the default diagram keeps a null value from being counted as a match.
      if (graphicalDiagram.Owner is CompositionSwComponentType composition && composition.DefaultDiagram.Value != null && composition.DefaultDiagram.Value == graphicalDiagram)
        isDefaultDiagram = true;

      return isDefaultDiagram;
    }

    /// <summary>
    /// Converts the element into its XML representation.
    /// </summary>
    /// <param name="element">XML element to be filled with the corresponding values.</param>
    /// <returns>The newly created XML element.</returns>
    internal override XElement DiagramToXelement(XElement element)
    {
      var compositionDiagramIsDefaultDiagram = CheckForDefaultCompositionDiagram(this);
      // The invariant culture writes "True" or "False", and bool.TryParse reads these back on
      // restore.
      var isDefaultCompDiagram = new XAttribute("IsDefault", compositionDiagramIsDefaultDiagram.ToString(CultureInfo.InvariantCulture));
      element.Add(isDefaultCompDiagram);

      var compositionDiagramName = new XAttribute("Name", Name.Value.ToString(CultureInfo.InvariantCulture));
      element.Add(compositionDiagramName);

      // Sequence and ViewId are written only when a sorting entry exists for this diagram; if not,
      // both attributes are left out.
      var fromSeq = ((IProjectMigration)GetProject()).GetSortingElements().FirstOrDefault(cse => { return cse.ChildElement == SdId; });
      if (fromSeq != null)
      {
        var fromSeqCompDiagram = new XAttribute("Sequence", fromSeq.Sequence.ToString(CultureInfo.InvariantCulture));
        element.Add(fromSeqCompDiagram);

        var fromViewCompDiagram = new XAttribute("ViewId", fromSeq.ViewId);
        element.Add(fromViewCompDiagram);
      }

      // The base class adds its own data after these attributes, to the same element.
      var diagramNode = base.DiagramToXelement(element);
      return diagramNode;
    }

    /// <summary>
    /// Sets up the element using its XML representation.
    /// </summary>
    /// <param name="element">XML element which holds the serialized information about this element.</param>
    internal override void DiagramFromXelement(XElement element)
    {
      // The base data is restored first, so Owner and SdId are set before the sorting entry is
      // built.
      base.DiagramFromXelement(element);

      var fromViewCompDiagram = element.Attribute("ViewId")?.Value.ToString(CultureInfo.InvariantCulture);
      var fromSeqCompDiagram = element.Attribute("Sequence")?.Value.ToString(CultureInfo.InvariantCulture);

      // The sorting entry is restored only when the sequence parses as a number and a view id is
      // there; Enum.Parse throws on an unknown view name.
      if (int.TryParse(fromSeqCompDiagram, out var sequenceNumber) && !String.IsNullOrEmpty(fromViewCompDiagram))
      {
        var cse = new CustomSortingElement
        {
          OwnerElement = Owner.SdId,
          ViewId = (CustomSortingElementViewIdEnum)Enum.Parse(typeof(CustomSortingElementViewIdEnum), fromViewCompDiagram),
          Sequence = sequenceNumber,
          ChildElement = SdId
        };
        ((IProjectMigration)GetProject()).SetSortingOfChildren(cse);
      }

      var compDiagramName = element.Attribute("Name")?.Value.ToString(CultureInfo.InvariantCulture);
      // A missing Name attribute passes null to Set.
      Name.Set(compDiagramName);

      var compositionDiagramIsDefaultDiagram = false;
      // A missing or unreadable IsDefault attribute is read as false.
      bool.TryParse(element.Attribute("IsDefault")?.Value.ToString(CultureInfo.InvariantCulture), out compositionDiagramIsDefaultDiagram);

      if (compositionDiagramIsDefaultDiagram)
        (Owner as CompositionSwComponentType)?.DefaultDiagram.TrySet(this);
    }
    #endregion Data Migration
  }
}
