/*
 * Models a reference that pairs a context provided-port with a target trigger, persisted through
 * an OpenAccess state manager and read from and written to XML. The ContextPPortRef and
 * TargetTriggerRef descriptor properties wrap static get and set accessors. These accessors go
 * through the state manager when one is attached and use the plain backing field when none is.
 * ReadFromXml clears both references and then fills them from CONTEXT-P-PORT-REF and
 * TARGET-TRIGGER-REF, in that order. WriteToXml writes each element only when its reference has a
 * non-empty export path. The two persistent fields get relative numbers 0 and 1, shifted by an
 * inherited count that the static constructor takes from the base class; ReplaceField,
 * ProvideField and the accessors all rely on that numbering.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components
{
  using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.TriggerDeclaration;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
  using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
  using System;
  using System.Xml;
#line 1 "M:\\entire_windows\\ZalmeRa\\10.20\\Engine\\install\\ModelingAPI\\AutosarDomain\\SoftwareSystems\\SWComponentTemplate\\Components\\PTriggerInAtomicSwcTypeInstanceRef.cs"
#line 1 "M:\\entire_windows\\ZalmeRa\\10.20\\Engine\\install\\\\..\\Tools\\ModelingAPI\\AutosarDomain\\_AutosarReadOnly\\OpenAccessGenHelpers\\AtpInstanceRefGen\\SWComponentTemplate\\Components\\PTriggerInAtomicSwcTypeInstanceRef.cs"
#line 39 "M:\\entire_windows\\ZalmeRa\\10.20\\Engine\\install\\ModelingAPI\\AutosarDomain\\SoftwareSystems\\SWComponentTemplate\\Components\\PTriggerInAtomicSwcTypeInstanceRef.cs"

  /// <summary>
  /// Persistent concrete subclass of the abstract TriggerInAtomicSwcInstanceRef, which adds no
  /// persistent fields, so this class's two fields follow directly after the inherited ones.
  /// </summary>
  [ContextIDAttribute(XmlNamespaceID.Components, MetaClassID.PTriggerInAtomicSwcTypeInstanceRef, EntityID.PTriggerInAtomicSwcTypeInstanceRef)]
  [Telerik.OpenAccess.PersistentAttribute]
  public class PTriggerInAtomicSwcTypeInstanceRef : TriggerInAtomicSwcInstanceRef, IPTriggerInAtomicSwcTypeInstanceRef
  {

    #region fields

    /// <summary>
    /// Backing field for the context port reference, with relative managed field number 0. Code
    /// outside the state-manager hooks reaches it through OpenAccessEnhancedGet/SetcontextPPortRef,
    /// so an attached state manager sees every read and write.
    /// </summary>
    private ObjectReference contextPPortRef;

    [UncheckedGetterAttribute()]
    public IORPropertyDescriptor<IPPortPrototype> ContextPPortRef
    {
      get
      {
        // The descriptor is built on the first access and cached, so later calls return the same
        // object. Its getter and setter lambdas cast the owner to this class before calling the
        // static accessors.
        if (this.contextPPortRefDescriptor == null)
        {
          // The Checks object is passed exactly as constructed, with nothing configured on it
          // here.
          ORPropertyDescriptor<IPPortPrototype>.Checks valChecks = new ORPropertyDescriptor<IPPortPrototype>.Checks();
          ORPropertyDescriptor<IPPortPrototype> propDescr = new ORPropertyDescriptor<IPPortPrototype>("ContextPPortRef", this, (owner) => OpenAccessEnhancedGetcontextPPortRef((PTriggerInAtomicSwcTypeInstanceRef)owner), (owner, value) => OpenAccessEnhancedSetcontextPPortRef((PTriggerInAtomicSwcTypeInstanceRef)owner, value), valChecks, true, true);
          this.contextPPortRefDescriptor = propDescr;
        }

        return this.contextPPortRefDescriptor;
      }
    }

    /// <summary>
    /// Cache for the ContextPPortRef descriptor; it stays null until that property is first read.
    /// </summary>
    private IORPropertyDescriptor<IPPortPrototype> contextPPortRefDescriptor;

    /// <summary>
    /// Backing field for the target trigger reference, with relative managed field number 1 (one
    /// after contextPPortRef).
    /// </summary>
    private ObjectReference targetTriggerRef;

    [UncheckedGetterAttribute()]
    public IORPropertyDescriptor<ITrigger> TargetTriggerRef
    {
      get
      {
        // Same lazy build-and-cache as ContextPPortRef, but bound to the targetTriggerRef
        // accessors.
        if (this.targetTriggerRefDescriptor == null)
        {
          ORPropertyDescriptor<ITrigger>.Checks valChecks = new ORPropertyDescriptor<ITrigger>.Checks();
          ORPropertyDescriptor<ITrigger> propDescr = new ORPropertyDescriptor<ITrigger>("TargetTriggerRef", this, (owner) => OpenAccessEnhancedGettargetTriggerRef((PTriggerInAtomicSwcTypeInstanceRef)owner), (owner, value) => OpenAccessEnhancedSettargetTriggerRef((PTriggerInAtomicSwcTypeInstanceRef)owner, value), valChecks, true, true);
          this.targetTriggerRefDescriptor = propDescr;
        }

        return this.targetTriggerRefDescriptor;
      }
    }

    /// <summary>
    /// Cache for the TargetTriggerRef descriptor; it stays null until that property is first read.
    /// </summary>
    private IORPropertyDescriptor<ITrigger> targetTriggerRefDescriptor;

    #endregion

    #region constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="PTriggerInAtomicSwcTypeInstanceRef"/> class.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected PTriggerInAtomicSwcTypeInstanceRef()
    {
    }
    /// <summary>
    /// Initializes a new instance of the <see cref="PTriggerInAtomicSwcTypeInstanceRef"/> class.
    /// </summary>
    /// <param name="owner">The owner of this instance.</param>
    public PTriggerInAtomicSwcTypeInstanceRef(BaseElement owner) : base(owner) { }

    /// <summary>
    /// Initializes a new instance of the <see cref="PTriggerInAtomicSwcTypeInstanceRef"/> class.
    /// </summary>
    /// <param name="source">The source instance.</param>
    /// <param name="newOwner">The owner of the new instance.</param>
    /// <param name="copyProtocol">The copy protocol.</param>
    protected PTriggerInAtomicSwcTypeInstanceRef(PTriggerInAtomicSwcTypeInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }
    #endregion

    #region methods

    /// <summary>
    /// Copies by calling the protected copy constructor, which passes source, newOwner and
    /// copyProtocol straight to the base constructor.
    /// </summary>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new PTriggerInAtomicSwcTypeInstanceRef(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      // Inherited content is read first, so the reader sits on this class's elements when the
      // checks below run.
      base.ReadFromXml(reader, header);
      // Clearing first means that if CONTEXT-P-PORT-REF is absent, the reference ends up empty
      // instead of keeping a value from before this read.
      this.ContextPPortRef.Clear();
      // IsStartElement tests only the reader's current content node, by local name and the current
      // namespace. So CONTEXT-P-PORT-REF is picked up only when it appears here, before
      // TARGET-TRIGGER-REF.
      if (reader.IsStartElement("CONTEXT-P-PORT-REF", reader.NamespaceURI))
      {
        string contextPPortRefDest, contextPPortRefBase;
        // ReadObjectReferenceContent returns the reference content and fills the dest and base
        // strings through out parameters; all three go to Set together.
        this.ContextPPortRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out contextPPortRefDest, out contextPPortRefBase), contextPPortRefDest, contextPPortRefBase);
      }
      
      // Cleared unconditionally, like the context reference, so a missing TARGET-TRIGGER-REF
      // element leaves it empty.
      this.TargetTriggerRef.Clear();
      if (reader.IsStartElement("TARGET-TRIGGER-REF", reader.NamespaceURI))
      {
        string targetTriggerRefDest, targetTriggerRefBase;
        this.TargetTriggerRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out targetTriggerRefDest, out targetTriggerRefBase), targetTriggerRefDest, targetTriggerRefBase);
      }
      
    }

    public override void WriteToXml(XmlWriter writer)
    {
      // Inherited elements are written first, giving the same element order that ReadFromXml
      // expects.
      base.WriteToXml(writer);
      // The raw value is read through the static getter, so a value the state manager has not
      // loaded yet is fetched before it is tested. A null reference writes nothing.
      if (OpenAccessEnhancedGetcontextPPortRef(this) != null)
      {
        ObjectReferenceState referenceState = OpenAccessEnhancedGetcontextPPortRef(this).ReferenceState;
        ARPathExportInformation exportInformation = referenceState.ExportInformation;
        // A reference whose export path is null or empty is skipped, so no CONTEXT-P-PORT-REF
        // element appears in the output.
        if (!string.IsNullOrEmpty(exportInformation.Path))
        {
          XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetcontextPPortRef(this), "CONTEXT-P-PORT-REF");
        }
        
      }
      
      // Same rule as the context reference: an element is written only for a non-null reference
      // with a non-empty export path.
      if ((OpenAccessEnhancedGettargetTriggerRef(this) != null))
      {
        if (!string.IsNullOrEmpty(OpenAccessEnhancedGettargetTriggerRef(this).ReferenceState.ExportInformation.Path))
        {
          XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGettargetTriggerRef(this), "TARGET-TRIGGER-REF");
        }
        
      }
      
    }

    #endregion

    #region Generated code



    /// <summary>
    /// Gets contextPPortRef while respecting lazy loading. If a state manager is attached and
    /// reports the field as not loaded, the value comes from GetObjectField, which also receives
    /// the current field value. Otherwise the field is returned as is.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This code is generated")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetcontextPPortRef(PTriggerInAtomicSwcTypeInstanceRef owner)
    {
      // Retrieve the State manager of the owner object
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        // Calculate the field number taking into account inheritance.
        int managedFieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
        // The absolute field number is the inherited count plus 0; for example, an inherited count
        // of 5 means field 5 is checked.
        if (!stateManager.IsLoaded(owner,managedFieldNumber))
        {
          return ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(stateManager.GetObjectField(owner,managedFieldNumber, owner.contextPPortRef)));
        }
      }

      return owner.contextPPortRef;
    }
    

    /// <summary>
    /// Sets contextPPortRef. When attached, the old and new values go to the state manager's
    /// SetObjectField and the field is not assigned here. When detached, for example on a newly
    /// built object, the field is assigned directly.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This code is generated")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetcontextPPortRef(PTriggerInAtomicSwcTypeInstanceRef owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value)
    {
      // Retrieve the State manager of the owner object
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        // Calculate the field number taking into account inheritance and invoke SetObjectField
        stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.contextPPortRef, value);
      }
      else
      {
        // The detached path writes the field directly, with no change tracking involved.
        owner.contextPPortRef = value;
      }
    }
    

    /// <summary>
    /// Gets targetTriggerRef the same way as the context getter, but with relative field number 1,
    /// so it is absolute field 6 when the inherited count is 5.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This code is generated")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGettargetTriggerRef(PTriggerInAtomicSwcTypeInstanceRef owner)
    {
      // Retrieve the State manager of the owner object
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        // Calculate the field number taking into account inheritance.
        int managedFieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner,managedFieldNumber))
        {
          return ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(stateManager.GetObjectField(owner,managedFieldNumber, owner.targetTriggerRef)));
        }
      }

      return owner.targetTriggerRef;
    }
    

    /// <summary>
    /// Sets targetTriggerRef at relative number 1. Attached instances route the change through
    /// SetObjectField; detached ones assign the field directly.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This code is generated")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSettargetTriggerRef(PTriggerInAtomicSwcTypeInstanceRef owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value)
    {
      // Retrieve the State manager of the owner object
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        // Calculate the field number taking into account inheritance and invoke SetObjectField
        stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.targetTriggerRef, value);
      }
      else
      {
        owner.targetTriggerRef = value;
      }
    }
    

    /// <summary>
    /// [Telerik Corp.]
    /// Replaces a field in a field enumerator pattern.
    /// </summary>
    /// <param name="fieldNumber">Field number to be replaced.</param>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "System.IndexOutOfRangeException.#ctor(System.String)", Justification = "Exception is never raised under normal circumstances")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This code is generated")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // Subtracting the inherited count turns the absolute number into a relative one. With an
      // inherited count of 5, fieldNumber 6 gives case 1 and replaces targetTriggerRef. Any number
      // outside 0 and 1 goes to the base class.
      switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        // The value the state manager returns from ReplacingObjectField is stored straight into
        // the field, bypassing the setter accessor.
        case 0: this.contextPPortRef = ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this,fieldNumber))); break;
        case 1: this.targetTriggerRef = ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this,fieldNumber))); break;
        default: base.OpenAccessEnhancedReplaceField(fieldNumber); break;
      }
    }
    

    /// <summary>
    /// [Telerik Corp.]
    /// Provides a field in a field enumerator pattern.
    /// </summary>
    /// <param name="fieldNumber">Field number to be provided.</param>
    /// <returns>Field value.</returns>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "System.IndexOutOfRangeException.#ctor(System.String)", Justification = "Exception is never raised under normal circumstances")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This code is generated")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      // Uses the same relative numbering as ReplaceField, but in the other direction: the current
      // raw field value is handed to the state manager.
      switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0: this.OpenAccessEnhancedStateManager.ProvidedObjectField(this,fieldNumber,this.contextPPortRef); break;
        case 1: this.OpenAccessEnhancedStateManager.ProvidedObjectField(this,fieldNumber,this.targetTriggerRef); break;
        // Numbers that do not belong to this class go to the base class, which in turn sends them
        // on to its own base.
        default: base.OpenAccessEnhancedProvideField(fieldNumber); break;
      }
    }
    
    /// <summary>
    /// Factory passed to RegisterType in the static constructor. It uses the parameterless ORM
    /// constructor, so the new object has no owner.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      return new PTriggerInAtomicSwcTypeInstanceRef();
    }
    /// <summary>
    /// Number of managed fields declared above this class. The static constructor sets it from the
    /// base class's managed field count, and it offsets every field number used here.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    /// <summary>
    /// Set to 2 in the static constructor, matching the two entries in fieldsInfo.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedSlotCount;

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This code is generated")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    static PTriggerInAtomicSwcTypeInstanceRef()
    {
      // Equals the number of persistent fields this class declares.
      OpenAccessEnhancedSlotCount = 2;
      // The base class's count is taken here, so relative numbers 0 and 1 map to absolute numbers
      // just past the inherited fields.
      OpenAccessEnhancedInheritedFieldCount = global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.TriggerInAtomicSwcInstanceRef.OpenAccessEnhancedGetManagedFieldCount();
      // Array positions must match the relative field numbers used in the accessors and switches:
      // index 0 is contextPPortRef and index 1 is targetTriggerRef.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldsInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
      // Fields are looked up by reflection using their exact private names, so renaming a backing
      // field without updating this string makes GetField return null.
      fieldsInfo[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.PTriggerInAtomicSwcTypeInstanceRef).GetField("contextPPortRef", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "ContextPPortRef");
      fieldsInfo[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.PTriggerInAtomicSwcTypeInstanceRef).GetField("targetTriggerRef", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "TargetTriggerRef");
      // Registers the type with its field list, its base type and its factory, so the runtime can
      // build instances without an owner.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.PTriggerInAtomicSwcTypeInstanceRef), null, fieldsInfo, typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.TriggerInAtomicSwcInstanceRef), new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(PTriggerInAtomicSwcTypeInstanceRef.OpenAccessEnhancedCreateInstance));
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      // Gives the number of managed fields up to and including this class, which is 2 plus the
      // inherited count. A subclass would use this result as its own inherited count, as this
      // class does with its base.
      const int constantOffset = 2;
      return constantOffset + OpenAccessEnhancedInheritedFieldCount;
    }

    /// <summary>
    /// [Telerik Corp.]
    /// Creates a New instance with StateManager replaced.
    /// </summary>
    /// <param name="stateManager">State manager for this instance.</param>
    /// <param name="id">Object id for the instance that is being created.</param>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This code is generated")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
    {

      // Builds an instance with the parameterless constructor, attaches the given state manager,
      // and then resets its flags, in that order.
      global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.PTriggerInAtomicSwcTypeInstanceRef @__OpenAccess__temp = new global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.PTriggerInAtomicSwcTypeInstanceRef();
      @__OpenAccess__temp.OpenAccessEnhancedReplaceStateManager(stateManager);
      @__OpenAccess__temp.OpenAccessEnhancedReplaceFlags();

      return @__OpenAccess__temp;

    }

    /// <summary>
    /// [Telerik Corp.]
    /// Creates a New instance with StateManager replaced.
    /// </summary>
    /// <param name="stateManager">State manager for this instance.</param>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This code is generated")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {

      // Same steps as the overload that takes an object id: construct, attach the state manager,
      // then replace the flags.
      global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.PTriggerInAtomicSwcTypeInstanceRef @__OpenAccess__temp = new global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.PTriggerInAtomicSwcTypeInstanceRef();
      @__OpenAccess__temp.OpenAccessEnhancedReplaceStateManager(stateManager);
      @__OpenAccess__temp.OpenAccessEnhancedReplaceFlags();

      return @__OpenAccess__temp;

    }

    /// <summary>
    /// [Telerik Corp.]
    /// Creates and Returns the memberwise clone of this instance.
    /// </summary>
    /// <returns>Memberwise clone of this instance.</returns>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This code is generated")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      // Cloning is left entirely to the base implementation; the result is only cast back to this
      // class, and no fields of this class are handled here.
      global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.PTriggerInAtomicSwcTypeInstanceRef @__OpenAccess__clone = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.PTriggerInAtomicSwcTypeInstanceRef)base.OpenAccessEnhancedMemberwiseClone();
      return @__OpenAccess__clone;
    }


    #endregion
}
#line 219 "M:\\entire_windows\\ZalmeRa\\10.20\\Engine\\install\\ModelingAPI\\AutosarDomain\\SoftwareSystems\\SWComponentTemplate\\Components\\PTriggerInAtomicSwcTypeInstanceRef.cs"
}
