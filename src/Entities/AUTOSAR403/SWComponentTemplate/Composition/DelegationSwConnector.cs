/*
 * Models a delegation connector that links an inner port instance reference to an outer port
 * reference. It is persisted through Telerik OpenAccess and mapped to and from XML. Both fields
 * are reached through lazily built property descriptors whose getter and setter delegates call the
 * static OpenAccessEnhancedGet/Set accessors. Those accessors go through the state manager when
 * one is attached and use the raw field otherwise. The static constructor registers the fields in
 * a fixed order, 0 for innerPortIref and 1 for outerPortRef, offset by the inherited field count;
 * the accessors, the Replace/Provide switches and the registry array must all keep that order.
 * ReadFromXml and WriteToXml map the INNER-PORT-IREF element (P or R variant) and the
 * OUTER-PORT-REF element in that sequence.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition
{
  using System;
  using System.Xml;
  using System.Linq.Expressions;
  using System.Collections;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Reflection;
  using System.Diagnostics.CodeAnalysis;
  using System.CodeDom.Compiler;
  using Telerik.OpenAccess;
  using Telerik.OpenAccess.RT;
  using Telerik.OpenAccess.Metadata;
  using Telerik.OpenAccess.SPI.dataobjects;
  using torneTec.ZalmeRa.Entities.EntityFoundation;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
  using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
  using torneTec.ZalmeRa.Entities.AUTOSAR403;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
  
  
#pragma warning disable 1591
  [ContextIDAttribute(101, 700, 223)]
  [PersistentAttribute()]
  public class DelegationSwConnector : torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.SwConnector, ObjectReference.ITargetDeletionObserver, IDelegationSwConnector
  {
    
#pragma warning restore 1591
    
#region Class Data Members
  
    /// <summary>
    /// Managed field at relative index 0; code outside the persistence hooks reads and writes it
    /// through OpenAccessEnhancedGetinnerPortIref/SetinnerPortIref rather than directly.
    /// </summary>
    private PortInCompositionTypeInstanceRef innerPortIref;
    /// <summary>
    /// Cache for the InnerPortIref descriptor; it stays null until the property is first read and
    /// is then reused for the life of the instance.
    /// </summary>
    private DelegationSwConnector.InnerPortIrefDescriptor innerPortIrefDescriptor;
    /// <summary>
    /// Managed field at relative index 1, reached through the OuterPortRef accessors like
    /// innerPortIref.
    /// </summary>
    private ObjectReference outerPortRef;
    private IORPropertyDescriptor<DelegationSwConnectorSubtypes.IOuterPortRef> outerPortRefDescriptor;
    /// <summary>
    /// Number of managed fields declared by the base classes, taken from SwConnector in the static
    /// constructor. If SwConnector reports 5, innerPortIref has absolute index 5 and outerPortRef
    /// has absolute index 6.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    private static readonly int OpenAccessEnhancedSlotCount;
#endregion
    
#region USER CODE SECTION
    /// <summary>
    /// Returns the default value of ElementCheckResult without inspecting either port.
    /// </summary>
    public override ElementCheckResult CheckConnection()
    {
      return default(ElementCheckResult);
    }

    /// <summary>
    /// Called when a referenced target is deleted; the connector deletes itself whatever descriptor
    /// is passed, so it never outlives a referenced target.
    /// </summary>
    public void OnTargetDeletion(IBaseDescriptor orDescriptor)
    {
      base.Delete();
    }
#endregion
    #region Constructors
    /// <summary>
    /// Parameterless constructor used by OpenAccessEnhancedCreateInstance and both
    /// OpenAccessEnhancedNewInstance overloads, which then attach the state manager.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected DelegationSwConnector()
    {
    }
    
    /// <summary>
    /// Asks ElementNameHelper for a default name derived from "DelegationSwConnector" within the
    /// owner, then chains to the named constructor.
    /// </summary>
    public DelegationSwConnector(BaseElement owner) : 
        this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
    {
    }
    
    private static string DefaultName
    {
      get { return "DelegationSwConnector"; }
    }

    public DelegationSwConnector(string name, BaseElement owner) : base(name, owner)
    {
    }
    
    /// <summary>
    /// Copy constructor reached through CreateElementForCopy. Copying is left to the base
    /// constructor, and both descriptor caches start null in the copy and are rebuilt on first
    /// access.
    /// </summary>
    protected DelegationSwConnector(DelegationSwConnector source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
    {
    }
#endregion
    #region additional API
    [UncheckedGetter()]
    public DelegationSwConnectorDescriptors.IInnerPortIrefDescriptor InnerPortIref
    {
      get
      {
        // Built on first access only. The getter and setter delegates cast the owner back to this
        // class and call the static accessors, so every read and write through the descriptor goes
        // through the state manager.
        if ((this.innerPortIrefDescriptor == null))
        {
          InnerPortIrefDescriptor.InnerPortIrefChecks checks = new InnerPortIrefDescriptor.InnerPortIrefChecks();
          InnerPortIrefDescriptor desc = new InnerPortIrefDescriptor("InnerPortIref", this, 
              delegate(BaseElement owner)
              {
                return OpenAccessEnhancedGetinnerPortIref(((DelegationSwConnector)(owner)));
              }
            
              , 
              delegate(BaseElement owner, PortInCompositionTypeInstanceRef value)
              {
                OpenAccessEnhancedSetinnerPortIref(((DelegationSwConnector)(owner)), value);
              }
            
            , checks, true, true);
          this.innerPortIrefDescriptor = desc;
        }
        return this.innerPortIrefDescriptor;
      }
    }
    
    [UncheckedGetter()]
    public IORPropertyDescriptor<DelegationSwConnectorSubtypes.IOuterPortRef> OuterPortRef
    {
      get
      {
        // Same lazy pattern as InnerPortIref, using the generic ORPropertyDescriptor with a fresh
        // default Checks object.
        if ((this.outerPortRefDescriptor == null))
        {
          ORPropertyDescriptor<DelegationSwConnectorSubtypes.IOuterPortRef>.Checks checks = new ORPropertyDescriptor<DelegationSwConnectorSubtypes.IOuterPortRef>.Checks();
          ORPropertyDescriptor<DelegationSwConnectorSubtypes.IOuterPortRef> desc = new ORPropertyDescriptor<DelegationSwConnectorSubtypes.IOuterPortRef>("OuterPortRef", this, 
              delegate(BaseElement owner)
              {
                return OpenAccessEnhancedGetouterPortRef(((DelegationSwConnector)(owner)));
              }
            
              , 
              delegate(BaseElement owner, ObjectReference value)
              {
                OpenAccessEnhancedSetouterPortRef(((DelegationSwConnector)(owner)), value);
              }
            
            , checks, true, true);
          this.outerPortRefDescriptor = desc;
        }
        return this.outerPortRefDescriptor;
      }
    }
    #endregion
    /// <summary>
    /// Hook for the copy mechanism: returns a new connector built from this one under newOwner,
    /// recorded in copyProtocol.
    /// </summary>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new DelegationSwConnector(this, newOwner, copyProtocol);
    }
    
    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      // The base reads its own elements first, which leaves the reader at this class's children in
      // the sequence INNER-PORT-IREF, then OUTER-PORT-REF.
      base.ReadFromXml(reader, header);
      if (reader.IsStartElement("INNER-PORT-IREF", reader.NamespaceURI))
      {
        // is empty element and has no attribute
        {
          // An empty INNER-PORT-IREF with no attributes is skipped and any existing value is
          // cleared, so the object ends up matching the document.
          if (((reader.IsEmptyElement && (!reader.HasAttributes))))
          {
            XmlReaderHelper.SkipOutToNext(reader);
            if ((this.InnerPortIref.Value != null))
            {
              this.InnerPortIref.Clear();
            }
          }
          else
          {
            // Steps inside the wrapper so that LocalName names the child element, which selects
            // the concrete P or R reference type.
            reader.Read();
            reader.MoveToContent();
            {
              string _localName;
              switch ((_localName = reader.LocalName))
              {
                case "P-PORT-IN-COMPOSITION-INSTANCE-REF":
                {
                  ARObject obj = ((ARObject)(this.InnerPortIref.Value));
                  // An existing value of the other concrete type is deleted and replaced; one of
                  // the matching type is reused and overwritten. If the current value is an R
                  // reference and the XML holds a P reference, the R reference is deleted and a
                  // new P reference is created through the descriptor.
                  if (((obj != null) 
                        && (!(obj is PPortInCompositionInstanceRef))))
                  {
                    obj.Delete();
                    obj = null;
                  }
                  if ((obj == null))
                  {
                    obj = ((ARObject)(this.InnerPortIref.SetNewPPortInCompositionInstanceRef()));
                  }
                  obj.ReadFromXml(reader);
                  XmlReaderHelper.SkipOutToNext(reader);
                  break;
                }
                case "R-PORT-IN-COMPOSITION-INSTANCE-REF":
                {
                  ARObject obj = ((ARObject)(this.InnerPortIref.Value));
                  if (((obj != null) 
                        && (!(obj is RPortInCompositionInstanceRef))))
                  {
                    obj.Delete();
                    obj = null;
                  }
                  if ((obj == null))
                  {
                    obj = ((ARObject)(this.InnerPortIref.SetNewRPortInCompositionInstanceRef()));
                  }
                  obj.ReadFromXml(reader);
                  XmlReaderHelper.SkipOutToNext(reader);
                  break;
                }
              }
            }
            XmlReaderHelper.SkipOutToNext(reader);
          }
        }
      }
      else
      {
        // If INNER-PORT-IREF is absent, any stale value is cleared so the object matches the
        // document.
        if ((this.InnerPortIref.Value != null))
        {
          this.InnerPortIref.Clear();
        }
      }
      // Cleared before the check, so when OUTER-PORT-REF is absent the reference stays empty
      // instead of keeping an earlier value.
      this.OuterPortRef.Clear();
      if (reader.IsStartElement("OUTER-PORT-REF", reader.NamespaceURI))
      {
        string localName;
        string ns;
        // ReadObjectReferenceContent returns the reference content and outputs its local name and
        // namespace, and all three are passed to Set.
        this.OuterPortRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out localName, out ns), localName, ns);
      }
    }
    
    public override void WriteToXml(XmlWriter writer)
    {
      // Writes the base elements first, then this class's elements in the order that ReadFromXml
      // expects.
      base.WriteToXml(writer);
      if ((OpenAccessEnhancedGetinnerPortIref(this) != null))
      {
        writer.WriteStartElement("INNER-PORT-IREF");
        // Writes the INNER-PORT-IREF wrapper, then picks the variant element name from the runtime
        // type of the stored reference.
        if ((OpenAccessEnhancedGetinnerPortIref(this) is PPortInCompositionInstanceRef))
        {
          writer.WriteStartElement("P-PORT-IN-COMPOSITION-INSTANCE-REF");
        }
        else
        {
          if ((OpenAccessEnhancedGetinnerPortIref(this) is RPortInCompositionInstanceRef))
          {
            writer.WriteStartElement("R-PORT-IN-COMPOSITION-INSTANCE-REF");
          }
        }
        // The reference writes its own content inside the variant element, and the two end
        // elements then close the variant element and the wrapper.
        OpenAccessEnhancedGetinnerPortIref(this).WriteToXml(writer);
        writer.WriteEndElement();
        writer.WriteEndElement();
      }
      if ((OpenAccessEnhancedGetouterPortRef(this) != null))
      {
        // The outer reference is written only when its export path is non-empty; a reference
        // without a path leaves no OUTER-PORT-REF element at all.
        if ((!(string.IsNullOrEmpty(OpenAccessEnhancedGetouterPortRef(this).ReferenceState.ExportInformation.Path))))
        {
          XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetouterPortRef(this), "OUTER-PORT-REF");
        }
      }
    }

    /// <summary>
    /// When a state manager is attached and field 0 is not yet loaded, it fetches the value through
    /// GetObjectField, passing the current raw value. Loaded fields and objects without a state
    /// manager return the raw field.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static PortInCompositionTypeInstanceRef OpenAccessEnhancedGetinnerPortIref(DelegationSwConnector owner)
    {
      StateManager local = owner.OpenAccessEnhancedStateManager;
      if ((local != null))
      {
        int index = (0 + OpenAccessEnhancedInheritedFieldCount);
        if ((!local.IsLoaded(owner, index)))
        {
          return ((PortInCompositionTypeInstanceRef)(local.GetObjectField(owner, index, owner.innerPortIref)));
        }
      }
      return owner.innerPortIref;
    }
    
    /// <summary>
    /// With a state manager, SetObjectField receives both the old and the new value so the change
    /// can be tracked; without one, the field is assigned directly.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetinnerPortIref(DelegationSwConnector owner, PortInCompositionTypeInstanceRef value)
    {
      StateManager local = owner.OpenAccessEnhancedStateManager;
      if ((local != null))
      {
        local.SetObjectField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner.innerPortIref, value);
      }
      else
      {
        owner.innerPortIref = value;
      }
    }
    
    /// <summary>
    /// Same load logic as the inner getter, for relative index 1.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static ObjectReference OpenAccessEnhancedGetouterPortRef(DelegationSwConnector owner)
    {
      StateManager local = owner.OpenAccessEnhancedStateManager;
      if ((local != null))
      {
        int index = (1 + OpenAccessEnhancedInheritedFieldCount);
        if ((!local.IsLoaded(owner, index)))
        {
          return ((ObjectReference)(local.GetObjectField(owner, index, owner.outerPortRef)));
        }
      }
      return owner.outerPortRef;
    }
    
    /// <summary>
    /// Same tracking logic as the inner setter, for relative index 1.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetouterPortRef(DelegationSwConnector owner, ObjectReference value)
    {
      StateManager local = owner.OpenAccessEnhancedStateManager;
      if ((local != null))
      {
        local.SetObjectField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner.outerPortRef, value);
      }
      else
      {
        owner.outerPortRef = value;
      }
    }

    /// <summary>
    /// Takes an absolute field number and subtracts the inherited count to find a local slot. With
    /// an inherited count of 5, a fieldNumber of 6 maps to case 1 and outerPortRef; any other
    /// number, including one that gives a negative result, goes to the base.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
      {
        case 0:
        {
          this.innerPortIref = ((PortInCompositionTypeInstanceRef)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
          break;
        }
        case 1:
        {
          this.outerPortRef = ((ObjectReference)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
          break;
        }
        default:
        {
          base.OpenAccessEnhancedReplaceField(fieldNumber);
          return;
        }
      }
    }
    
    /// <summary>
    /// Counterpart of ReplaceField: it gives the state manager the current raw value of the
    /// requested field, using the same index mapping.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
      {
        case 0:
        {
          OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.innerPortIref);
          break;
        }
        case 1:
        {
          OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.outerPortRef);
          break;
        }
        default:
        {
          base.OpenAccessEnhancedProvideField(fieldNumber);
          return;
        }
      }
    }

    /// <summary>
    /// Factory handed to the registry in the static constructor; it returns an instance with no
    /// state manager attached.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private static PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      return new DelegationSwConnector();
    }

    /// <summary>
    /// The inherited count is taken before the fields are registered. The array order must match
    /// the relative indices 0 and 1 used by the accessors, and the fields are looked up by name
    /// through reflection, so renaming either field breaks the lookup.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    static DelegationSwConnector()
    {
      OpenAccessEnhancedSlotCount = 2;
      OpenAccessEnhancedInheritedFieldCount = SwConnector.OpenAccessEnhancedGetManagedFieldCount();
      PersistentClassesRegistry.RegistryFieldInfo[] fields = new PersistentClassesRegistry.RegistryFieldInfo[2];
      fields[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(DelegationSwConnector).GetField("innerPortIref", BindingFlags.Instance | BindingFlags.NonPublic), false, false, false, "InnerPortIref");
      fields[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(DelegationSwConnector).GetField("outerPortRef", BindingFlags.Instance | BindingFlags.NonPublic), false, false, false, "OuterPortRef");
      Type baseType = typeof(SwConnector);
      // Registers this type with SwConnector as its base type and OpenAccessEnhancedCreateInstance
      // as its factory.
      PersistentClassesRegistry.RegisterType(typeof(DelegationSwConnector), (Type)null, fields, baseType, new PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
    }
    
    /// <summary>
    /// Total managed fields including inherited ones. A subclass would take this as its inherited
    /// count, just as this class takes SwConnector's.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      return (2 + OpenAccessEnhancedInheritedFieldCount);
    }

    /// <summary>
    /// Creates a blank instance, attaches the given state manager and refreshes its flags; the
    /// overload without an id does the same.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
    {
      DelegationSwConnector instance = new DelegationSwConnector();
      instance.OpenAccessEnhancedReplaceStateManager(stateManager);
      instance.OpenAccessEnhancedReplaceFlags();
      return instance;
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
    {
      DelegationSwConnector instance = new DelegationSwConnector();
      instance.OpenAccessEnhancedReplaceStateManager(stateManager);
      instance.OpenAccessEnhancedReplaceFlags();
      return instance;
    }
    
    /// <summary>
    /// Adds no field handling beyond the base clone; the cast only gives the copy its concrete
    /// type.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      DelegationSwConnector copy = ((DelegationSwConnector)(base.OpenAccessEnhancedMemberwiseClone()));
      return copy;
    }

    /// <summary>
    /// Descriptor for the inner reference that offers exactly two concrete types to create, P and
    /// R, each with a Set/TrySet/Check trio.
    /// </summary>
    internal class InnerPortIrefDescriptor : PropertyDescriptor<IPortInCompositionTypeInstanceRef, PortInCompositionTypeInstanceRef>, DelegationSwConnectorDescriptors.IInnerPortIrefDescriptor
    {
      
      private readonly Func<BaseElement, ElementCheckResult> checkSetNewPPortInCompositionInstanceRef;
      
      private readonly Func<BaseElement, ElementCheckResult> checkSetNewRPortInCompositionInstanceRef;
      
      public InnerPortIrefDescriptor(string propertyName, BaseElement owner, Func<BaseElement, PortInCompositionTypeInstanceRef> fieldGetter, Action<BaseElement, PortInCompositionTypeInstanceRef> fieldSetter, InnerPortIrefDescriptor.InnerPortIrefChecks checks, bool IsVisible, bool isMandatory) : 
          base(propertyName, owner, fieldGetter, fieldSetter, checks, IsVisible, isMandatory)
      {
        // The checks are compiled once here from the checks object's current expressions; checks
        // added to that object later do not reach this descriptor.
        this.checkSetNewPPortInCompositionInstanceRef = checks.CheckSetNewPPortInCompositionInstanceRef;
        this.checkSetNewRPortInCompositionInstanceRef = checks.CheckSetNewRPortInCompositionInstanceRef;
      }
      
      /// <summary>
      /// Yields one creation delegate per concrete type, pairing its interface type with its
      /// creator and its check.
      /// </summary>
      public override IEnumerable<ICreationDelegate> CreateableTypes
      {
        get
        {
          yield return new CreationDelegate(typeof(IPPortInCompositionInstanceRef), new Func<object>(this.SetNewPPortInCompositionInstanceRef), new Func<ElementCheckResult>(this.CheckSetNewPPortInCompositionInstanceRef));
          yield return new CreationDelegate(typeof(IRPortInCompositionInstanceRef), new Func<object>(this.SetNewRPortInCompositionInstanceRef), new Func<ElementCheckResult>(this.CheckSetNewRPortInCompositionInstanceRef));
        }
      }
      
      /// <summary>
      /// Calls TrySetNewPPortInCompositionInstanceRef, passes the result to
      /// BaseElement.EvaluateResultForException and returns the created reference.
      /// </summary>
      public IPPortInCompositionInstanceRef SetNewPPortInCompositionInstanceRef()
      {
        IPPortInCompositionInstanceRef result;
        BaseElement.EvaluateResultForException(this.TrySetNewPPortInCompositionInstanceRef(out result));
        return result;
      }
      
      /// <summary>
      /// Delegates to TrySetNewGeneric with a factory that builds a P reference owned by the
      /// connector and with the compiled P check.
      /// </summary>
      public ElementCheckResult TrySetNewPPortInCompositionInstanceRef(out IPPortInCompositionInstanceRef value)
      {
        return this.TrySetNewGeneric<PPortInCompositionInstanceRef, IPPortInCompositionInstanceRef>(
                delegate(BaseElement owner)
                {
                  return new PPortInCompositionInstanceRef(((DelegationSwConnector)(owner)));
                }
              
              , this.checkSetNewPPortInCompositionInstanceRef, out value);
      }
      
      /// <summary>
      /// Runs only the P check through CheckSetNewGeneric, without creating anything.
      /// </summary>
      public ElementCheckResult CheckSetNewPPortInCompositionInstanceRef()
      {
        return this.CheckSetNewGeneric(this.checkSetNewPPortInCompositionInstanceRef);
      }
      
      /// <summary>
      /// Mirror of SetNewPPortInCompositionInstanceRef for the R variant.
      /// </summary>
      public IRPortInCompositionInstanceRef SetNewRPortInCompositionInstanceRef()
      {
        IRPortInCompositionInstanceRef result;
        BaseElement.EvaluateResultForException(this.TrySetNewRPortInCompositionInstanceRef(out result));
        return result;
      }
      
      /// <summary>
      /// Same as the P variant, but the factory builds an R reference and the compiled R check is
      /// used.
      /// </summary>
      public ElementCheckResult TrySetNewRPortInCompositionInstanceRef(out IRPortInCompositionInstanceRef value)
      {
        return this.TrySetNewGeneric<RPortInCompositionInstanceRef, IRPortInCompositionInstanceRef>(
                delegate(BaseElement owner)
                {
                  return new RPortInCompositionInstanceRef(((DelegationSwConnector)(owner)));
                }
              
              , this.checkSetNewRPortInCompositionInstanceRef, out value);
      }
      
      public ElementCheckResult CheckSetNewRPortInCompositionInstanceRef()
      {
        return this.CheckSetNewGeneric(this.checkSetNewRPortInCompositionInstanceRef);
      }
      
      /// <summary>
      /// Collects custom creation checks as expression trees, one chain per variant; each Add call
      /// merges the new expression into the existing chain with
      /// ExpressionHelper.CombineWithoutParam.
      /// </summary>
      internal class InnerPortIrefChecks : Checks
      {
        private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewPPortInCompositionInstanceRef;
        
        private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewRPortInCompositionInstanceRef;

        internal void AddCheckSetNewPPortInCompositionInstanceRef(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
        {
          this.checkSetNewPPortInCompositionInstanceRef = ExpressionHelper.CombineWithoutParam(this.checkSetNewPPortInCompositionInstanceRef, customCheckSetNew);
        }
        
        internal Func<BaseElement, ElementCheckResult> CheckSetNewPPortInCompositionInstanceRef
        {
          get
          {
            // Compiles the combined expression again on every access; the descriptor reads this
            // property only once, in its constructor.
            return ExpressionHelper.CompileExpression(this.checkSetNewPPortInCompositionInstanceRef);
          }
        }
        
        internal void AddCheckSetNewRPortInCompositionInstanceRef(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
        {
          this.checkSetNewRPortInCompositionInstanceRef = ExpressionHelper.CombineWithoutParam(this.checkSetNewRPortInCompositionInstanceRef, customCheckSetNew);
        }
        
        internal Func<BaseElement, ElementCheckResult> CheckSetNewRPortInCompositionInstanceRef
        {
          get
          {
            return ExpressionHelper.CompileExpression(this.checkSetNewRPortInCompositionInstanceRef);
          }
        }
      }
    }
  }
}
