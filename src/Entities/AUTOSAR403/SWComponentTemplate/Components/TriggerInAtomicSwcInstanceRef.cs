/*
 * Abstract persistent base for trigger instance references, deriving from ARObject and declaring
 * no persistent fields of its own. Its ReplaceField and ProvideField hooks send every field number
 * to ARObject, and its managed field count equals ARObject's. As a result, a subclass such as
 * PTriggerInAtomicSwcTypeInstanceRef numbers its fields starting right after ARObject's. The
 * static constructor registers the type with an empty field list and no factory, and both
 * NewInstance overloads return null, so concrete instances come only from subclasses.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components
{
  using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.TriggerDeclaration;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
  using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
  using System;
#line 1 "M:\\entire_windows\\ZalmeRa\\10.20\\Engine\\install\\ModelingAPI\\AutosarDomain\\SoftwareSystems\\SWComponentTemplate\\Components\\TriggerInAtomicSwcInstanceRef.cs"
#line 1 "M:\\entire_windows\\ZalmeRa\\10.20\\Engine\\install\\\\..\\Tools\\ModelingAPI\\AutosarDomain\\_AutosarReadOnly\\OpenAccessGenHelpers\\AtpInstanceRefGen\\SWComponentTemplate\\Components\\TriggerInAtomicSwcInstanceRef.cs"
#line 37 "M:\\entire_windows\\ZalmeRa\\10.20\\Engine\\install\\ModelingAPI\\AutosarDomain\\SoftwareSystems\\SWComponentTemplate\\Components\\TriggerInAtomicSwcInstanceRef.cs"

  /// <summary>
  /// Abstract class whose constructors only forward to ARObject. It supplies the common base type
  /// that concrete instance-reference classes register against.
  /// </summary>
  [ContextIDAttribute(XmlNamespaceID.Components, MetaClassID.TriggerInAtomicSwcInstanceRef, EntityID.TriggerInAtomicSwcInstanceRef)]
  [Telerik.OpenAccess.PersistentAttribute]
  public abstract class TriggerInAtomicSwcInstanceRef : ARObject, ITriggerInAtomicSwcInstanceRef
  {

    #region constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="TriggerInAtomicSwcInstanceRef"/> class.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected TriggerInAtomicSwcInstanceRef()
    {
    }
    /// <summary>
    /// Initializes a new instance of the <see cref="TriggerInAtomicSwcInstanceRef"/> class.
    /// </summary>
    /// <param name="owner">The owner of this instance.</param>
    public TriggerInAtomicSwcInstanceRef(BaseElement owner)
      : base(owner)
    {
    }
    /// <summary>
    /// Initializes a new instance of the <see cref="TriggerInAtomicSwcInstanceRef"/> class.
    /// </summary>
    /// <param name="source">The source instance.</param>
    /// <param name="newOwner">The owner of the new instance.</param>
    /// <param name="copyProtocol">The copy protocol.</param>
    protected TriggerInAtomicSwcInstanceRef(TriggerInAtomicSwcInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    #endregion

    #region Generated code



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
      // With only a default branch, every fieldNumber goes to the base class whatever the
      // subtraction yields, because this class owns no managed fields.
      switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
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
      // Like ReplaceField, every field number is passed to ARObject, since no relative number
      // belongs to this class.
      switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        default: base.OpenAccessEnhancedProvideField(fieldNumber); break;
      }
    }
    
    /// <summary>
    /// Set in the static constructor to ARObject's managed field count. Because this class adds no
    /// fields, it is also the value OpenAccessEnhancedGetManagedFieldCount returns.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    /// <summary>
    /// Set to 0 in the static constructor, matching the empty field list registered for this type.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedSlotCount;

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This code is generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This code is generated")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    static TriggerInAtomicSwcInstanceRef()
    {
      // Zero slots, because the class declares no persistent fields.
      OpenAccessEnhancedSlotCount = 0;
      // Inherited count taken from ARObject. Subclasses build their own numbering on top of it
      // through OpenAccessEnhancedGetManagedFieldCount.
      OpenAccessEnhancedInheritedFieldCount = global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
      // Empty field array, so the registry receives no field entries for this type.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldsInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[0];
      // Registered with ARObject as its base and a null factory, since an abstract type cannot be
      // created through the registry.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.TriggerInAtomicSwcInstanceRef), null, fieldsInfo, typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject), null);


    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      // A zero offset passes ARObject's count through unchanged. For example, if ARObject reports
      // 7, this returns 7, PTriggerInAtomicSwcTypeInstanceRef's fields become 7 and 8, and that
      // class's own count is 9.
      const int constantOffset = 0;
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

      // Returns null because an abstract class has no instance to build; concrete subclasses
      // override this to construct themselves.
      return null;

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

      // Returns null for the same reason as the other overload; the concrete subclass builds the
      // instance and attaches the state manager.
      return null;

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
      // Cloning is left to ARObject; the result is only cast back to this type, and no fields are
      // handled here because the class declares none.
      global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.TriggerInAtomicSwcInstanceRef @__OpenAccess__clone = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.TriggerInAtomicSwcInstanceRef)base.OpenAccessEnhancedMemberwiseClone();
      return @__OpenAccess__clone;
    }


    #endregion
}
#line 156 "M:\\entire_windows\\ZalmeRa\\10.20\\Engine\\install\\ModelingAPI\\AutosarDomain\\SoftwareSystems\\SWComponentTemplate\\Components\\TriggerInAtomicSwcInstanceRef.cs"
}
