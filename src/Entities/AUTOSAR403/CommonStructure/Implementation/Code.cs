/*
 * Models an identifiable element that holds an ordered list of engineering-object artifact
 * descriptors. It reads and writes that list as an optional ARTIFACT-DESCRIPTORS XML block and
 * lets the Telerik OpenAccess runtime persist the list as one managed field. The
 * ArtifactDescriptors descriptor is built on first use and reaches the stored list only through
 * the static getter, so an attached state manager can load it first. Both XML methods hand the
 * inherited content to Identifiable before handling the list. The static constructor registers the
 * type with that one field, whose absolute field number is the inherited field count plus zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Implementation
{
  [Persistent]
  [ContextID(101U, 700U, 350U)]
  public class Code : Identifiable, ICode
  {
    /// <summary>
    /// Built on the first read of ArtifactDescriptors and cached; it is not one of the registered
    /// persistent fields.
    /// </summary>
    private ICreateableListDescriptor<IAutosarEngineeringObject> artifactDescriptorsDescriptor;
    /// <summary>
    /// Count of persistent fields handled by Identifiable and its bases, set once in the static
    /// constructor; this class numbers its own field from here.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    /// <summary>
    /// Set to 1 in the static constructor, matching the single field registered there.
    /// </summary>
    private static readonly int OpenAccessEnhancedSlotCount;
    /// <summary>
    /// Starts empty for every instance, including those made by the parameterless constructor;
    /// callers reach it through OpenAccessEnhancedGetartifactDescriptors.
    /// </summary>
    private IList<AutosarEngineeringObject> artifactDescriptors = new List<AutosarEngineeringObject>();

    /// <summary>
    /// Leaves name and owner unset; OpenAccessEnhancedCreateInstance and both
    /// OpenAccessEnhancedNewInstance overloads use it.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected Code()
    {
    }

    /// <summary>
    /// Asks ElementNameHelper for a default name based on "Code" and the owner, then chains to the
    /// named constructor.
    /// </summary>
    public Code(BaseElement owner)
      : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
    {
    }

    private static string DefaultName
    {
      get
      {
        string local = "Code";
        return local;
      }
    }

    public Code(string name, BaseElement owner)
      : base(name, owner)
    {
    }

    /// <summary>
    /// Used by CreateElementForCopy; the body does no work on this class's own field.
    /// </summary>
    protected Code(Code source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    public ICreateableListDescriptor<IAutosarEngineeringObject> ArtifactDescriptors
    {
      get
      {
        // Built only once; later calls return the cached descriptor.
        if (this.artifactDescriptorsDescriptor == null)
        {
          CreateableListDescriptor<IAutosarEngineeringObject, AutosarEngineeringObject>.Checks checks = new CreateableListDescriptor<IAutosarEngineeringObject, AutosarEngineeringObject>.Checks();
          // The list lambda goes through the static getter on each use, and the factory lambda
          // creates a new AutosarEngineeringObject owned by the element it is given; the trailing
          // arguments are passed as they stand.
          CreateableListDescriptor<IAutosarEngineeringObject, AutosarEngineeringObject> listDescriptor = new CreateableListDescriptor<IAutosarEngineeringObject, AutosarEngineeringObject>("ArtifactDescriptors", this, (Func<BaseElement, IList<AutosarEngineeringObject>>) (owner => OpenAccessEnhancedGetartifactDescriptors((Code)owner)), (Func<BaseElement, AutosarEngineeringObject>) (owner => new AutosarEngineeringObject((BaseElement) owner)), checks, true, (Func<BaseElement, IMixedContentDescriptor>) null, 1, 255);
          this.artifactDescriptorsDescriptor = (ICreateableListDescriptor<IAutosarEngineeringObject>) listDescriptor;
        }
        return this.artifactDescriptorsDescriptor;
      }
    }

    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return (BaseElement) new Code(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      // The base reads the inherited content first, leaving the reader at the optional
      // ARTIFACT-DESCRIPTORS element.
      base.ReadFromXml(reader, header);
      // Cleared before reading, so a repeated read replaces items instead of appending, and a
      // missing element leaves the list empty.
      this.ArtifactDescriptors.Clear();
      // When another element comes next, the method returns without moving the reader.
      if (!reader.IsStartElement("ARTIFACT-DESCRIPTORS", reader.NamespaceURI))
        return;
      // A self-closing element with no attributes holds no items and is skipped whole.
      if (reader.IsEmptyElement && !reader.HasAttributes)
      {
        XmlReaderHelper.SkipOutToNext(reader);
      }
      else
      {
        // Read steps inside the element and MoveToContent skips to the first child or the closing
        // tag.
        reader.Read();
        reader.MoveToContent();
        // Each child becomes one item whatever its tag name; for example, three
        // AUTOSAR-ENGINEERING-OBJECT children give three items in document order.
        while (reader.NodeType != XmlNodeType.EndElement)
        {
          // AddNew creates the item through the factory lambda and appends it before it reads its
          // own content.
          ARObject arObject = (ARObject) this.ArtifactDescriptors.AddNew();
          arObject.ReadFromXml(reader);
          // The loop needs the reader on the next child or on the closing tag after each item.
          XmlReaderHelper.SkipOutToNext(reader);
        }
        // Moves past the closing ARTIFACT-DESCRIPTORS tag.
        XmlReaderHelper.SkipOutToNext(reader);
      }
    }

    public override void WriteToXml(XmlWriter writer)
    {
      base.WriteToXml(writer);
      // An empty list writes no element, which the reader treats as an empty list.
      if (this.ArtifactDescriptors.Count <= 0)
        return;
      writer.WriteStartElement("ARTIFACT-DESCRIPTORS");
      foreach (IAutosarEngineeringObject engineeringObject in (IEnumerable<IAutosarEngineeringObject>) this.ArtifactDescriptors)
      {
        // The cast holds for items created through AddNew, since the factory always makes an
        // AutosarEngineeringObject.
        AutosarEngineeringObject engineeringObject1 = (AutosarEngineeringObject) engineeringObject;
        // Each item is wrapped here and writes only its content inside the wrapper.
        writer.WriteStartElement("AUTOSAR-ENGINEERING-OBJECT");
        engineeringObject1.WriteToXml(writer);
        writer.WriteEndElement();
      }
      writer.WriteEndElement();
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static IList<AutosarEngineeringObject> OpenAccessEnhancedGetartifactDescriptors(Code owner)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
      {
        // With a state manager attached and the field not yet loaded, the manager supplies the
        // value; a detached object reads the field directly.
        int fieldNumber = 0 + Code.OpenAccessEnhancedInheritedFieldCount;
        if (!openAccessEnhancedStateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber))
          return (IList<AutosarEngineeringObject>) openAccessEnhancedStateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, fieldNumber, (object) owner.artifactDescriptors);
      }
      return owner.artifactDescriptors;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetartifactDescriptors(Code owner, IList<AutosarEngineeringObject> value)
    {
      // An attached object sets the value through the manager so the change is tracked; a detached
      // one assigns the field.
      Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
        openAccessEnhancedStateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, 0 + Code.OpenAccessEnhancedInheritedFieldCount, (object) owner.artifactDescriptors, value);
      else
        owner.artifactDescriptors = value;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // Field numbers are made relative to this class: 0 is artifactDescriptors and anything else
      // goes to the base. With 12 inherited fields, field 12 is handled here and field 5 by the
      // base.
      switch (fieldNumber - Code.OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          artifactDescriptors = (IList<AutosarEngineeringObject>)this.OpenAccessEnhancedStateManager.ReplacingObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber);
          break;
        default:
          base.OpenAccessEnhancedReplaceField(fieldNumber);
          break;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      switch (fieldNumber - Code.OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          // Hands the current list to the manager.
          this.OpenAccessEnhancedStateManager.ProvidedObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber, (object) this.artifactDescriptors);
          break;
        default:
          base.OpenAccessEnhancedProvideField(fieldNumber);
          break;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      // Registered as the creation callback in the static constructor.
      return (Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) new Code();
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    static Code()
    {
      OpenAccessEnhancedSlotCount = 1;
      // Must be set before registration and before any field-number arithmetic.
      OpenAccessEnhancedInheritedFieldCount = Identifiable.OpenAccessEnhancedGetManagedFieldCount();
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFlds = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
      // The field is found by reflection, so its name must keep matching "artifactDescriptors".
      registryFlds[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof (Code).GetField("artifactDescriptors", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "ArtifactDescriptors");
      Type baseType1 = typeof (Identifiable);
      Type baseType2 = null;
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof (Code), baseType2, registryFlds, baseType1, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(Code.OpenAccessEnhancedCreateInstance));
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      // One own field on top of the inherited ones; a subclass would use this value as its
      // inherited count.
      return 1 + Code.OpenAccessEnhancedInheritedFieldCount;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, IObjectId id)
    {
      // Creates a bare instance, then attaches the manager before resetting flags.
      Code code = new Code();
      code.OpenAccessEnhancedReplaceStateManager(stateManager);
      code.OpenAccessEnhancedReplaceFlags();
      return (Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) code;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      // Same steps as the overload that takes an id.
      Code code = new Code();
      code.OpenAccessEnhancedReplaceStateManager(stateManager);
      code.OpenAccessEnhancedReplaceFlags();
      return (Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) code;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      // Adds nothing to the base clone.
      Code code = (Code) base.OpenAccessEnhancedMemberwiseClone();
      return (object) code;
    }
  }
}
