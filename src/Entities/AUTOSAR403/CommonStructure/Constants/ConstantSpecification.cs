namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Xml;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
  using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
  using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;
  using Telerik.OpenAccess;
  using Telerik.OpenAccess.SPI.dataobjects;

  [Persistent]
  [ContextID(101, 700, 149)]
  public class ConstantSpecification : ARElement, IConstantSpecification
  {
    /// <summary>
    /// Gets a helper that wraps the value specification of this constant.
    /// </summary>
    /// <returns>The helper for the constant value.</returns>
    public IConstantValueHelper GetValueSpecProxy()
    {
      // A new helper wraps the current descriptor on every call. It is not cached.
      return new ConstantValueHelper(this.ValueSpec);
    }


    /// <summary>
    /// This is the single persistent field of this class. It is read and written only through the
    /// OpenAccessEnhanced accessors so the ORM can track it.
    /// </summary>
    private ValueSpecification valueSpec;

    private static readonly int OpenAccessEnhancedInheritedFieldCount;

    private static readonly int OpenAccessEnhancedSlotCount;

    /// <summary>
    /// [Only ORM purposes] Initializes a new instance of the ConstantSpecification class.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected ConstantSpecification()
    {
    }

    /// <summary>
    /// Initializes a new instance of the ConstantSpecification class.
    /// </summary>
    /// <param name="owner">The owner of the ConstantSpecification</param>
    public ConstantSpecification(BaseElement owner)
      : this(ElementNameHelper.CreateNewDefaultName(owner, ConstantSpecification.DefaultName), owner)
    {
    }

    /// <summary>
    /// This is the base for the generated name when a constant is created with only an owner.
    /// ElementNameHelper derives a unique name from it.
    /// </summary>
    private static string DefaultName
    {
      get { return "ConstantSpecification"; }
    }

    /// <summary>
    /// Initializes a new instance of the ConstantSpecification class.
    /// </summary>
    /// <param name="name">The name of the ConstantSpecification</param>
    /// <param name="owner">The owner of the ConstantSpecification</param>
    public ConstantSpecification(string name, BaseElement owner)
      : base(name, owner)
    {
    }

    /// <summary>
    /// Initializes a new instance of the ConstantSpecification class.
    /// </summary>
    /// <remarks>Called by CreateElementForCopy.</remarks>
    /// <param name="source">The source element.</param>
    /// <param name="newOwner">The new owner of the copy.</param>
    /// <param name="copyProtocol">The copy protocol.</param>
    protected ConstantSpecification(ConstantSpecification source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    private ValueSpecDescriptor valueSpecDescriptor;

    /// <summary>
    /// Gets the wrapper for property 'ValueSpec'.
    /// </summary>
    /// <value>Wrapper for property 'ValueSpec'</value>
    [UncheckedGetter]
    public ConstantSpecificationDescriptors.IValueSpecDescriptor ValueSpec
    {
      get
      {
        // The descriptor is built lazily, once per instance, and cached. The check delegates
        // compiled in its constructor are therefore fixed from then on.
        if (valueSpecDescriptor == null)
        {
          // A fresh ValueSpecChecks has no custom checks added here, so every SetNew check starts
          // from whatever CheckSetNewGeneric applies by default.
          ValueSpecDescriptor.ValueSpecChecks checks = new ValueSpecDescriptor.ValueSpecChecks();
          // Reads and writes go through the enhanced accessors rather than the raw field, so the
          // ORM state manager sees every access. The two true arguments mark the property as
          // visible and mandatory.
          valueSpecDescriptor = new ValueSpecDescriptor("ValueSpec", this, owner => OpenAccessEnhancedGetvalueSpec((ConstantSpecification)owner), (owner, value) => OpenAccessEnhancedSetvalueSpec((ConstantSpecification)owner, value), checks, true, true);
        }
        return valueSpecDescriptor;
      }
    }

    /// <summary>
    /// Factory method for new ConstantSpecification object which is copy of source.
    /// </summary>
    /// <param name="newOwner">The owner the copy will belong to.</param>
    /// <param name="copyProtocol">The copy protocol.</param>
    /// <returns>New ConstantSpecification object.</returns>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      // Copying goes through the protected copy constructor, which leaves the copy work to the
      // base class and the copy protocol.
      return new ConstantSpecification(this, newOwner, copyProtocol);
    }

    /// <summary>
    /// Sets all properties of the ConstantSpecification object from the attribute values and child elements of the current xml node of the given xmlReader.
    /// </summary>
    /// <remarks>The reader must already be positioned on the node representing this object. The reader should be associated with the entity
    /// library's namespace if applicable.
    /// When overriding this method in derived classes, be sure to call the implementation
    /// of the base class.</remarks>
    /// <param name="reader">The xml reader to read from.</param>
    /// <param name="header">The identifiable header of the ZalmeRa release that was used to write the XML file.
    /// Use <see cref="IdentifiableHeader.ElementId"/> that relates the level of backwards compatibility (0: latest "old" version).</param>
    //// $$AutosarCodeGen Generated ReadFromXml
    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      // The base class reads its own attributes and children first, so the reader is positioned on
      // the VALUE-SPEC child, if there is one, only after that call returns.
      base.ReadFromXml (reader, header);
      // Reading replaces the current value rather than merging into it: a missing VALUE-SPEC
      // clears any value already held, and an empty one does the same.
      if (reader.IsStartElement("VALUE-SPEC", reader.NamespaceURI))
      {
        // An empty VALUE-SPEC with no attributes has no child to read. It is skipped and treated
        // as "no value".
        if (reader.IsEmptyElement && (!reader.HasAttributes))
        {
          reader.SkipOutToNext();
          if (this.ValueSpec.Value != null)
          {
            this.ValueSpec.Clear ();          
          }
        }
        else
        {
          // These two steps move from the VALUE-SPEC start tag to its first child element, whose
          // local name selects the value kind.
          reader.Read();
          reader.MoveToContent();
          // Each case follows the same rule. A held value of a different kind is deleted first, a
          // held value of the same kind is reused and read into, and a new one is created only
          // when nothing is left. A child name not listed here leaves the current value unchanged.
          switch (reader.LocalName)
          {
          case "APPLICATION-VALUE-SPECIFICATION":
            {
              // The cast to ARObject assumes every value kind this descriptor can create derives
              // from ARObject.
              ARObject arObject = (ARObject)this.ValueSpec.Value;
              if (arObject != null && !(arObject is ApplicationValueSpecification))
              {
                    // The old value is deleted before the new one is created, so the property
                    // never holds two values at once.
                    arObject.Delete ();
                    arObject = null;
                  }
              if (arObject == null)
              {
                  // The SetNew path runs the registered creation checks and throws if they fail,
                  // so reading can stop here on a disallowed kind.
                  arObject = (ARObject)this.ValueSpec.SetNewApplicationValueSpecification ();
              }
              arObject.ReadFromXml (reader);
              // This skips past the closing tag of the value kind element. The SkipOutToNext after
              // the switch then leaves VALUE-SPEC itself.
              reader.SkipOutToNext ();
            }
            break;
          case "ARRAY-VALUE-SPECIFICATION":
            {
              ARObject arObject = (ARObject)this.ValueSpec.Value;
              if (arObject != null && !(arObject is ArrayValueSpecification))
              {
                    arObject.Delete ();
                    arObject = null;
                  }
              if (arObject == null)
              {
                  arObject = (ARObject)this.ValueSpec.SetNewArrayValueSpecification ();
              }
              arObject.ReadFromXml (reader);
              reader.SkipOutToNext ();
            }
            break;
          case "CONSTANT-REFERENCE":
            {
              ARObject arObject = (ARObject)this.ValueSpec.Value;
              if (arObject != null && !(arObject is ConstantReference))
              {
                    arObject.Delete ();
                    arObject = null;
                  }
              if (arObject == null)
              {
                  arObject = (ARObject)this.ValueSpec.SetNewConstantReference ();
              }
              arObject.ReadFromXml (reader);
              reader.SkipOutToNext ();
            }
            break;
          case "NUMERICAL-VALUE-SPECIFICATION":
            {
              ARObject arObject = (ARObject)this.ValueSpec.Value;
              if (arObject != null && !(arObject is NumericalValueSpecification))
              {
                    arObject.Delete ();
                    arObject = null;
                  }
              if (arObject == null)
              {
                  arObject = (ARObject)this.ValueSpec.SetNewNumericalValueSpecification ();
              }
              arObject.ReadFromXml (reader);
              reader.SkipOutToNext ();
            }
            break;
          case "RECORD-VALUE-SPECIFICATION":
            {
              ARObject arObject = (ARObject)this.ValueSpec.Value;
              if (arObject != null && !(arObject is RecordValueSpecification))
              {
                    arObject.Delete ();
                    arObject = null;
                  }
              if (arObject == null)
              {
                  arObject = (ARObject)this.ValueSpec.SetNewRecordValueSpecification ();
              }
              arObject.ReadFromXml (reader);
              reader.SkipOutToNext ();
            }
            break;
          case "REFERENCE-VALUE-SPECIFICATION":
            {
              ARObject arObject = (ARObject)this.ValueSpec.Value;
              if (arObject != null && !(arObject is ReferenceValueSpecification))
              {
                    arObject.Delete ();
                    arObject = null;
                  }
              if (arObject == null)
              {
                  arObject = (ARObject)this.ValueSpec.SetNewReferenceValueSpecification ();
              }
              arObject.ReadFromXml (reader);
              reader.SkipOutToNext ();
            }
            break;
          case "TEXT-VALUE-SPECIFICATION":
            {
              ARObject arObject = (ARObject)this.ValueSpec.Value;
              if (arObject != null && !(arObject is TextValueSpecification))
              {
                    arObject.Delete ();
                    arObject = null;
                  }
              if (arObject == null)
              {
                  arObject = (ARObject)this.ValueSpec.SetNewTextValueSpecification ();
              }
              arObject.ReadFromXml (reader);
              reader.SkipOutToNext ();
            }
            break;
          }
          // This second skip is needed for every path through the switch. Without it the reader
          // would stay inside VALUE-SPEC and the caller would read the wrong sibling.
          reader.SkipOutToNext();
        }
      }
      else
      {
        // With no VALUE-SPEC element at all, a value left from earlier state is removed so the
        // object matches the file.
        if (this.ValueSpec.Value != null)
        {
          this.ValueSpec.Clear ();        
        }
      }
    }

    /// <summary>
    /// Writes all properties of the ConstantSpecification object as attributes and child elements to the given xmlWriter.
    /// </summary>
    /// <remarks>When overriding this method in derived classes, be sure to call the implementation
    /// of the base class.</remarks>
    /// <param name="writer">The xml writer to write information to.</param>
    //// $$AutosarCodeGen Generated WriteToXml
    public override void WriteToXml(global::System.Xml.XmlWriter writer)
    {
      // Base properties are written before VALUE-SPEC, in the same order ReadFromXml expects them.
      base.WriteToXml(writer);  
      // Nothing is written when there is no value, which ReadFromXml reads back as a cleared
      // value.
      if (OpenAccessEnhancedGetvalueSpec(this) != null)
      {
        writer.WriteStartElement("VALUE-SPEC");
        // The wrapper tag names the concrete kind so ReadFromXml can pick the matching SetNew
        // method. The tag names must stay identical to the case labels in ReadFromXml.
        if (OpenAccessEnhancedGetvalueSpec(this) is ApplicationValueSpecification)
        {
          writer.WriteStartElement("APPLICATION-VALUE-SPECIFICATION");
        }
        else if (OpenAccessEnhancedGetvalueSpec(this) is ArrayValueSpecification)
        {
          writer.WriteStartElement("ARRAY-VALUE-SPECIFICATION");
        }
        else if (OpenAccessEnhancedGetvalueSpec(this) is ConstantReference)
        {
          writer.WriteStartElement("CONSTANT-REFERENCE");
        }
        else if (OpenAccessEnhancedGetvalueSpec(this) is NumericalValueSpecification)
        {
          writer.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION");
        }
        else if (OpenAccessEnhancedGetvalueSpec(this) is RecordValueSpecification)
        {
          writer.WriteStartElement("RECORD-VALUE-SPECIFICATION");
        }
        else if (OpenAccessEnhancedGetvalueSpec(this) is ReferenceValueSpecification)
        {
          writer.WriteStartElement("REFERENCE-VALUE-SPECIFICATION");
        }
        else if (OpenAccessEnhancedGetvalueSpec(this) is TextValueSpecification)
        {
          writer.WriteStartElement("TEXT-VALUE-SPECIFICATION");
        }
        ((ARObject)OpenAccessEnhancedGetvalueSpec(this)).WriteToXml(writer);
        // The first end tag closes the value kind element and the second closes VALUE-SPEC.
        writer.WriteEndElement();
        writer.WriteEndElement();
      }
    }

    #region OpenAccess Enhanced
    /// <summary>
    /// At design time need to know the number of managed fields declared within the enhanced class.
    /// In case of Inheritance must sum up the number of managed fields of the super class.
    /// </summary>
    /// <returns> The number of fields managed by TM</returns>
    [EditorBrowsable(EditorBrowsableState.Never)]
    new public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      // Fields are numbered after those of the base class. For example, if ARElement reports 12
      // managed fields, valueSpec takes absolute index 12 and this method returns 13.
      return 1 + OpenAccessEnhancedInheritedFieldCount;
    }

    /// <summary>
    /// Initializes the static fields.
    /// Registers Persistent members at assembly load time.
    /// If Inheritance all fields including inherited must be registered.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    static ConstantSpecification()
    {
      // This must run before any field index is computed, because every accessor offsets by
      // OpenAccessEnhancedInheritedFieldCount.
      OpenAccessEnhancedInheritedFieldCount = ARElement.OpenAccessEnhancedGetManagedFieldCount();
      // The one slot matches the single managed field declared in this class.
      OpenAccessEnhancedSlotCount = 1;
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] array = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
      // The field is found by reflection under the name "valueSpec", so renaming that field
      // without updating this string breaks registration. "ValueSpec" is the persistent member
      // name.
      array[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ConstantSpecification).GetField("valueSpec", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "ValueSpec");
      // The type is registered with ARElement as its persistent base, and the factory below is
      // what the ORM uses to create blank instances.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ConstantSpecification), null, array, typeof(ARElement), OpenAccessEnhancedCreateInstance);
    }

    /// <summary>
    /// Returns a new instance returned as base class for the factory registry.
    /// </summary>
    /// <returns> A new persistent enhanced instance</returns>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private static PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      // This uses the ORM-only constructor, so no name or owner is set. The ORM fills the fields
      // afterwards.
      return new ConstantSpecification();
    }

    /// <summary>
    /// Craete a new instance based on this enhanced type.
    /// </summary>
    /// <param name="stateManager">The statemanager for the new instance</param>
    /// <param name="id">The object id for the new instance</param>
    /// <returns> The new persistent enahanced instance</returns>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, Telerik.OpenAccess.IObjectId id)
    {
      ConstantSpecification result = new ConstantSpecification();
      // The state manager is attached before the flags are reset, and both happen before the
      // instance is handed back to the ORM.
      result.OpenAccessEnhancedReplaceStateManager(stateManager);
      result.OpenAccessEnhancedReplaceFlags();
      return result;
    }

    /// <summary>
    /// Create a new instance based on this enhanced type.
    /// </summary>
    /// <param name="stateManager">The statemanager for the new instance</param>
    /// <returns> The new persistent enhanced instance</returns>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
    {
      ConstantSpecification result = new ConstantSpecification();
      result.OpenAccessEnhancedReplaceStateManager(stateManager);
      result.OpenAccessEnhancedReplaceFlags();
      return result;
    }

    /// <summary>
    /// Gets the value of the field valueSpec, loading it through the state manager if needed.
    /// </summary>
    /// <param name="owner">The instance that holds the field</param>
    /// <returns>The value of the field</returns>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static ValueSpecification OpenAccessEnhancedGetvalueSpec(ConstantSpecification owner)
    {
      StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (((object)stateManager) != null)
      {
        // Offset 0 is valueSpec's position within this class, shifted past the inherited fields.
        int index = 0 + OpenAccessEnhancedInheritedFieldCount;
        // When the field is not loaded yet, the state manager supplies the value, fetching it if
        // needed. Otherwise the in-memory field is current.
        if (!stateManager.IsLoaded(owner, index))
        {
          return (ValueSpecification)stateManager.GetObjectField(owner, index, owner.valueSpec);
        }
      }
      // An instance without a state manager is transient, and the plain field is the only store.
      return owner.valueSpec;
    }

    /// <summary>
    /// Sets the value of the field valueSpec, through the state manager if there is one.
    /// </summary>
    /// <param name="owner">The instance that holds the field</param>
    /// <param name="value">The new value of the field</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetvalueSpec(ConstantSpecification owner, ValueSpecification value)
    {
      StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (((object)stateManager) != null)
      {
        // A managed instance must be changed through the state manager so the change is tracked.
        // Setting the field directly would bypass that tracking.
        stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.valueSpec, value);
      }
      else
      {
        owner.valueSpec = value;
      }
    }

    /// <summary>
    /// Replace a field within this type
    /// </summary>
    /// <param name="fieldNumber">Field to replace</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // The absolute field number is turned back into a local offset. Any number outside this
      // class's one field is handled by the base class.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
      case 0:
        this.valueSpec = (ValueSpecification)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
        return;
      default:
        base.OpenAccessEnhancedReplaceField(fieldNumber);
        return;
      }
    }

    /// <summary>
    /// Provide a field within this type
    /// </summary>
    /// <param name="fieldNumber">Field to provide</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
      case 0:
        // This hands the current in-memory value to the state manager, with no load, for example
        // when it is saved.
        OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.valueSpec);
        return;
      default:
        base.OpenAccessEnhancedProvideField(fieldNumber);
        return;
      }
    }

    /// <summary>
    /// Create a memberwise clone of the type
    /// </summary>
    /// <returns>A memberwise clone</returns>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      // There are no per-class fields to adjust after the base clone.
      ConstantSpecification clone = (ConstantSpecification)base.OpenAccessEnhancedMemberwiseClone();
      return clone;
    }
    #endregion

    /// <summary>
    /// Use this inner class to access the value reference property <see cref="ConstantSpecification.ValueSpec"/>.
    /// </summary>
    internal class ValueSpecDescriptor : PropertyDescriptor<IValueSpecification, ValueSpecification>, ConstantSpecificationDescriptors.IValueSpecDescriptor
    {

      private readonly System.Func<BaseElement, ElementCheckResult> checkSetNewApplicationValueSpecification;

      private readonly System.Func<BaseElement, ElementCheckResult> checkSetNewArrayValueSpecification;

      private readonly System.Func<BaseElement, ElementCheckResult> checkSetNewConstantReference;

      private readonly System.Func<BaseElement, ElementCheckResult> checkSetNewNumericalValueSpecification;

      private readonly System.Func<BaseElement, ElementCheckResult> checkSetNewRecordValueSpecification;

      private readonly System.Func<BaseElement, ElementCheckResult> checkSetNewReferenceValueSpecification;

      private readonly System.Func<BaseElement, ElementCheckResult> checkSetNewTextValueSpecification;


      /// <summary>
      /// Initializes a new instance of <see cref="ValueSpecDescriptor"/>.
      /// </summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="owner">The owner the ValueSpecDescriptor belongs to.</param>
      /// <param name="fieldGetter">Function delegate that returns the value</param>
      /// <param name="fieldSetter">Action delegate that sets the value</param>
      /// <param name="checks">The checks applied to the property</param>
      /// <param name="IsVisible">True if the property is visible</param>
      /// <param name="isMandatory">True if the property is mandatory</param>
      public ValueSpecDescriptor (string propertyName, BaseElement owner, System.Func<BaseElement, ValueSpecification> fieldGetter, System.Action<BaseElement, ValueSpecification> fieldSetter, ValueSpecChecks checks, bool IsVisible, bool isMandatory) : base (propertyName, owner, fieldGetter, fieldSetter, checks, IsVisible, isMandatory)
      {

        // These delegates are compiled once, here. Checks added to the ValueSpecChecks object
        // after this point are not seen by this descriptor.
        this.checkSetNewApplicationValueSpecification = checks.CheckSetNewApplicationValueSpecification;

        this.checkSetNewArrayValueSpecification = checks.CheckSetNewArrayValueSpecification;

        this.checkSetNewConstantReference = checks.CheckSetNewConstantReference;

        this.checkSetNewNumericalValueSpecification = checks.CheckSetNewNumericalValueSpecification;

        this.checkSetNewRecordValueSpecification = checks.CheckSetNewRecordValueSpecification;

        this.checkSetNewReferenceValueSpecification = checks.CheckSetNewReferenceValueSpecification;

        this.checkSetNewTextValueSpecification = checks.CheckSetNewTextValueSpecification;
      }

      /// <summary>
      /// Gets an <see cref="IEnumerable{ICreationDelegate}"/> that provides all <see cref="ICreationDelegate">ICreationDelegates</see>
      /// that can handle the creation of a <see cref="IValueSpecification"/> object.
      /// </summary>
      /// <remarks>The value reference property <see cref="ConstantSpecification.ValueSpec"/>
      /// contains an object of a derived type. As a result, the property holds a collection of
      /// <see cref="ICreationDelegate">ICreationDelegates</see> to provide all overloads of the
      /// SetNew-method for each derived type.</remarks>
      public override IEnumerable<ICreationDelegate> CreateableTypes
      {
        // This is an iterator, so every enumeration yields fresh CreationDelegate objects. The
        // kinds are listed in the same order as the XML cases.
        get
        {
          yield return new CreationDelegate(typeof(IApplicationValueSpecification), this.SetNewApplicationValueSpecification, this.CheckSetNewApplicationValueSpecification);

          yield return new CreationDelegate(typeof(IArrayValueSpecification), this.SetNewArrayValueSpecification, this.CheckSetNewArrayValueSpecification);

          yield return new CreationDelegate(typeof(IConstantReference), this.SetNewConstantReference, this.CheckSetNewConstantReference);

          yield return new CreationDelegate(typeof(INumericalValueSpecification), this.SetNewNumericalValueSpecification, this.CheckSetNewNumericalValueSpecification);

          yield return new CreationDelegate(typeof(IRecordValueSpecification), this.SetNewRecordValueSpecification, this.CheckSetNewRecordValueSpecification);

          yield return new CreationDelegate(typeof(IReferenceValueSpecification), this.SetNewReferenceValueSpecification, this.CheckSetNewReferenceValueSpecification);

          yield return new CreationDelegate(typeof(ITextValueSpecification), this.SetNewTextValueSpecification, this.CheckSetNewTextValueSpecification);
        }
      }

      /// <summary>
      /// A new element is created and the reference is set to point to this element.
      /// </summary>
      /// <returns>The new created element</returns>
      public IApplicationValueSpecification SetNewApplicationValueSpecification()
      {
        IApplicationValueSpecification value;
        // On failure EvaluateResultForException raises instead of returning, so callers that want
        // a result code instead of an exception use the Try variant.
        EvaluateResultForException(this.TrySetNewApplicationValueSpecification(out value));
        return value;
      }

      /// <summary>
      /// A new element is created and the reference is set to point to this element.<br/>
      /// Returns code if failed.
      /// </summary>
      /// <param name="value">The new created element</param>
      /// <returns><c>ElementCheckResult.Success</c> if a new element can be created</returns>
      public ElementCheckResult TrySetNewApplicationValueSpecification(out IApplicationValueSpecification value)
      {
        // The owner passed to the factory is cast to ConstantSpecification, so this descriptor
        // must only be created with a ConstantSpecification owner.
        return this.TrySetNewGeneric<ApplicationValueSpecification, IApplicationValueSpecification>(owner => new ApplicationValueSpecification((ConstantSpecification)owner), this.checkSetNewApplicationValueSpecification, out value);
      }

      /// <summary>
      /// Checks whether <see cref="SetNewApplicationValueSpecification"/> can be called.
      /// </summary>
      /// <returns><c>ElementCheckResult.Success</c> if a new element can be created</returns>
      public ElementCheckResult CheckSetNewApplicationValueSpecification()
      {
        // This runs the same check as the Try method but creates nothing, so a UI can ask first
        // without changing the model.
        return this.CheckSetNewGeneric(this.checkSetNewApplicationValueSpecification);
      }

      /// <summary>
      /// A new element is created and the reference is set to point to this element.
      /// </summary>
      /// <returns>The new created element</returns>
      public IArrayValueSpecification SetNewArrayValueSpecification()
      {
        IArrayValueSpecification value;
        // This throws on a failed check, like the other SetNew methods.
        EvaluateResultForException(this.TrySetNewArrayValueSpecification(out value));
        return value;
      }

      /// <summary>
      /// A new element is created and the reference is set to point to this element.<br/>
      /// Returns code if failed.
      /// </summary>
      /// <param name="value">The new created element</param>
      /// <returns><c>ElementCheckResult.Success</c> if a new element can be created</returns>
      public ElementCheckResult TrySetNewArrayValueSpecification(out IArrayValueSpecification value)
      {
        return this.TrySetNewGeneric<ArrayValueSpecification, IArrayValueSpecification>(owner => new ArrayValueSpecification((ConstantSpecification)owner), this.checkSetNewArrayValueSpecification, out value);
      }

      /// <summary>
      /// Checks whether <see cref="SetNewArrayValueSpecification"/> can be called.
      /// </summary>
      /// <returns><c>ElementCheckResult.Success</c> if a new element can be created</returns>
      public ElementCheckResult CheckSetNewArrayValueSpecification()
      {
        return this.CheckSetNewGeneric(this.checkSetNewArrayValueSpecification);
      }

      /// <summary>
      /// A new element is created and the reference is set to point to this element.
      /// </summary>
      /// <returns>The new created element</returns>
      public IConstantReference SetNewConstantReference()
      {
        IConstantReference value;
        // This throws on a failed check, like the other SetNew methods.
        EvaluateResultForException(this.TrySetNewConstantReference(out value));
        return value;
      }

      /// <summary>
      /// A new element is created and the reference is set to point to this element.<br/>
      /// Returns code if failed.
      /// </summary>
      /// <param name="value">The new created element</param>
      /// <returns><c>ElementCheckResult.Success</c> if a new element can be created</returns>
      public ElementCheckResult TrySetNewConstantReference(out IConstantReference value)
      {
        return this.TrySetNewGeneric<ConstantReference, IConstantReference>(owner => new ConstantReference((ConstantSpecification)owner), this.checkSetNewConstantReference, out value);
      }

      /// <summary>
      /// Checks whether <see cref="SetNewConstantReference"/> can be called.
      /// </summary>
      /// <returns><c>ElementCheckResult.Success</c> if a new element can be created</returns>
      public ElementCheckResult CheckSetNewConstantReference()
      {
        return this.CheckSetNewGeneric(this.checkSetNewConstantReference);
      }

      /// <summary>
      /// A new element is created and the reference is set to point to this element.
      /// </summary>
      /// <returns>The new created element</returns>
      public INumericalValueSpecification SetNewNumericalValueSpecification()
      {
        INumericalValueSpecification value;
        // This throws on a failed check, like the other SetNew methods.
        EvaluateResultForException(this.TrySetNewNumericalValueSpecification(out value));
        return value;
      }

      /// <summary>
      /// A new element is created and the reference is set to point to this element.<br/>
      /// Returns code if failed.
      /// </summary>
      /// <param name="value">The new created element</param>
      /// <returns><c>ElementCheckResult.Success</c> if a new element can be created</returns>
      public ElementCheckResult TrySetNewNumericalValueSpecification(out INumericalValueSpecification value)
      {
        return this.TrySetNewGeneric<NumericalValueSpecification, INumericalValueSpecification>(owner => new NumericalValueSpecification((ConstantSpecification)owner), this.checkSetNewNumericalValueSpecification, out value);
      }

      /// <summary>
      /// Checks whether <see cref="SetNewNumericalValueSpecification"/> can be called.
      /// </summary>
      /// <returns><c>ElementCheckResult.Success</c> if a new element can be created</returns>
      public ElementCheckResult CheckSetNewNumericalValueSpecification()
      {
        return this.CheckSetNewGeneric(this.checkSetNewNumericalValueSpecification);
      }

      /// <summary>
      /// A new element is created and the reference is set to point to this element.
      /// </summary>
      /// <returns>The new created element</returns>
      public IRecordValueSpecification SetNewRecordValueSpecification()
      {
        IRecordValueSpecification value;
        // This throws on a failed check, like the other SetNew methods.
        EvaluateResultForException(this.TrySetNewRecordValueSpecification(out value));
        return value;
      }

      /// <summary>
      /// A new element is created and the reference is set to point to this element.<br/>
      /// Returns code if failed.
      /// </summary>
      /// <param name="value">The new created element</param>
      /// <returns><c>ElementCheckResult.Success</c> if a new element can be created</returns>
      public ElementCheckResult TrySetNewRecordValueSpecification(out IRecordValueSpecification value)
      {
        return this.TrySetNewGeneric<RecordValueSpecification, IRecordValueSpecification>(owner => new RecordValueSpecification((ConstantSpecification)owner), this.checkSetNewRecordValueSpecification, out value);
      }

      /// <summary>
      /// Checks whether <see cref="SetNewRecordValueSpecification"/> can be called.
      /// </summary>
      /// <returns><c>ElementCheckResult.Success</c> if a new element can be created</returns>
      public ElementCheckResult CheckSetNewRecordValueSpecification()
      {
        return this.CheckSetNewGeneric(this.checkSetNewRecordValueSpecification);
      }

      /// <summary>
      /// A new element is created and the reference is set to point to this element.
      /// </summary>
      /// <returns>The new created element</returns>
      public IReferenceValueSpecification SetNewReferenceValueSpecification()
      {
        IReferenceValueSpecification value;
        // This throws on a failed check, like the other SetNew methods.
        EvaluateResultForException(this.TrySetNewReferenceValueSpecification(out value));
        return value;
      }

      /// <summary>
      /// A new element is created and the reference is set to point to this element.<br/>
      /// Returns code if failed.
      /// </summary>
      /// <param name="value">The new created element</param>
      /// <returns><c>ElementCheckResult.Success</c> if a new element can be created</returns>
      public ElementCheckResult TrySetNewReferenceValueSpecification(out IReferenceValueSpecification value)
      {
        return this.TrySetNewGeneric<ReferenceValueSpecification, IReferenceValueSpecification>(owner => new ReferenceValueSpecification((ConstantSpecification)owner), this.checkSetNewReferenceValueSpecification, out value);
      }

      /// <summary>
      /// Checks whether <see cref="SetNewReferenceValueSpecification"/> can be called.
      /// </summary>
      /// <returns><c>ElementCheckResult.Success</c> if a new element can be created</returns>
      public ElementCheckResult CheckSetNewReferenceValueSpecification()
      {
        return this.CheckSetNewGeneric(this.checkSetNewReferenceValueSpecification);
      }

      /// <summary>
      /// A new element is created and the reference is set to point to this element.
      /// </summary>
      /// <returns>The new created element</returns>
      public ITextValueSpecification SetNewTextValueSpecification()
      {
        ITextValueSpecification value;
        // This throws on a failed check, like the other SetNew methods.
        EvaluateResultForException(this.TrySetNewTextValueSpecification(out value));
        return value;
      }

      /// <summary>
      /// A new element is created and the reference is set to point to this element.<br/>
      /// Returns code if failed.
      /// </summary>
      /// <param name="value">The new created element</param>
      /// <returns><c>ElementCheckResult.Success</c> if a new element can be created</returns>
      public ElementCheckResult TrySetNewTextValueSpecification(out ITextValueSpecification value)
      {
        return this.TrySetNewGeneric<TextValueSpecification, ITextValueSpecification>(owner => new TextValueSpecification((ConstantSpecification)owner), this.checkSetNewTextValueSpecification, out value);
      }

      /// <summary>
      /// Checks whether <see cref="SetNewTextValueSpecification"/> can be called.
      /// </summary>
      /// <returns><c>ElementCheckResult.Success</c> if a new element can be created</returns>
      public ElementCheckResult CheckSetNewTextValueSpecification()
      {
        return this.CheckSetNewGeneric(this.checkSetNewTextValueSpecification);
      }



      /// <summary>
      /// This class collects custom creation checks as expression trees, one per value kind. Each
      /// Add call combines the new expression with those already stored, so the checks accumulate
      /// and are not replaced.
      /// </summary>
      internal class ValueSpecChecks : Checks
      {
        internal void AddCheckSetNewApplicationValueSpecification (System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> customCheckSetNew)
        {
          // The stored expression may still be null before the first Add. Combining and compiling
          // are left to ExpressionHelper.
          this.checkSetNewApplicationValueSpecification = ExpressionHelper.CombineWithoutParam(this.checkSetNewApplicationValueSpecification, customCheckSetNew);
        }

        private System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> checkSetNewApplicationValueSpecification;

        internal System.Func<BaseElement, ElementCheckResult> CheckSetNewApplicationValueSpecification
        {
          get
          {
            // Each access compiles the current expression again. The descriptor reads this once
            // and keeps the resulting delegate.
            return ExpressionHelper.CompileExpression(this.checkSetNewApplicationValueSpecification);
          }
        }

        internal void AddCheckSetNewArrayValueSpecification (System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> customCheckSetNew)
        {
          this.checkSetNewArrayValueSpecification = ExpressionHelper.CombineWithoutParam(this.checkSetNewArrayValueSpecification, customCheckSetNew);
        }

        private System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> checkSetNewArrayValueSpecification;

        internal System.Func<BaseElement, ElementCheckResult> CheckSetNewArrayValueSpecification
        {
          get
          {
            // Each access compiles the current expression again, so callers should keep the
            // delegate.
            return ExpressionHelper.CompileExpression(this.checkSetNewArrayValueSpecification);
          }
        }

        internal void AddCheckSetNewConstantReference (System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> customCheckSetNew)
        {
          this.checkSetNewConstantReference = ExpressionHelper.CombineWithoutParam(this.checkSetNewConstantReference, customCheckSetNew);
        }

        private System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> checkSetNewConstantReference;

        internal System.Func<BaseElement, ElementCheckResult> CheckSetNewConstantReference
        {
          get
          {
            // Each access compiles the current expression again, so callers should keep the
            // delegate.
            return ExpressionHelper.CompileExpression(this.checkSetNewConstantReference);
          }
        }

        internal void AddCheckSetNewNumericalValueSpecification (System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> customCheckSetNew)
        {
          this.checkSetNewNumericalValueSpecification = ExpressionHelper.CombineWithoutParam(this.checkSetNewNumericalValueSpecification, customCheckSetNew);
        }

        private System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> checkSetNewNumericalValueSpecification;

        internal System.Func<BaseElement, ElementCheckResult> CheckSetNewNumericalValueSpecification
        {
          get
          {
            // Each access compiles the current expression again, so callers should keep the
            // delegate.
            return ExpressionHelper.CompileExpression(this.checkSetNewNumericalValueSpecification);
          }
        }

        internal void AddCheckSetNewRecordValueSpecification (System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> customCheckSetNew)
        {
          this.checkSetNewRecordValueSpecification = ExpressionHelper.CombineWithoutParam(this.checkSetNewRecordValueSpecification, customCheckSetNew);
        }

        private System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> checkSetNewRecordValueSpecification;

        internal System.Func<BaseElement, ElementCheckResult> CheckSetNewRecordValueSpecification
        {
          get
          {
            // Each access compiles the current expression again, so callers should keep the
            // delegate.
            return ExpressionHelper.CompileExpression(this.checkSetNewRecordValueSpecification);
          }
        }

        internal void AddCheckSetNewReferenceValueSpecification (System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> customCheckSetNew)
        {
          this.checkSetNewReferenceValueSpecification = ExpressionHelper.CombineWithoutParam(this.checkSetNewReferenceValueSpecification, customCheckSetNew);
        }

        private System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> checkSetNewReferenceValueSpecification;

        internal System.Func<BaseElement, ElementCheckResult> CheckSetNewReferenceValueSpecification
        {
          get
          {
            // Each access compiles the current expression again, so callers should keep the
            // delegate.
            return ExpressionHelper.CompileExpression(this.checkSetNewReferenceValueSpecification);
          }
        }

        internal void AddCheckSetNewTextValueSpecification (System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> customCheckSetNew)
        {
          this.checkSetNewTextValueSpecification = ExpressionHelper.CombineWithoutParam(this.checkSetNewTextValueSpecification, customCheckSetNew);
        }

        private System.Linq.Expressions.Expression<System.Func<BaseElement, ElementCheckResult>> checkSetNewTextValueSpecification;

        internal System.Func<BaseElement, ElementCheckResult> CheckSetNewTextValueSpecification
        {
          get
          {
            // Each access compiles the current expression again, so callers should keep the
            // delegate.
            return ExpressionHelper.CompileExpression(this.checkSetNewTextValueSpecification);
          }
        }

      }
    }
  }
}
