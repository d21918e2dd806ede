/*
 * Represents the constant of a computation method. It holds its value as a variation point (VF), a
 * number (V) or a text (VT), and persists it both to XML and through Telerik OpenAccess. Public
 * access goes through lazily built descriptors Vf, V and Vt, whose getter and setter lambdas call
 * the static OpenAccessEnhanced accessors, which consult the object's state manager before
 * touching the private fields. ReadFromXml calls the base first and then consumes VF, V and VT in
 * that order, while WriteToXml emits only one of them, preferring VF, then VT, then V. The static
 * constructor registers the three persistent fields with OpenAccess, and every field number used
 * with the state manager is a local slot offset by the count of fields managed by ARObject.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod
{
  using System;
  using System.Xml;
  
  using torneTec.ZalmeRa.Entities.EntityFoundation;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
  
  
  using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
  
  using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

  

     

  /// <summary>
  /// The constant value of a computation method.
  /// </summary>
  [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 362)]
  [Telerik.OpenAccess.Persistent]
  public class CompuConst : torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject, ICompuConst
  {
    /// <summary>
    /// Caches the formula wrapper built by VfProxy. The TransientField attribute and its absence
    /// from the registry list in the static constructor keep it out of persistence.
    /// </summary>
    [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.TransientField]
    private torneTec.ZalmeRa.Entities.SoftwareSystemHelper.DoubleFormula vfProxy;

    /// <summary>
    /// Backing field for the variation point, at local persistence slot 1. It is read and written
    /// through OpenAccessEnhancedGetvf and OpenAccessEnhancedSetvf.
    /// </summary>
    private torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint vf;

    /// <summary>
    /// Built on the first access of Vf and reused afterwards for this instance.
    /// </summary>
    private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.INumericalValueVariationPoint> vfDescriptor;

    /// <summary>
    /// Backing field for the numeric value, at local slot 0; its embedded state occupies local
    /// slots 3 and 4.
    /// </summary>
    private torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble v;

    private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<double?> vDescriptor;

    /// <summary>
    /// Backing field for the symbolic text value, at local slot 2.
    /// </summary>
    private string vt;

    private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> vtDescriptor;

    /// <summary>
    /// Number of persistent fields managed by ARObject, set in the static constructor. Each local
    /// slot number in this class is added to it to get the field number passed to the state
    /// manager.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount;

    private static readonly int OpenAccessEnhancedSlotCount;
    
    /// <summary>
    /// Returns a proxy for double formula calculation in case that the property Vf is used as a double value container.
    /// </summary>
    public torneTec.ZalmeRa.Entities.SoftwareSystemHelper.IDoubleFormula VfProxy
    {
      get
      {
        // Created on first use and then reused for this instance; it is constructed from the Vf
        // descriptor, not from a snapshot of the current value.
        if (this.vfProxy == null)
        {
          this.vfProxy = new torneTec.ZalmeRa.Entities.SoftwareSystemHelper.DoubleFormula(this.Vf);

        }
        return vfProxy;
      }
    }
    
        #region Constructors

        /// <summary>
        /// Do not use. Constructors made only for ORM purposes.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected CompuConst()
        {

        }

        

        
    /// <summary>
    /// Creates a new instance of the object.
    /// </summary>
    /// <param name="owner">The designated owner.</param>
    public CompuConst(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
      : base(owner)
    {

    }

    
        /// <summary>
        /// Do not use. Copy constructor.
        /// </summary>
        /// <param name="source">The source object for the copy constructor</param>
        /// <param name="newOwner">The new owner of the copy</param>
        /// <param name="copyProtocol">The copy protocol (default is null)</param>
        protected CompuConst(CompuConst source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
          : base(source, newOwner, copyProtocol)
        {

      
        }
    #endregion Constructors
    
      

    #region Properties
    /// <summary>
    /// Numerical value of the constant as variation point.
    /// </summary>
    [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetter]
    public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.INumericalValueVariationPoint> Vf
    {
      get
      {
        // Lazy creation, so the descriptor is built once per instance and cached in vfDescriptor.
        if (vfDescriptor == null)
        {
          var checks = new CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.INumericalValueVariationPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint>.Checks();
          // The getter and setter lambdas route through the static OpenAccess accessors so that
          // state-manager tracking applies. The third lambda supplies the factory that builds a
          // NumericalValueVariationPoint owned by this CompuConst when a new value is requested,
          // as SetNew does in ReadFromXml.
          vfDescriptor = new CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.INumericalValueVariationPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint>("Vf", this, owner => OpenAccessEnhancedGetvf(((CompuConst)owner)), (owner, value) => OpenAccessEnhancedSetvf(((CompuConst)owner), value), owner => new torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint((owner as CompuConst)), checks, true, false);
        }
        
        return vfDescriptor;
      }
    }
    
 

    /// <summary>
    /// Numerical value of the constant.
    /// </summary>
    [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetter]
    public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<double?> V
    {
      get
      {
        if (vDescriptor == null)
        {
          var checks = new PrimitiveDescriptor<double?>.Checks();
          // The getter and setter go through OpenAccessEnhancedGetv and OpenAccessEnhancedSetv, so
          // reads may load the value from the state manager and writes are reported to it.
          vDescriptor = new PrimitiveDescriptor<double?>("V", this, owner => OpenAccessEnhancedGetv(((CompuConst)owner)), (owner, value) => OpenAccessEnhancedSetv(((CompuConst)owner), value), checks, true, false);
        }
        
        return vDescriptor;
      }
    }
    

    /// <summary>
    /// Symbolic value of the constant as text.
    /// </summary>
    [torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetter]
    public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> Vt
    {
      get
      {
        if (vtDescriptor == null)
        {
          var checks = new PrimitiveDescriptor<string>.Checks();
          // Adds a validation rule that compares the text length against a limit of 256 via
          // ElementCheckResultHelper; the rule lives on the descriptor, not on the field.
          checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));
          vtDescriptor = new PrimitiveDescriptor<string>("Vt", this, owner => OpenAccessEnhancedGetvt(((CompuConst)owner)), (owner, value) => OpenAccessEnhancedSetvt(((CompuConst)owner), value), checks, true, false);
        }
        
        return vtDescriptor;
      }
    }
    #endregion Properties
    
    
  
    /// <summary>
    /// Used for copy action.
    /// </summary>
    /// <param name="newOwner">The owner of the new object</param>
    /// <param name="copyProtocol">The protocol to use</param>
    /// <returns>The new copy</returns>
    public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
    {
      // Delegates to the protected copy constructor, which hands the source, the new owner and the
      // protocol to the ARObject base.
      return new CompuConst(this, newOwner, copyProtocol);
    }
    
          
    #region Persistence
    
   
    /// <summary>
    /// Reads out the data of the Xml reader.
    /// </summary>
    /// <param name="reader">The Xml reader.</param>
    /// <param name="header">The identifiable header.</param>
    public override void ReadFromXml(XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header)
    {
 
      // The base reads the inherited content first, leaving the reader at the first child element
      // this class owns.
      base.ReadFromXml(reader, header);

      // VF is optional; when it is present, an existing variation point is reused and overwritten
      // rather than replaced.
      if (reader.IsStartElement("VF", reader.NamespaceURI))
      {
        torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject vf = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)Vf.Value;
        if (vf == null)
        {
          // Creates and attaches a fresh variation point through the descriptor's factory when
          // none exists yet.
          vf = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)Vf.SetNew();
        }
        vf.ReadFromXml(reader);
        // Moves the reader past the VF element so the V check below sees the next sibling.
        reader.SkipOutToNext();
      }
      else if (this.Vf.Value != null)
      {
        // When the input has no VF, a previously held variation point is removed so it does not
        // survive a re-read.
        Vf.Clear();
      }

      // Reset before the check, so an absent or empty V element leaves the value null instead of
      // keeping an older number.
      this.V.Set(null);
      if (reader.IsStartElement("V", reader.NamespaceURI))
      {
        // in case of migrated projects the element can be written in the
        // project file empty and have no value (see bug 87278)
        // => therefore we check additionally with HasAttributes
        if (!reader.IsEmptyElement || reader.HasAttributes)
        {
          V.Set(reader.ReadCustomDouble());
        }
        else
        {
          // An empty V element without attributes is skipped, and V stays null from the reset
          // above.
          reader.SkipOutToNext();
        }
      }

      // Same reset as for V: a missing or empty VT element leaves the text null.
      this.Vt.Set(null);
      if (reader.IsStartElement("VT", reader.NamespaceURI))
      {
        // in case of migrated projects the element can be written in the
        // project file empty and have no value (see bug 87278)
        // => therefore we check additionally with HasAttributes
        if (!reader.IsEmptyElement || reader.HasAttributes)
        {
          // Reads the element's full text content as the symbolic value.
          Vt.Set(reader.ReadElementContentAsString());
        }
        else
        {
          // An empty VT element without attributes is only skipped, so Vt remains null.
          reader.SkipOutToNext();
        }
      }

    }
    
    /// <summary>
    /// Writes the data to the Xml writer.
    /// </summary>
    /// <param name="writer">The Xml writer.</param>
    public override void WriteToXml(XmlWriter writer)
    {

       // Base content is written first, matching the order in which ReadFromXml consumes it.
       base.WriteToXml(writer);

      // At most one of VF, VT and V is written, in that order of precedence. For example, with no
      // variation point, text "abc" and number 2.5, only VT is output. The raw field is read
      // through the accessor rather than through the Vf descriptor.
      if (OpenAccessEnhancedGetvf(this) != null)
      {
        // The variation point writes its own inner content inside the VF wrapper element.
        writer.WriteStartElement("VF");
        ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)OpenAccessEnhancedGetvf(this)).WriteToXml(writer);
        writer.WriteEndElement();
      }
      // in case of migrated projects the element has no value 
      // (see bug 87278)
      // => therefore we check for empty element
      else if (!string.IsNullOrEmpty(OpenAccessEnhancedGetvt(this)))
      {
        // Reached only when there is no variation point and the text is non-empty; an empty string
        // falls through to the V branch.
        writer.WriteElementString("VT", OpenAccessEnhancedGetvt(this));
      }
      else if (V.Value.HasValue)
      {
        // Invariant formatting fixes the decimal separator, so 2.5 is written as "2.5" regardless
        // of the current culture.
        writer.WriteElementString("V", V.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
      }

    }

    #region FieldCallbackMethods
    /// <summary>
    /// Returns the numeric value. When flags are positive, a state manager exists and the field is
    /// not yet loaded, the value is fetched from the manager; otherwise the field itself is used.
    /// On both paths the returned value gets a null state manager and zero struct flags before it
    /// is handed out.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble OpenAccessEnhancedGetv(CompuConst owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
        if (manager != null)
        {
          // Local slot 0 plus the inherited count gives the manager's field number for v.
          int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
          if (!(manager.IsLoaded(owner, fieldNumber)))
          {
            torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble replaced = ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble)(manager.GetObjectField(owner, fieldNumber, owner.v)));
            replaced.OpenAccessEnhancedReplaceStateManager((Telerik.OpenAccess.SPI.dataobjects.StateManager)null);
            replaced.OpenAccessEnhancedReplaceStructFlags((short)0);
            return replaced;
          }
        }
      }
      torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble current = owner.v;
      current.OpenAccessEnhancedReplaceStateManager((Telerik.OpenAccess.SPI.dataobjects.StateManager)null);
      current.OpenAccessEnhancedReplaceStructFlags((short)0);
      return current;
    }

    /// <summary>
    /// Stores the numeric value. With nonzero flags and an attached state manager, the manager's
    /// SetObjectField receives the old and new value and performs the store; otherwise the field is
    /// assigned directly.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetv(CompuConst owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
        if (manager != null)
        {
          int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
          manager.SetObjectField(owner, fieldNumber, owner.v, value);
          return;
        }
      }
      owner.v = value;
      // After a direct assignment, the new value is bound to the owner's current state manager and
      // flags. Its embedded fields are then placed at local slot 3, matching cases 3 and 4 in
      // OpenAccessEnhancedReplaceField.
      owner.v.OpenAccessEnhancedReplaceStateManager(owner.OpenAccessEnhancedStateManager);
      owner.v.OpenAccessEnhancedReplaceStructFlags(owner.OpenAccessEnhancedFlags);
      owner.v.OpenAccessEnhancedInitEmbedded(3 + OpenAccessEnhancedInheritedFieldCount);
      return;
    }

    /// <summary>
    /// Returns the variation point. Unlike the v and vt accessors, it checks only for a state
    /// manager and not the flags, and it fetches from the manager when the field is not yet loaded.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint OpenAccessEnhancedGetvf(CompuConst owner)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
      if (manager != null)
      {
        int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
        if (!(manager.IsLoaded(owner, fieldNumber)))
        {
          return ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint)(manager.GetObjectField(owner, fieldNumber, owner.vf)));
        }
      }
      return owner.vf;
    }

    /// <summary>
    /// Stores the variation point through the state manager whenever one is attached, and directly
    /// into the field otherwise.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetvf(CompuConst owner, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint value)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
      if (manager != null)
      {
        int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
        manager.SetObjectField(owner, fieldNumber, owner.vf, value);
        return;
      }
      owner.vf = value;
    }

    /// <summary>
    /// Returns the text value. It fetches the value from the state manager as a string field when
    /// flags are positive, a manager is attached and slot 2 is not loaded.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGetvt(CompuConst owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
        if (manager != null)
        {
          int fieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
          if (!(manager.IsLoaded(owner, fieldNumber)))
          {
            return ((string)(manager.GetStringField(owner, fieldNumber, owner.vt)));
          }
        }
      }
      return owner.vt;
    }

    /// <summary>
    /// Stores the text value through the manager's SetStringField when flags are nonzero and a
    /// manager is attached; otherwise it assigns the field.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetvt(CompuConst owner, string value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
        if (manager != null)
        {
          int fieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
          manager.SetStringField(owner, fieldNumber, owner.vt, value);
          return;
        }
      }
      owner.vt = value;
    }

    /// <summary>
    /// Pulls a value from the state manager into the field matching the given number. The number is
    /// turned into a local slot by subtracting the inherited count.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) 
      {
        case 0:
          CompuConst oae_cc = this;
          object value_torneTec_ZalmeRa_Entities_EntityFoundation_Core_ORDouble = OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          // A null value from the manager leaves v unchanged.
          if (value_torneTec_ZalmeRa_Entities_EntityFoundation_Core_ORDouble == null)
          {
            return;
          }
          oae_cc.v = (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble)value_torneTec_ZalmeRa_Entities_EntityFoundation_Core_ORDouble;
          // The replaced value is rebound to this object's state manager and flags and
          // re-initialised at local slot 3.
          v.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
          v.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
          v.OpenAccessEnhancedInitEmbedded(3 + OpenAccessEnhancedInheritedFieldCount);
          break;
        case 1:
          vf = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          break;
        case 2:
          vt = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
          break;
        // Slots 3 and 4 belong to the embedded numeric value, so they are forwarded to v.
        case 3:
          v.OpenAccessEnhancedReplaceField(fieldNumber);
          break;
        case 4:
          v.OpenAccessEnhancedReplaceField(fieldNumber);
          break;
        // Any other number, such as an inherited field below the offset, is handled by the base.
        default: base.OpenAccessEnhancedReplaceField(fieldNumber);
          break;
      }
    }

    /// <summary>
    /// Mirror of OpenAccessEnhancedReplaceField: hands the current field value for the given number
    /// to the state manager, using the same slot layout.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) 
      {
        case 0:
          OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, v);
          break;
        case 1:
          OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, vf);
          break;
        case 2:
          OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, vt);
          break;
        case 3:
          v.OpenAccessEnhancedProvideField(fieldNumber);
          break;
        case 4:
          v.OpenAccessEnhancedProvideField(fieldNumber);
          break;
        default: base.OpenAccessEnhancedProvideField(fieldNumber);
          break;
      }
    }

    /// <summary>
    /// Factory passed to the registry. It uses the protected parameterless constructor, so the
    /// instance it creates has no owner.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      return new CompuConst();
    }

    /// <summary>
    /// Fixes the field layout and registers the type with the OpenAccess registry before any
    /// instance is used.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    static CompuConst()
    {
      OpenAccessEnhancedSlotCount = 5;
      // Read from ARObject so that local slots start right after the base's fields. For example,
      // if ARObject manages 10 fields, v is field 10, vf 11, vt 12, and v's embedded fields are 13
      // and 14.
      OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
      // Fields are located by name through reflection, so renaming v, vf or vt breaks the
      // registration.
      System.Reflection.FieldInfo field_v = typeof(CompuConst).GetField("v", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
      System.Reflection.FieldInfo field_vf = typeof(CompuConst).GetField("vf", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
      System.Reflection.FieldInfo field_vt = typeof(CompuConst).GetField("vt", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
      // The array order v, vf, vt must match local slots 0, 1 and 2 as used by the accessors and
      // the switch statements.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFields_v = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[3]{
      new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(field_v, false, true, false, null)
      , new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(field_vf, false, false, false, "Vf")
      , new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(field_vt, false, true, false, "Vt")
      };

      Type ancestorType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject);
      Type declaredType = null;
      // Registers the three fields with ARObject as ancestor, together with the factory that
      // creates empty instances.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(CompuConst), declaredType, registryFields_v, ancestorType, OpenAccessEnhancedCreateInstance);
    }

    /// <summary>
    /// Reports the total managed field count: the five local slots (three fields plus v's two
    /// embedded ones) plus the inherited count, so a derived type can offset its slots from it.
    /// With 10 inherited fields this returns 15.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static new int OpenAccessEnhancedGetManagedFieldCount()
    {
      return 5 + OpenAccessEnhancedInheritedFieldCount;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      // The base runs first so that OpenAccessEnhancedStateManager already holds the new manager
      // when it is passed on to v.
      base.OpenAccessEnhancedReplaceStateManager(stateManager);
      CompuConst current = this;
      // Re-initialises v's embedded slot offset at local slot 3 before binding it to the manager.
      current.v.OpenAccessEnhancedInitEmbedded(3 + OpenAccessEnhancedInheritedFieldCount);
      current.v.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceFlags()
    {
      base.OpenAccessEnhancedReplaceFlags();
      // Propagates the object's flags, already updated by the base, to the embedded numeric value.
      v.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
    }
    #endregion
    #endregion Persistence
  }
}
