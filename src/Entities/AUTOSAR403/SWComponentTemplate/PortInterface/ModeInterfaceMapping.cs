/*
 * Defines a persisted mapping element that holds at most one child
 * ModeDeclarationGroupPrototypeMapping. Callers reach the child through the ModeMapping
 * descriptor, which is built on first use. XML reading and writing carry the child as a
 * MODE-MAPPING element that follows the base class's content. All access to the child goes through
 * the static get and set accessors. These route through the Telerik OpenAccess state manager when
 * the object is attached, and fall back to the plain field when it is not. The static constructor
 * registers the type and its single managed field, with field numbers offset by the count
 * inherited from PortInterfaceMapping.
 */
#pragma warning disable 1591

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
	using System;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ModeDeclaration;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
	using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
	using Telerik.OpenAccess;

	
[Persistent, 
 ContextIDAttribute(101, 700, 209)]
public class ModeInterfaceMapping : PortInterfaceMapping, IModeInterfaceMapping
{

    /// <summary>
    /// Backing field for the child mapping. Outside the replace and provide methods it is reached
    /// only through OpenAccessEnhancedGetmodeMapping and OpenAccessEnhancedSetmodeMapping, so the
    /// state manager can load and track it. Its name is looked up by string in the static
    /// constructor, so renaming it breaks registration.
    /// </summary>
    private ModeDeclarationGroupPrototypeMapping modeMapping;

    /// <summary>
    /// Cached descriptor, created on the first read of ModeMapping. It is not among the registered
    /// persistent fields.
    /// </summary>
    private ICreateablePropertyDescriptor<IModeDeclarationGroupPrototypeMapping> modeMappingDescriptor;

    /// <summary>
    /// Number of managed fields declared up the base chain. This class's field is numbered right
    /// after them; for example, if the base reports 5, modeMapping is field 5.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount;

    /// <summary>
    /// Number of managed fields this class itself declares; the static constructor sets it to 1.
    /// </summary>
    private static readonly int OpenAccessEnhancedSlotCount;

    /// <summary>
    /// Parameterless constructor used by OpenAccessEnhancedCreateInstance and both
    /// OpenAccessEnhancedNewInstance overloads.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected ModeInterfaceMapping() : base()
    {
    }


    /// <summary>
    /// Derives a name from the owner and DefaultName through ElementNameHelper, then chains to the
    /// named constructor.
    /// </summary>
    public ModeInterfaceMapping(BaseElement owner) : 
            this(ElementNameHelper.CreateNewDefaultName(owner, ModeInterfaceMapping.DefaultName), owner)
    {
    }

    
    private static string DefaultName
    {
        get
        {
            string defaultName;
            defaultName = "ModeInterfaceMapping";
            return defaultName;
        }
    }
    
    public ModeInterfaceMapping(string name, BaseElement owner) : 
            base(name, owner)
    {
    }

