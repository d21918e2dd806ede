/*
 * Defines a persisted diagram entity whose owner is a composition software component type.
 * CreateNew picks a name that no other composition diagram of the owner already uses. The naming
 * constructors pass that name and owner to GraphicalDiagram, and CreateElementForCopy uses the
 * copy constructor instead. The two icon methods add an overlay when this diagram is the owner's
 * default diagram. The OpenAccess members register the type with no persistent fields of its own,
 * so field access, counting and cloning are handled by GraphicalDiagram.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition;
using torneTec.ZalmeRa.Entities.Diagram;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.Enums;
using torneTec.ZalmeRa.Entities.Properties;

namespace torneTec.ZalmeRa.Entities.Diagrams
{
  [Serializable]
  [Telerik.OpenAccess.Persistent]
  [ContextID(ContextGroup.Diagrams, ContextId.GraphicalCompositionDiagram, 0)]
  public sealed partial class GraphicalCompositionDiagram : GraphicalDiagram, IGraphicalCompositionDiagram
  {
    #region ctors, cctor

    /// <summary>
    /// Used by OpenAccessEnhancedCreateInstance and both OpenAccessEnhancedNewInstance overloads.
    /// It does not call Initialize, so instances loaded this way skip it.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    public GraphicalCompositionDiagram()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="GraphicalCompositionDiagram"/> class.
    /// </summary>
    /// <param name="owner">The owner of the GraphicalCompositionDiagram instance to create.</param>
    public GraphicalCompositionDiagram(IIdentifiable owner)
      : base("", owner)
    {
      InitializeByConstructor();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="GraphicalCompositionDiagram"/> class.
    /// </summary>
    /// <param name="name">The name of the new diagram.</param>
    /// <param name="composition">The composition the diagram is created for.</param>
    public GraphicalCompositionDiagram(String name, IIdentifiable composition)
      : base(name, composition)
    {
      InitializeByConstructor();
    }

    #region Initialization

    /// <summary>
    /// Both naming constructors come through here. The copy constructor does not, so copies skip
    /// Initialize.
    /// </summary>
    private void InitializeByConstructor()
    {
      Initialize();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="GraphicalCompositionDiagram"/> class based on the source diagram.
    /// </summary>
    /// <param name="source">The source diagram to clone.</param>
    /// <param name="newOwner">The new owner or null if it stays the same.</param>
    /// <param name="copyProtocol">The specifies copy protocol</param>
    public GraphicalCompositionDiagram(GraphicalCompositionDiagram source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    #endregion

    #endregion ctors, cctor

    /// <summary>Creates a new instance</summary>
    /// <param name="owner">The owner of the element to be created.</param>
    public static IGraphicalCompositionDiagram CreateNew(IIdentifiable owner)
    {
      // Caps the suffix search. For example, with existing names Comp, Comp_1 and Comp_2 and owner
      // Comp, the loop stops at counter 3 and returns Comp_3. If names up to Comp_999 are all
      // taken, the loop stops at 1000 and Comp_1000 is used without checking it.
      const int maxNumberIncrements = 1000;
      int counter = 1;

      // The owner is dereferenced here, so a null owner throws before the cast below.
      var ownerName = owner.ShortName.Value;

      // Throws InvalidCastException if the owner is not an ICompositionSwComponentType.
      var cmpSwCmpType = (ICompositionSwComponentType)owner;
      var values = cmpSwCmpType.CompositionDiagrams.Select(item => item.Name.Value).ToList();

      // Suffixing starts only when the plain owner name is taken. A list holding Comp_1 but not
      // Comp still yields plain Comp.
      if (values.Contains(ownerName))
      {
        while (values.Contains(ownerName + "_" + counter) && counter < maxNumberIncrements)
        {
          counter++;
        }
        return new GraphicalCompositionDiagram(ownerName + "_" + counter, owner);
      }
      return new GraphicalCompositionDiagram(ownerName, owner);
    }

    #region Properties

    /// <summary>Gets the composition which contains the owner of the element.</summary>
    [PropertyChangedDelegation("Owner")]
    [System.ComponentModel.Category("Debug")]
    public ICompositionSwComponentType Composition
    {
      // The as-cast gives null when Owner is missing or is not the concrete
      // CompositionSwComponentType.
      get { return (Owner as CompositionSwComponentType); }
    }

    #endregion

    #region Initialize

    private void Initialize()
    {
    }

    #endregion

    #region IEntityId Properties

    /// <summary>Creates an element suitable for the CopyTo algorithm.
    /// </summary>
    /// <param name="newOwner">The new owner of the copy or null if the copy has no owner</param>
    /// <param name="copyProtocol">the specified copy protocol</param>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      // Goes through the copy constructor, so the copy does not pass through Initialize.
      GraphicalCompositionDiagram copy = new GraphicalCompositionDiagram(this, newOwner, copyProtocol);
      return copy;
    }

    #endregion

    #region IconHandler

    protected Image DefaultWinformsImageToActualImage(Image defaultImage)
    {
      // Decides whether this is the owner's default diagram by comparing SdId values, not
      // references. Throws if Owner is not an ICompositionSwComponentType.
      if (Owner != null && ((ICompositionSwComponentType)Owner).DefaultDiagram.Value != null && ((IBaseElement)((ICompositionSwComponentType)Owner).DefaultDiagram.Value).SdId == SdId)
      {
        return IconHelper.AddWinformsOverlay(DomainIcons.CompositionDiagram, OverlayIcons._030401_08, ImageCornerEnum.South_East);
      }
      return DomainIcons.CompositionDiagram;
    }

    /// <summary>
    /// Declared with new rather than override. A call made through a GraphicalDiagram reference
    /// therefore reaches the base version, not this one.
    /// </summary>
    protected new System.Windows.Controls.Image DefaultWpfImageToActualImage(System.Windows.Controls.Image defaultImage)
    {
      // Unlike the WinForms variant, this compares by reference. An equal element loaded as a
      // different object gets no overlay.
      if (Owner != null && ((ICompositionSwComponentType)Owner).DefaultDiagram.Value == this)
      {
        return DomainImages.AddOverlay(defaultImage, OverlayImages.Default, System.Windows.HorizontalAlignment.Right, System.Windows.VerticalAlignment.Bottom);
      }
      return base.DefaultWpfImageToActualImage(defaultImage);
    }

    #endregion
  }
} // end of namespace torneTec.ZalmeRa.Entities.Diagrams

#region Mapping

namespace torneTec.ZalmeRa.Entities.Diagrams
{
  using global::Telerik.OpenAccess;
  using global::Telerik.OpenAccess.Metadata.Fluent;

  public partial class GraphicalCompositionDiagram
  {
    /// <summary>
    /// Has no per-field configuration because the class adds no persistent fields.
    /// </summary>
    internal static Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration GraphicalCompositionDiagramMapping()
    {
      var mappingConfiguration = new Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<torneTec.ZalmeRa.Entities.Diagrams.GraphicalCompositionDiagram>();
      return mappingConfiguration;
    }
  }
}
#endregion

namespace torneTec.ZalmeRa.Entities.Diagrams
{
  #region Declared types

  public partial class GraphicalCompositionDiagram
  {
    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // Field numbers are offset by the inherited count. There are no cases, so every number falls
      // to default and the base handles it.
      switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
      {
        default:
          break;
      }
      base.OpenAccessEnhancedReplaceField(fieldNumber);
    }

    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      // Same offset scheme as OpenAccessEnhancedReplaceField. With no own fields, every request
      // goes to the base.
      switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
      {
        default:
          break;
      }
      base.OpenAccessEnhancedProvideField(fieldNumber);
    }

    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      return new global::torneTec.ZalmeRa.Entities.Diagrams.GraphicalCompositionDiagram();
    }

    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    static GraphicalCompositionDiagram()
    {
      // The static constructor first takes the inherited count from GraphicalDiagram. It then
      // registers the type with empty field info and GraphicalDiagram as base type.
      OpenAccessEnhancedSlotCount = 0;

      OpenAccessEnhancedInheritedFieldCount = global::torneTec.ZalmeRa.Entities.Diagrams.GraphicalDiagram.OpenAccessEnhancedGetManagedFieldCount();

      // Zero-length array: the class declares no managed fields.
      var registryFieldInfo = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[0];

      var baseType = typeof(global::torneTec.ZalmeRa.Entities.Diagrams.GraphicalDiagram);
      var entityBaseType = default(global::System.Type);
      // OpenAccessEnhancedCreateInstance is handed over here as the factory for new instances.
      global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::torneTec.ZalmeRa.Entities.Diagrams.GraphicalCompositionDiagram), entityBaseType, registryFieldInfo, baseType, OpenAccessEnhancedCreateInstance);
    }

    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      // The class adds zero fields, so the total equals the inherited count.
      return 0 + OpenAccessEnhancedInheritedFieldCount;
    }

    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
    {
      var instance = new global::torneTec.ZalmeRa.Entities.Diagrams.GraphicalCompositionDiagram();
      // The fresh instance is bound to the given state manager before its flags are replaced.
      instance.OpenAccessEnhancedReplaceStateManager(stateManager);
      instance.OpenAccessEnhancedReplaceFlags();
      return instance;
    }

    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      var instance = new global::torneTec.ZalmeRa.Entities.Diagrams.GraphicalCompositionDiagram();
      instance.OpenAccessEnhancedReplaceStateManager(stateManager);
      instance.OpenAccessEnhancedReplaceFlags();
      return instance;
    }

    [System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      // No own fields need copying, so the base clone is only cast to this type.
      var instance = (global::torneTec.ZalmeRa.Entities.Diagrams.GraphicalCompositionDiagram)base.OpenAccessEnhancedMemberwiseClone();
      return instance;
    }

    /// <summary>
    /// Both fields are set only in the static constructor.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    private static readonly int OpenAccessEnhancedSlotCount;

  }

  #endregion
}
