/*
 * Holds a list of interpolation routines and one reference to a record layout, stores both through
 * the OpenAccess state manager, and reads and writes them as XML. Public code reaches the two
 * values through lazily built descriptors, which call the static OpenAccessEnhanced getters and
 * setters. Those accessors go through the state manager when the object is attached and use the
 * private fields directly when it is not. ReadFromXml lets the base class read first, then clears
 * and refills the list and then the reference, in that fixed order. WriteToXml emits them in the
 * same order. The static constructor registers both fields, and their field numbers 0 and 1 are
 * offsets past the fields counted by ARObject.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration
{
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
  [global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 385)]
  [global::Telerik.OpenAccess.PersistentAttribute()]
  public class InterpolationRoutineMapping : global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject, global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.IInterpolationRoutineMapping
  {
    /// <summary>
    /// Stays null until the first read of InterpolationRoutines, which builds the descriptor and
    /// caches it here.
    /// </summary>
    private global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.IInterpolationRoutine> interpolationRoutinesDescriptor = null;

    /// <summary>
    /// Backing field for SwRecordLayoutRef; code in this class reads it through
    /// OpenAccessEnhancedGetswRecordLayoutRef so that an attached object can have the value loaded
    /// first.
    /// </summary>
    private global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference swRecordLayoutRef;

    private global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ISwRecordLayout> swRecordLayoutRefDescriptor = null;

    /// <summary>
    /// Starts as an empty list, so a detached instance that nothing has filled still reports a
    /// Count of 0 rather than failing on null.
    /// </summary>
    private global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.InterpolationRoutine> interpolationRoutines = new global::System.Collections.Generic.List<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.InterpolationRoutine>();

    /// <summary>
    /// Parameterless constructor called by OpenAccessEnhancedCreateInstance and both
    /// OpenAccessEnhancedNewInstance overloads; it gives the object no owner.
    /// </summary>
    [global::System.Obsolete("Only ORM purposes")]
    protected InterpolationRoutineMapping() : 
        base()
    {
    }

    public InterpolationRoutineMapping(global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
        base(owner)
    {
    }

    /// <summary>
    /// Reached from CreateElementForCopy; its body is empty, so this constructor itself copies
    /// neither of the two fields declared in this class.
    /// </summary>
    protected InterpolationRoutineMapping(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.InterpolationRoutineMapping source, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
        base(source, newOwner, copyProtocol)
    {
    }

    public global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.IInterpolationRoutine> InterpolationRoutines
    {
      get
      {
        // The descriptor is built once per instance; every later read returns the cached object.
        if ((this.interpolationRoutinesDescriptor == null))
        {
          global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.IInterpolationRoutine, global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.InterpolationRoutine>.Checks checks = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.IInterpolationRoutine, global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.InterpolationRoutine>.Checks();
          // The list getter goes through the static accessor, so an attached object loads the list
          // before it is used, and the factory builds each new InterpolationRoutine with this
          // mapping as its owner. Both lambdas cast owner to InterpolationRoutineMapping, so the
          // descriptor only works with an owner of this type.
          global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.IInterpolationRoutine, global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.InterpolationRoutine> tmp = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.IInterpolationRoutine, global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.InterpolationRoutine>(@"InterpolationRoutines", this, new global::System.Func<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.InterpolationRoutine>>(owner => OpenAccessEnhancedGetinterpolationRoutines(((global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.InterpolationRoutineMapping)(owner)))), new global::System.Func<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.InterpolationRoutine>(owner => new global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.InterpolationRoutine(((global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.InterpolationRoutineMapping)(owner)))), checks, true, ((global::System.Func<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IMixedContentDescriptor>)(null)), 1, 255);
          this.interpolationRoutinesDescriptor = tmp;
        }

        return this.interpolationRoutinesDescriptor;
      }
    }

    [global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
    public global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ISwRecordLayout> SwRecordLayoutRef
    {
      get
      {
        if ((this.swRecordLayoutRefDescriptor == null))
        {
          global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ISwRecordLayout>.Checks checks = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ISwRecordLayout>.Checks();
          // The getter and setter lambdas route through the static accessors, so changes to an
          // attached object go through the state manager and are not written straight into the
          // field.
          global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ISwRecordLayout> tmp = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ISwRecordLayout>(@"SwRecordLayoutRef", this, new global::System.Func<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>(owner => OpenAccessEnhancedGetswRecordLayoutRef(((global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.InterpolationRoutineMapping)(owner)))), new global::System.Action<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>((owner, value) => OpenAccessEnhancedSetswRecordLayoutRef(((global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.InterpolationRoutineMapping)(owner)), value)), checks, true, true);
          this.swRecordLayoutRefDescriptor = tmp;
        }

        return this.swRecordLayoutRefDescriptor;
      }
    }

    public override global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
    {
      // Delegates to the protected copy constructor, which passes the source, the new owner and
      // the copy protocol to the base class.
      global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement result = new global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.InterpolationRoutineMapping(this, newOwner, copyProtocol);
      return result;
    }

    public override void ReadFromXml(global::System.Xml.XmlReader reader, global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header)
    {
      // The base content is read first so that the reader is already past it when the child
      // elements are checked; the regions below must then follow in the order the writer uses.
      base.ReadFromXml(reader, header);

      #region interpolationRoutines
      // Clearing first means reading into an existing object replaces its routines instead of
      // appending to them, and a missing INTERPOLATION-ROUTINES element leaves the list empty.
      this.InterpolationRoutines.Clear();
      // The element is optional; if the next element has another name, this region adds nothing
      // and the reader moves on to the reference check.
      if ((reader.IsStartElement(@"INTERPOLATION-ROUTINES", reader.NamespaceURI) == true))
      {
        // A self-closing element, with or without attributes, has no children and no end tag. It is
        // skipped whole, and the list stays empty.
        if ((reader.IsEmptyElement == true))
        {
          global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
        }
        else
        {
          // Read steps into the wrapper, and MoveToContent skips whitespace and comments so that
          // the loop test sees either a child element or the closing tag.
          reader.Read();
          reader.MoveToContent();
          // Each pass adds one routine, whatever the child element is named, and the loop stops at
          // the wrapper's end tag. With three INTERPOLATION-ROUTINE children, AddNew runs three
          // times and Count ends at 3.
          while ((reader.NodeType != global::System.Xml.XmlNodeType.EndElement))
          {
            // The new routine comes from the descriptor, whose factory gives it this mapping as
            // owner, and it is already in the list before its content is read.
            global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject child = ((global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.InterpolationRoutines.AddNew()));
            child.ReadFromXml(reader);
            // The loop depends on this call leaving the reader on the next sibling or on the
            // closing tag; if the reader did not advance, the loop condition would never change.
            global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
          }

          // Here the reader is on the wrapper's end tag; this call steps past it so the reference
          // check below starts at the following element.
          global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
        }
      }
      #endregion

      #region swRecordLayoutRef
      // Reset before the optional element is checked, so an absent SW-RECORD-LAYOUT-REF leaves the
      // reference empty rather than keeping an earlier value.
      this.SwRecordLayoutRef.Clear();
      if ((reader.IsStartElement(@"SW-RECORD-LAYOUT-REF", reader.NamespaceURI) == true))
      {
        System.String @value;
        System.String dest;
        // ReadObjectReferenceContent returns the reference and also fills both out strings, and
        // all three are handed to Set together.
        this.SwRecordLayoutRef.Set(global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(reader, out @value, out dest), @value, dest);
      }
      #endregion
    }

    public override void WriteToXml(global::System.Xml.XmlWriter writer)
    {
      // Base content comes first, and the list and reference follow in the same order ReadFromXml
      // expects, so the output can be read back.
      base.WriteToXml(writer);

      #region interpolationRoutines
      // An empty list writes no wrapper at all. On reading back, the missing element leaves the
      // cleared list empty, so the round trip keeps Count at 0.
      if ((this.InterpolationRoutines.Count > 0))
      {
        writer.WriteStartElement(@"INTERPOLATION-ROUTINES");
        foreach (global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.InterpolationRoutine child in this.InterpolationRoutines)
        {
          // Each routine gets its own INTERPOLATION-ROUTINE element, and the child writes only
          // what goes inside it. On reading, each such element becomes one AddNew call.
          writer.WriteStartElement(@"INTERPOLATION-ROUTINE");
          child.WriteToXml(writer);
          writer.WriteEndElement();
        }

        writer.WriteEndElement();
      }
      #endregion

      #region swRecordLayoutRef
      // Reads through the static accessor, not the descriptor. A null reference is skipped, and so
      // is one whose export path is null or empty, so such a reference is missing after a round
      // trip.
      if ((OpenAccessEnhancedGetswRecordLayoutRef(this) != null))
      {
        if ((string.IsNullOrEmpty(OpenAccessEnhancedGetswRecordLayoutRef(this).ReferenceState.ExportInformation.Path) == false))
        {
          global::torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetswRecordLayoutRef(this), @"SW-RECORD-LAYOUT-REF");
        }
      }
      #endregion
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1000:AvoidStaticMembersOnGenericTypes")]
    public static global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.InterpolationRoutine> OpenAccessEnhancedGetinterpolationRoutines(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.InterpolationRoutineMapping owner)
    {
      // With no state manager the object is detached and the field is returned as it is. When
      // attached and the field is not yet loaded, the state manager supplies the value and
      // receives the current field as an argument.
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if ((stateManager != null))
      {
        // The absolute index is the local slot plus ARObject's field count; if ARObject managed 5
        // fields, the list would be field 5.
        int absoluteIndex = (0 + OpenAccessEnhancedInheritedFieldCount);
        if ((stateManager.IsLoaded(owner, absoluteIndex) == false))
        {
          return ((global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.InterpolationRoutine>)(stateManager.GetObjectField(owner, absoluteIndex, owner.interpolationRoutines)));
        }
      }

      return owner.interpolationRoutines;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1000:AvoidStaticMembersOnGenericTypes")]
    public static void OpenAccessEnhancedSetinterpolationRoutines(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.InterpolationRoutineMapping owner, global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.InterpolationRoutine> value)
    {
      // When attached, the state manager receives both the old and the new list, so the field
      // changes through it and not by direct assignment.
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if ((stateManager != null))
      {
        stateManager.SetObjectField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner.interpolationRoutines, value);
      }
      else
      {
        owner.interpolationRoutines = value;
      }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1000:AvoidStaticMembersOnGenericTypes")]
    public static global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetswRecordLayoutRef(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.InterpolationRoutineMapping owner)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if ((stateManager != null))
      {
        // Local slot 1 follows the list; if ARObject managed 5 fields, this reference would be
        // absolute field 6.
        int absoluteIndex = (1 + OpenAccessEnhancedInheritedFieldCount);
        if ((stateManager.IsLoaded(owner, absoluteIndex) == false))
        {
          return ((global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(stateManager.GetObjectField(owner, absoluteIndex, owner.swRecordLayoutRef)));
        }
      }

      return owner.swRecordLayoutRef;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1000:AvoidStaticMembersOnGenericTypes")]
    public static void OpenAccessEnhancedSetswRecordLayoutRef(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.InterpolationRoutineMapping owner, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if ((stateManager != null))
      {
        stateManager.SetObjectField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner.swRecordLayoutRef, value);
      }
      else
      {
        owner.swRecordLayoutRef = value;
      }
    }

    #region OpenAccessMembers
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2233:OperationsShouldNotOverflow", MessageId = "0", Justification = "Generated code.")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2233:OperationsShouldNotOverflow", MessageId = "1", Justification = "Generated code.")]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // Converts the absolute field number back to a local slot. If ARObject managed 5 fields,
      // number 6 gives case 1; number 3 gives -2 and goes to the base class.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          {
            // Called when the state manager pushes a value into the object; the result is cast to
            // the list type, so it must be an IList of InterpolationRoutine.
            this.interpolationRoutines = ((global::System.Collections.Generic.IList<global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.InterpolationRoutine>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
            break;
          }

        case 1:
          {
            this.swRecordLayoutRef = ((global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
            break;
          }

        default:
          {
            base.OpenAccessEnhancedReplaceField(fieldNumber);
            break;
          }
      }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2233:OperationsShouldNotOverflow", MessageId = "0", Justification = "Generated code.")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2233:OperationsShouldNotOverflow", MessageId = "1", Justification = "Generated code.")]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          {
            // The reverse of ReplaceField: the current field value is handed to the state manager
            // under the same absolute number.
            this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.interpolationRoutines);
            break;
          }

        case 1:
          {
            this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swRecordLayoutRef);
            break;
          }

        default:
          {
            base.OpenAccessEnhancedProvideField(fieldNumber);
            break;
          }
      }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      // Factory passed to RegisterType below, so the registry can create empty instances with no
      // owner.
      global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.InterpolationRoutineMapping result = new global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.InterpolationRoutineMapping();
      return result;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
    static InterpolationRoutineMapping()
    {
      // The count of 2 must match the two registry entries and the 2 in
      // OpenAccessEnhancedGetManagedFieldCount; adding a persistent field means changing all three
      // together.
      OpenAccessEnhancedSlotCount = 2;
      // Every index computation in this class adds this value, and it is set here before any
      // instance can use it, since the static constructor runs before first use of the type.
      OpenAccessEnhancedInheritedFieldCount = global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
      global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldRegistry = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
      // The field names are looked up by reflection on private instance fields, so renaming
      // interpolationRoutines or swRecordLayoutRef without changing these strings would make
      // GetField return null.
      fieldRegistry[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.InterpolationRoutineMapping).GetField("interpolationRoutines", global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.NonPublic), false, false, false, "InterpolationRoutines");
      fieldRegistry[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.InterpolationRoutineMapping).GetField("swRecordLayoutRef", global::System.Reflection.BindingFlags.Instance|global::System.Reflection.BindingFlags.NonPublic), false, false, false, "SwRecordLayoutRef");
      global::System.Type baseType = typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject);
      global::System.Type persistentBaseType = null;
      global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.InterpolationRoutineMapping), persistentBaseType, fieldRegistry, baseType, global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.InterpolationRoutineMapping.OpenAccessEnhancedCreateInstance);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static new int OpenAccessEnhancedGetManagedFieldCount()
    {
      // Total managed fields up to and including this class; if ARObject managed 5, this returns
      // 7. It follows the same pattern as the ARObject call above, where a derived class would
      // take this value as its inherited count.
      return (2 + OpenAccessEnhancedInheritedFieldCount);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
    {
      global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.InterpolationRoutineMapping newObject = new global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.InterpolationRoutineMapping();
      // The state manager is attached before the flags are reset and before the object is
      // returned, so it is attached before any caller can use it.
      newObject.OpenAccessEnhancedReplaceStateManager(stateManager);
      newObject.OpenAccessEnhancedReplaceFlags();
      return newObject;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.InterpolationRoutineMapping newObject = new global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.InterpolationRoutineMapping();
      newObject.OpenAccessEnhancedReplaceStateManager(stateManager);
      newObject.OpenAccessEnhancedReplaceFlags();
      return newObject;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      // Adds nothing beyond the base clone; the cast only returns the result as this type.
      global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.InterpolationRoutineMapping memberwiseClone = ((global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration.InterpolationRoutineMapping)(base.OpenAccessEnhancedMemberwiseClone()));
      return memberwiseClone;
    }

    /// <summary>
    /// Assigned once, in the static constructor, from ARObject's managed field count.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount;

    /// <summary>
    /// Set to 2 in the static constructor, matching the two fields this class registers.
    /// </summary>
    private static readonly int OpenAccessEnhancedSlotCount;
    #endregion
  }
}