    /// <summary>
    /// Reached through CreateElementForCopy; the source and copy protocol are passed straight to
    /// the base.
    /// </summary>
    protected ModeInterfaceMapping(ModeInterfaceMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
            base(source, newOwner, copyProtocol)
    {
    }

    [UncheckedGetter()]
    public ICreateablePropertyDescriptor<IModeDeclarationGroupPrototypeMapping> ModeMapping
    {
        get
        {
            // The first call builds the descriptor and stores it, and later calls return the same
            // instance.
            if ((this.modeMappingDescriptor == null))
            {
                CreateablePropertyDescriptor<IModeDeclarationGroupPrototypeMapping, ModeDeclarationGroupPrototypeMapping>.Checks c;
                CreateablePropertyDescriptor<IModeDeclarationGroupPrototypeMapping, ModeDeclarationGroupPrototypeMapping> tempModeMappingDescriptor;
                c = new CreateablePropertyDescriptor<IModeDeclarationGroupPrototypeMapping, ModeDeclarationGroupPrototypeMapping>.Checks();
                // The getter and setter lambdas go through the static accessors, so descriptor
                // reads and writes stay visible to the state manager. The factory lambda creates a
                // new child with this mapping as its owner.
                tempModeMappingDescriptor = new CreateablePropertyDescriptor<IModeDeclarationGroupPrototypeMapping, ModeDeclarationGroupPrototypeMapping>("ModeMapping", this, (owner) => OpenAccessEnhancedGetmodeMapping ((ModeInterfaceMapping)owner), (owner,value) => OpenAccessEnhancedSetmodeMapping ((ModeInterfaceMapping)owner,value), (owner) => new ModeDeclarationGroupPrototypeMapping(((ModeInterfaceMapping)(owner))), c, true, true);
                this.modeMappingDescriptor = tempModeMappingDescriptor;
            }
            return this.modeMappingDescriptor;
        }
    }

    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
        return new ModeInterfaceMapping(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
    {
        // The base content is read first because the reader moves forward only, and MODE-MAPPING
        // is expected after the base's elements.
        base.ReadFromXml(reader, header);
        // When the element is present, an existing child is reused and filled in, or a new one is
        // created through SetNew. SkipOutToNext then moves the reader past the element.
        if (reader.IsStartElement("MODE-MAPPING", reader.NamespaceURI))
        {
            ARObject value;
            value = ((ARObject)(this.ModeMapping.Value));
            if ((value == null))
            {
                value = ((ARObject)(this.ModeMapping.SetNew()));
            }
            value.ReadFromXml(reader);
            XmlReaderHelper.SkipOutToNext(reader);
        }
        else
        {
            // When the element is absent, any existing child is cleared, so a document without
            // MODE-MAPPING leaves no leftover value.
            if ((this.ModeMapping.Value != null))
            {
                this.ModeMapping.Clear();
            }
        }
    }

    public override void WriteToXml(System.Xml.XmlWriter writer)
    {
        // Writes in the same order that ReadFromXml expects. A null child is written as no element
        // at all, which reads back as null.
        base.WriteToXml(writer);
        if ((OpenAccessEnhancedGetmodeMapping(this) != null))
        {
            writer.WriteStartElement("MODE-MAPPING");
            OpenAccessEnhancedGetmodeMapping(this).WriteToXml(writer);
            writer.WriteEndElement();
        }
    }

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static ModeDeclarationGroupPrototypeMapping OpenAccessEnhancedGetmodeMapping (ModeInterfaceMapping owner)
    {
            // A null state manager means the object is not attached, and the plain field is used.
            Telerik.OpenAccess.SPI.dataobjects.StateManager tempStateMgr = owner.OpenAccessEnhancedStateManager;
            if (tempStateMgr != null)
            {
                int tempFieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
                // The state manager is asked to fetch the value only when the field is not yet
                // loaded. A loaded field is returned directly from the backing field.
                if (!tempStateMgr.IsLoaded(owner, tempFieldNumber))
                {
                    return (ModeDeclarationGroupPrototypeMapping)tempStateMgr.GetObjectField(owner, tempFieldNumber, (object)owner.modeMapping);
                }
            }
            return owner.modeMapping;
    }

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetmodeMapping (ModeInterfaceMapping owner, ModeDeclarationGroupPrototypeMapping value)
    {
            Telerik.OpenAccess.SPI.dataobjects.StateManager tempStateMgr = owner.OpenAccessEnhancedStateManager;
            if (tempStateMgr != null)
            {
                int tempFieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
                // While the object is managed, the current and new values are handed to the state
                // manager rather than being assigned here.
                tempStateMgr.SetObjectField(owner, tempFieldNumber, (object)owner.modeMapping, value);
            }
            else
            {
                owner.modeMapping = value;
            }
    }

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField (int fieldNumber)
    {
            // Subtracting the inherited count maps this class's field to case 0. Any other number
            // belongs to a base class and is passed up.
            switch (fieldNumber-OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.modeMapping = (ModeDeclarationGroupPrototypeMapping) OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                   break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
    }

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField (int fieldNumber)
    {
            switch (fieldNumber-OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // Hands the current field value to the state manager for field number
                    // fieldNumber.
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.modeMapping);
                   break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
    }
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
	{
		return new ModeInterfaceMapping();
	}
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	static ModeInterfaceMapping()
	{
		// The slot count must match the length of fieldInfoArray and the number of cases handled
		// in the replace and provide switches.
		OpenAccessEnhancedSlotCount = 1;
		// Reads the base's total so this class's field numbers start after the inherited ones.
		OpenAccessEnhancedInheritedFieldCount = PortInterfaceMapping.OpenAccessEnhancedGetManagedFieldCount();
		global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfoArray = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
		// Looks up the private instance field by the name "modeMapping" and registers it under the
		// property name ModeMapping.
		fieldInfoArray[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ModeInterfaceMapping).GetField("modeMapping", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ModeMapping");
		// Registers the type with its fields, its base type and a factory delegate that calls the
		// parameterless constructor.
		global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ModeInterfaceMapping), null, fieldInfoArray, typeof(PortInterfaceMapping), new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public new static int OpenAccessEnhancedGetManagedFieldCount()
	{
		// Total managed fields up to and including this class; for example, 1 + 5 = 6 when the
		// base reports 5.
		return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
	{
		// Creates a blank instance, attaches it to the given state manager, and then refreshes its
		// flags.
		ModeInterfaceMapping persistenceCapableInstance = new ModeInterfaceMapping();
		persistenceCapableInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
		persistenceCapableInstance.OpenAccessEnhancedReplaceFlags();
		return persistenceCapableInstance;
	}
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
	{
		ModeInterfaceMapping persistenceCapableInstance = new ModeInterfaceMapping();
		persistenceCapableInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
		persistenceCapableInstance.OpenAccessEnhancedReplaceFlags();
		return persistenceCapableInstance;
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  protected override object OpenAccessEnhancedMemberwiseClone()
  {
    // Relies on the base clone and adds no handling of this class's field.
    ModeInterfaceMapping persistenceCapableInstance = (ModeInterfaceMapping)base.OpenAccessEnhancedMemberwiseClone();
    return persistenceCapableInstance;
  }
}
}

#pragma warning restore 1591
