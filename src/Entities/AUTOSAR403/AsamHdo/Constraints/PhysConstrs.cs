/*
 * Holds a lower and upper limit, a list of scale constraints, a maximum gradient, a maximum
 * difference, a monotony value and a unit reference as an object persisted through Telerik
 * OpenAccess and serialized to and from AUTOSAR XML. Public access goes through descriptor objects
 * that are built lazily. Their lambdas call the static OpenAccessEnhanced getters and setters,
 * which consult the ORM state manager when one is attached and otherwise use the private fields.
 * ReadFromXml and WriteToXml handle the child elements in one fixed order. The ORM part maps seven
 * private fields, plus four slots inside the two embedded ORDouble values, to field numbers offset
 * by the count inherited from ARObject.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;
using Telerik.OpenAccess;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints
{
  #region --- PhysConstrs ---


  /// <summary>
  /// Persistent element derived from ARObject. All of its own state lives in the private fields at
  /// the end of the class and is reached through the static ORM accessors. Changing a field
  /// therefore means keeping its accessor pair, the ReplaceField and ProvideField switches and the
  /// static registration in step.
  /// </summary>
  [PersistentAttribute]
  [ContextIDAttribute(101, 700, 367)]
  public class PhysConstrs : ARObject, IPhysConstrs
  {
    /// <summary>
    /// Builds a new DoubleFormula around the LowerLimit descriptor on each call. Nothing is cached,
    /// so two calls give two distinct wrappers over the same cached descriptor.
    /// </summary>
    public IDoubleFormula LowerLimitProxy()
    {
      return new DoubleFormula(LowerLimit);
    }

    /// <summary>
    /// Same as LowerLimitProxy, but wraps the UpperLimit descriptor.
    /// </summary>
    public IDoubleFormula UpperLimitProxy()
    {
      return new DoubleFormula(UpperLimit);
    }

    #region --- Type implementation ---

    
    /// <summary>
    /// .Net/ZalmeRa internal constructor (not to be used directly!)
    /// </summary>
    /// <param name="owner">Parent object that contains PhysConstrs</param>
    public PhysConstrs(BaseElement owner)
      : base(owner)
    {
    }

    /// <summary>
    /// Useful constructor helper for derived classes (no own Framework independent member variables (primitive or subelements) in this class)
    /// </summary>
    /// <param name="source">Copy source</param>
    /// <param name="newOwner">Parent object that will contain the clone</param>
    /// <param name="copyProtocol">CopyProtocol</param>
    protected PhysConstrs(PhysConstrs source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    /// <summary>
    /// Only for ORM purposes, do not use directly!
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected PhysConstrs()
    {
    }
    #endregion



    #region --- Accessors ---

    #region --- LowerLimit ---


    /// <summary>
    /// Descriptor for the optional lower Limit child. ReadFromXml and WriteToXml work with the
    /// lowerLimit field through this descriptor or through the ORM accessors directly.
    /// </summary>
    [UncheckedGetterAttribute]
    public ICreateablePropertyDescriptor<ILimit> LowerLimit
    {
      get
      {
        // A null cache means first access. Afterwards the same descriptor instance is returned on
        // every call.
        if (lowerLimitDescriptor == null)
        {
          // The Checks object is created with no members set.
          var checks = new CreateablePropertyDescriptor<ILimit, Limit>.Checks
          {
          };

          // The getter and setter lambdas cast the owner back to PhysConstrs and call the static
          // ORM accessors, so a value set through the descriptor is routed to the state manager
          // when one is attached. The third lambda is the factory; it creates a Limit whose owner
          // is this object.
          var descriptorMemory = new CreateablePropertyDescriptor<ILimit, Limit>("LowerLimit",
            this, owner => OpenAccessEnhancedGetlowerLimit((PhysConstrs)owner), (owner, value) => OpenAccessEnhancedSetlowerLimit((PhysConstrs)owner, value), owner => new Limit((PhysConstrs)owner), checks, true, false);
          lowerLimitDescriptor = descriptorMemory;
        }
        return lowerLimitDescriptor;
      }
    }

    #endregion

    #region --- UpperLimit ---


    /// <summary>
    /// Built the same way as LowerLimit, but bound to the upperLimit field and its ORM slot.
    /// </summary>
    [UncheckedGetterAttribute]
    public ICreateablePropertyDescriptor<ILimit> UpperLimit
    {
      get
      {
        if (upperLimitDescriptor == null)
        {
          var checks = new CreateablePropertyDescriptor<ILimit, Limit>.Checks
          {
          };

          var descriptorMemory = new CreateablePropertyDescriptor<ILimit, Limit>("UpperLimit",
            this, owner => OpenAccessEnhancedGetupperLimit((PhysConstrs)owner), (owner, value) => OpenAccessEnhancedSetupperLimit((PhysConstrs)owner, value), owner => new Limit((PhysConstrs)owner), checks, true, false);
          upperLimitDescriptor = descriptorMemory;
        }
        return upperLimitDescriptor;
      }
    }

    #endregion

    #region --- ScaleConstrs ---


    /// <summary>
    /// List descriptor over scaleConstrs. Unlike the single-value descriptors it gets only a getter
    /// and a factory, with no setter. The list object itself is therefore never replaced through
    /// it, and entries are added to or cleared from the list the ORM getter returns.
    /// </summary>
    public ICreateableListDescriptor<IScaleConstr> ScaleConstrs
    {
      get
      {
        if (scaleConstrsDescriptor == null)
        {
          var checks = new CreateableListDescriptor<IScaleConstr, ScaleConstr>.Checks
          {
          };

          // The factory lambda creates each new ScaleConstr with this object as its owner.
          var descriptorMemory = new CreateableListDescriptor<IScaleConstr, ScaleConstr>("ScaleConstrs",
            this, (owner) => OpenAccessEnhancedGetscaleConstrs((PhysConstrs)owner), owner => new ScaleConstr((PhysConstrs)owner), checks, true, null, 0, 255);
          scaleConstrsDescriptor = descriptorMemory;
        }
        return scaleConstrsDescriptor;
      }
    }

    #endregion

    #region --- MaxGradient ---


    /// <summary>
    /// Exposes maxGradient as a nullable double even though the backing field is an ORDouble. The
    /// getter and setter lambdas pass ORDouble values to a descriptor typed on double?.
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<double?> MaxGradient
    {
      get
      {
        // Created once on first access and then reused from maxGradientDescriptor.
        if (maxGradientDescriptor == null)
        {
          var checks = new PrimitiveDescriptor<double?>.Checks
          {
          };

          var descriptorMemory = new PrimitiveDescriptor<double?>("MaxGradient",
            this, owner => OpenAccessEnhancedGetmaxGradient((PhysConstrs)owner),  (owner, value) => OpenAccessEnhancedSetmaxGradient((PhysConstrs)owner, value), checks, true, false);
          maxGradientDescriptor = descriptorMemory;
        }
        return maxGradientDescriptor;
      }
    }

    #endregion

    #region --- MaxDiff ---


    /// <summary>
    /// Same pattern as MaxGradient, bound to maxDiff and its ORM slot.
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<double?> MaxDiff
    {
      get
      {
        if (maxDiffDescriptor == null)
        {
          var checks = new PrimitiveDescriptor<double?>.Checks
          {
          };

          var descriptorMemory = new PrimitiveDescriptor<double?>("MaxDiff",
            this, owner => OpenAccessEnhancedGetmaxDiff((PhysConstrs)owner),  (owner, value) => OpenAccessEnhancedSetmaxDiff((PhysConstrs)owner, value), checks, true, false);
          maxDiffDescriptor = descriptorMemory;
        }
        return maxDiffDescriptor;
      }
    }

    #endregion

    #region --- Monotony ---


    /// <summary>
    /// Descriptor for the monotony value. It is kept as MonotonyEnum in memory, while the ORM
    /// accessors exchange it with the state manager as an int.
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<MonotonyEnum> Monotony
    {
      get
      {
        if (monotonyDescriptor == null)
        {
          var checks = new PrimitiveDescriptor<MonotonyEnum>.Checks
          {
          };

          var descriptorMemory = new PrimitiveDescriptor<MonotonyEnum>("Monotony",
            this, owner => OpenAccessEnhancedGetmonotony((PhysConstrs)owner),  (owner, value) => OpenAccessEnhancedSetmonotony((PhysConstrs)owner, value), checks, true, false);
          monotonyDescriptor = descriptorMemory;
        }
        return monotonyDescriptor;
      }
    }

    #endregion

    #region --- UnitRef ---


    /// <summary>
    /// Descriptor for the reference to a unit. The stored value is an ObjectReference, and
    /// ReadFromXml passes the type and state strings along with it when setting it.
    /// </summary>
    [UncheckedGetter]
    public IORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Units.IUnit> UnitRef
    {
      get
      {
        if (unitRefDescriptor == null)
        {
          var checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Units.IUnit>.Checks
          {
          };

          var descriptorMemory = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Units.IUnit>("UnitRef",
            this, owner => OpenAccessEnhancedGetunitRef((PhysConstrs)owner), (owner, value) => OpenAccessEnhancedSetunitRef((PhysConstrs)owner, value), checks, true, true);
          unitRefDescriptor = descriptorMemory;
        }
        return unitRefDescriptor;
      }
    }

    #endregion

    #endregion


    #region --- Framework independent Internal implementation ---

    #region --- Clone ---

    /// <summary>
    /// Element Clone mechanism
    /// See base class annotation for more detail on usage of this method.
    /// </summary>
    /// <param name="newOwner">Owner for the clone, can also be null. If the clone is created total owner is set afterwards.</param>
    /// <param name="copyProtocol">The copy protocol for optional clone parameters</param>
    /// <returns>Reference to the created clone</returns>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      // Delegates to the protected copy constructor. That constructor copies nothing itself and
      // passes source, new owner and copy protocol on to the ARObject base.
      return new PhysConstrs(this, newOwner, copyProtocol);
    }

    #endregion

    #region --- XML reading and writing ---

    /// <summary>
    /// To read the content of the PhysConstrs tag
    /// PhysConstrs.xsd, AR4.0.3, Start line 161681
    /// </summary>
    /// <param name="reader">XML reader (includes content to load)</param>
    /// <param name="header">Header, if element has IdentifierCore base class</param>
    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      // After the base content, each child is tested with IsStartElement on the current node in a
      // fixed order: LOWER-LIMIT, UPPER-LIMIT, SCALE-CONSTRS, MAX-GRADIENT, MAX-DIFF, MONOTONY,
      // UNIT-REF. The reader only advances past a matched element, so a child appearing out of
      // this order is not picked up here.
      base.ReadFromXml(reader, header);

      // Read conditional sub element '{m}LOWER-LIMIT{/m}'. Element 161687, file PhysConstrs.xsd
      if (reader.IsStartElement("LOWER-LIMIT", reader.NamespaceURI))
      {
        ((ARObject)LowerLimit.Value ?? (ARObject)LowerLimit.SetNew()).ReadFromXml(reader);
        // The line above reads into the existing Limit when there is one and calls SetNew only
        // when there is none, so repeated reads keep the same child object. This call then moves
        // the reader on.
        XmlReaderHelper.SkipOutToNext(reader);
      }
      else if (LowerLimit.Value != null)
      {
        // When there is no LOWER-LIMIT element, a limit left from earlier content is removed.
        // After reading, the object therefore mirrors the XML rather than merging it into old
        // state.
        LowerLimit.Clear();
      }
      // Read conditional sub element '{m}UPPER-LIMIT{/m}'. Element 161688, file PhysConstrs.xsd
      if (reader.IsStartElement("UPPER-LIMIT", reader.NamespaceURI))
      {
        ((ARObject)UpperLimit.Value ?? (ARObject)UpperLimit.SetNew()).ReadFromXml(reader);
        // Same handling as LOWER-LIMIT: the existing Limit is reused if present, then the reader
        // moves on.
        XmlReaderHelper.SkipOutToNext(reader);
      }
      else if (UpperLimit.Value != null)
      {
        // A missing UPPER-LIMIT removes any limit left from earlier content.
        UpperLimit.Clear();
      }
      // Read options element {m}SCALE-CONSTRS{/m}. Element 161689, file PhysConstrs.xsd
      ScaleConstrs.Clear();
      // The list was cleared just before this check, so entries never accumulate across reads, and
      // an absent SCALE-CONSTRS element leaves the list empty.
      if (reader.IsStartElement("SCALE-CONSTRS", reader.NamespaceURI))
      {
        // A self-closing SCALE-CONSTRS element without attributes has no children to read and is
        // only skipped.
        if (reader.IsEmptyElement && !reader.HasAttributes)
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
        else
        {
          // Read moves off the start tag, and MoveToContent skips whitespace and comments. The
          // loop therefore starts on the first child element or on the closing tag.
          reader.Read();
          reader.MoveToContent();
          // Each child element, whatever its name, becomes a new ScaleConstr that reads itself,
          // until the closing SCALE-CONSTRS tag is reached. For example, three child elements give
          // a list of three entries in document order.
          while (reader.NodeType != XmlNodeType.EndElement)
          {
            ((ARObject)ScaleConstrs.AddNew()).ReadFromXml(reader);
            XmlReaderHelper.SkipOutToNext(reader);
          }
          // Moves past the closing SCALE-CONSTRS tag so the next check starts on the following
          // sibling.
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
      // Read conditional primitive '{m}MAX-GRADIENT{/m}'. Element 161690, file PhysConstrs.xsd
      MaxGradient.Set(null);
      // MaxGradient was reset to null beforehand. It stays null when the element is missing, or
      // empty without attributes; otherwise its text is parsed by ReadCustomDouble.
      if (reader.IsStartElement("MAX-GRADIENT", reader.NamespaceURI))
      {
        if (!reader.IsEmptyElement || reader.HasAttributes)
        {
          MaxGradient.Set(XmlReaderHelper.ReadCustomDouble(reader));
        }
        else
        {
          // An empty element carries no number. It is skipped, and the null from the reset
          // remains.
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
      // Read conditional primitive '{m}MAX-DIFF{/m}'. Element 161691, file PhysConstrs.xsd
      MaxDiff.Set(null);
      // Same rule as MAX-GRADIENT: MaxDiff stays null unless an element with content or attributes
      // supplies a value.
      if (reader.IsStartElement("MAX-DIFF", reader.NamespaceURI))
      {
        if (!reader.IsEmptyElement || reader.HasAttributes)
        {
          MaxDiff.Set(XmlReaderHelper.ReadCustomDouble(reader));
        }
        else
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
      // Read conditional primitive '{m}MONOTONY{/m}' (with default value). Element 161692, file PhysConstrs.xsd
      Monotony.Set(default(MonotonyEnum));
      // Monotony is reset to the enum default first. Only the five exact spellings in the switch
      // below change it; any other text, such as a lower-case spelling, falls back to that
      // default.
      if (reader.IsStartElement("MONOTONY", reader.NamespaceURI))
      {
        if (!reader.IsEmptyElement || reader.HasAttributes)
        {
          // ReadElementContentAsString consumes the whole element including its end tag, so this
          // branch does not call SkipOutToNext.
          switch(reader.ReadElementContentAsString())
          {
            // Recognized values are stored through the ORM setter. The hyphens in the XML text
            // correspond to underscores in the enum names, for example NO-MONOTONY to NO_MONOTONY.
            case "DECREASING": OpenAccessEnhancedSetmonotony(this, MonotonyEnum.DECREASING); break;
            case "INCREASING": OpenAccessEnhancedSetmonotony(this, MonotonyEnum.INCREASING); break;
            case "NO-MONOTONY": OpenAccessEnhancedSetmonotony(this, MonotonyEnum.NO_MONOTONY); break;
            case "STRICTLY-DECREASING": OpenAccessEnhancedSetmonotony(this, MonotonyEnum.STRICTLY_DECREASING); break;
            case "STRICTLY-INCREASING": OpenAccessEnhancedSetmonotony(this, MonotonyEnum.STRICTLY_INCREASING); break;
            default: Monotony.Set(default(MonotonyEnum)); break;
          }
        }
        else
        {
          // An empty MONOTONY element without attributes is skipped and leaves the default from
          // the reset.
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
      // Read conditional primitive '{m}UNIT-REF{/m}'. Element 161693, file PhysConstrs.xsd
      UnitRef.Clear();
      // UnitRef was cleared first, so a missing UNIT-REF leaves no reference. When present, the
      // reference content is read together with its type and state strings, and all three are
      // stored by the Set call.
      if (reader.IsStartElement("UNIT-REF", reader.NamespaceURI))
      {
        string type, state;
        UnitRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out type, out state), type, state);
      }
    }

    /// <summary>
    /// To write the content of the PhysConstrs element in a XML file
    /// PhysConstrs.xsd, AR4.0.3, Start line 161681
    /// </summary>
    /// <param name="writer">XML writer the content is written to</param>
    public override void WriteToXml(XmlWriter writer)
    {
      // Base content is written first, then this object's children in the same order ReadFromXml
      // checks them, so each child written here is found again on a later read.
      base.WriteToXml(writer);

      // Write conditional subelement '{m}LOWER-LIMIT{/m}'. Element 161687, file PhysConstrs.xsd
      if (OpenAccessEnhancedGetlowerLimit(this) != null)
      {
        // Only a present limit is written. The Limit writes its own content between the start and
        // end tags written here.
        writer.WriteStartElement("LOWER-LIMIT");
        OpenAccessEnhancedGetlowerLimit(this).WriteToXml(writer);
        writer.WriteEndElement();
      }
      // Write conditional subelement '{m}UPPER-LIMIT{/m}'. Element 161688, file PhysConstrs.xsd
      if (OpenAccessEnhancedGetupperLimit(this) != null)
      {
        // Same as LOWER-LIMIT, for the upper limit.
        writer.WriteStartElement("UPPER-LIMIT");
        OpenAccessEnhancedGetupperLimit(this).WriteToXml(writer);
        writer.WriteEndElement();
      }
      // Write options element {m}SCALE-CONSTRS{/m}. Element 161689, file PhysConstrs.xsd
      if (ScaleConstrs.Count > 0)
      {
        // The wrapper is written only for a non-empty list. An empty list produces no
        // SCALE-CONSTRS element, and ReadFromXml reads that back as an empty list.
        writer.WriteStartElement("SCALE-CONSTRS");
        foreach (ScaleConstr entry in ScaleConstrs)
        {
          // Write subelement '{m}SCALE-CONSTR{/m}'. Element 161683, file PhysConstrs.xsd
          writer.WriteStartElement("SCALE-CONSTR");
          // Each entry is wrapped in its own SCALE-CONSTR element. ReadFromXml accepts children of
          // any name, so this name matters only to other consumers of the XML.
          entry.WriteToXml(writer);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
      // Write conditional primitive '{m}MAX-GRADIENT{/m}'. Element 161690, file PhysConstrs.xsd
      if (OpenAccessEnhancedGetmaxGradient(this) != default(double?))
      {
        // Written only when a value is set. The invariant number format always uses a dot as the
        // decimal separator, so 0.5 is written as 0.5 even under a culture that uses a comma.
        writer.WriteElementString("MAX-GRADIENT", MaxGradient.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
      }
      // Write conditional primitive '{m}MAX-DIFF{/m}'. Element 161691, file PhysConstrs.xsd
      if (OpenAccessEnhancedGetmaxDiff(this) != default(double?))
      {
        // Same rule and number format as MAX-GRADIENT.
        writer.WriteElementString("MAX-DIFF", MaxDiff.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
      }
      // Write primitive '{m}MONOTONY{/m}' with default value NO-MONOTONY . Element 161692, file PhysConstrs.xsd
      switch(OpenAccessEnhancedGetmonotony(this))
      {
        // Each of the five named values writes its element, NO_MONOTONY included. A value matching
        // none of these cases writes nothing, and a later ReadFromXml then falls back to the enum
        // default.
        case MonotonyEnum.DECREASING: writer.WriteElementString("MONOTONY", "DECREASING"); break;
        case MonotonyEnum.INCREASING: writer.WriteElementString("MONOTONY", "INCREASING"); break;
        case MonotonyEnum.NO_MONOTONY: writer.WriteElementString("MONOTONY", "NO-MONOTONY"); break;
        case MonotonyEnum.STRICTLY_DECREASING: writer.WriteElementString("MONOTONY", "STRICTLY-DECREASING"); break;
        case MonotonyEnum.STRICTLY_INCREASING: writer.WriteElementString("MONOTONY", "STRICTLY-INCREASING"); break;
      }
      // Write conditional primitive '{m}UNIT-REF{/m}'. Element 161693, file PhysConstrs.xsd
      if (OpenAccessEnhancedGetunitRef(this) != null)
      {
        // A reference is written only when its export path is non-empty. A reference without one
        // is left out of the output and so is not restored by a later read.
        if (!string.IsNullOrEmpty(OpenAccessEnhancedGetunitRef(this).ReferenceState.ExportInformation.Path))
        {
          XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetunitRef(this), "UNIT-REF");
        }
      }
    }

    #endregion



    #endregion

    #region --- ORM support methods, do not use explicitly! ---

    /// <summary>
    /// ORM getter for lowerLimit. When a state manager is attached and the field is not loaded yet,
    /// the state manager is asked for the value and is passed the current field contents. In every
    /// other case the field is returned as is.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static Limit OpenAccessEnhancedGetlowerLimit(PhysConstrs owner)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = ((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner).OpenAccessEnhancedStateManager;
      if (sm != null)
      {
        // This is local field number 0, offset by the inherited count; with 20 managed fields in
        // ARObject it would be absolute field 20. The same number is used by the setter, by
        // ReplaceField and ProvideField, and at index 0 of the static registration.
        int fnr = 0 + OpenAccessEnhancedInheritedFieldCount;
        if (!sm.IsLoaded(owner, fnr))
          return (Limit)sm.GetObjectField(owner, fnr, owner.lowerLimit);
        return owner.lowerLimit; // get -> faulting (iv)
      }
      return owner.lowerLimit; // get -> faulting (dm)
    }

    /// <summary>
    /// Without a state manager the field is assigned directly. With one, the state manager receives
    /// the field number, the old value and the new value instead of a direct write.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetlowerLimit(PhysConstrs owner, Limit value)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = ((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner).OpenAccessEnhancedStateManager;
      if (sm != null)
        sm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.lowerLimit, value);
      else
        owner.lowerLimit = value;
    }

    /// <summary>
    /// ORM getter for the embedded maxDiff. The state manager is consulted only when the flags are
    /// positive, a manager is attached and the field is not loaded. On every path, the value handed
    /// back has its state manager set to null and its struct flags set to 0.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble OpenAccessEnhancedGetmaxDiff(PhysConstrs owner)
    {
      if (((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner).OpenAccessEnhancedFlags > 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = ((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner).OpenAccessEnhancedStateManager;
        if (sm != null)
        {
          int fnr = 1 + OpenAccessEnhancedInheritedFieldCount;
          if (!sm.IsLoaded(owner, fnr))
          {
            torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble emb = (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble)sm.GetObjectField(owner, fnr, owner.maxDiff);
            emb.OpenAccessEnhancedReplaceStateManager(null);
            emb.OpenAccessEnhancedReplaceStructFlags(0);
            return emb;
          }
        }
      }
      // Fallback path: the field is read into a local, that value has its state manager and flags
      // cleared, and it is returned.
      torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble emb__unused = owner.maxDiff;
      emb__unused.OpenAccessEnhancedReplaceStateManager(null);
      emb__unused.OpenAccessEnhancedReplaceStructFlags(0);
      return emb__unused;
    }

    /// <summary>
    /// ORM setter for maxDiff. With non-zero flags and an attached state manager, the write goes to
    /// the state manager. Otherwise the field is assigned, bound to this object's state manager and
    /// flags, and initialized with its embedded slot base.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetmaxDiff(PhysConstrs owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble value)
    {
      if (((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner).OpenAccessEnhancedFlags != 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = ((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner).OpenAccessEnhancedStateManager;
        if (sm != null)
        {
          sm.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.maxDiff, value);
          return;
        }
      }
      owner.maxDiff = value;
      owner.maxDiff.OpenAccessEnhancedReplaceStateManager(owner.OpenAccessEnhancedStateManager);
      owner.maxDiff.OpenAccessEnhancedReplaceStructFlags(owner.OpenAccessEnhancedFlags);
      // The embedded value's slots start at the inherited count plus 7. With 20 inherited fields,
      // maxDiff's own parts would be fields 27 and 28, which matches cases 7 and 8 in ReplaceField
      // and ProvideField.
      owner.maxDiff.OpenAccessEnhancedInitEmbedded(OpenAccessEnhancedInheritedFieldCount + 7);
    }

    /// <summary>
    /// Same pattern as the maxDiff getter, for local field 2.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble OpenAccessEnhancedGetmaxGradient(PhysConstrs owner)
    {
      if (((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner).OpenAccessEnhancedFlags > 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = ((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner).OpenAccessEnhancedStateManager;
        if (sm != null)
        {
          int fnr = 2 + OpenAccessEnhancedInheritedFieldCount;
          if (!sm.IsLoaded(owner, fnr))
          {
            torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble emb = (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble)sm.GetObjectField(owner, fnr, owner.maxGradient);
            emb.OpenAccessEnhancedReplaceStateManager(null);
            emb.OpenAccessEnhancedReplaceStructFlags(0);
            return emb;
          }
        }
      }
      torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble emb__unused = owner.maxGradient;
      emb__unused.OpenAccessEnhancedReplaceStateManager(null);
      emb__unused.OpenAccessEnhancedReplaceStructFlags(0);
      return emb__unused;
    }

    /// <summary>
    /// Same pattern as the maxDiff setter, for local field 2.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetmaxGradient(PhysConstrs owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble value)
    {
      if (((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner).OpenAccessEnhancedFlags != 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = ((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner).OpenAccessEnhancedStateManager;
        if (sm != null)
        {
          sm.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.maxGradient, value);
          return;
        }
      }
      owner.maxGradient = value;
      owner.maxGradient.OpenAccessEnhancedReplaceStateManager(owner.OpenAccessEnhancedStateManager);
      owner.maxGradient.OpenAccessEnhancedReplaceStructFlags(owner.OpenAccessEnhancedFlags);
      // maxGradient's embedded slots start at the inherited count plus 9, that is fields 29 and 30
      // when 20 fields are inherited, matching cases 9 and 10 in the switches below.
      owner.maxGradient.OpenAccessEnhancedInitEmbedded(OpenAccessEnhancedInheritedFieldCount + 9);
    }

    /// <summary>
    /// Monotony passes through the state manager as an int. The current enum is cast to int on the
    /// way in, and the result is cast back to MonotonyEnum.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static MonotonyEnum OpenAccessEnhancedGetmonotony(PhysConstrs owner)
    {
      if (((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner).OpenAccessEnhancedFlags > 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = ((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner).OpenAccessEnhancedStateManager;
        if (sm != null)
        {
          int fnr = 3 + OpenAccessEnhancedInheritedFieldCount;
          if (!sm.IsLoaded(owner, fnr))
            return (MonotonyEnum)sm.GetField<int>(owner, fnr, (int)owner.monotony);
        }
      }
      return owner.monotony;
    }

    /// <summary>
    /// Setter counterpart: with flags and an attached state manager, the old and new enum values go
    /// to the state manager as ints; otherwise the field is assigned.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetmonotony(PhysConstrs owner, MonotonyEnum value)
    {
      if (((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner).OpenAccessEnhancedFlags != 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = ((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner).OpenAccessEnhancedStateManager;
        if (sm != null)
        {
          sm.SetField<int>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, (int)owner.monotony, (int)value);
          return;
        }
      }
      owner.monotony = value;
    }

    /// <summary>
    /// ORM getter for the scale constraint list, local field 4. The ScaleConstrs descriptor reads
    /// the list through this method.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static IList<ScaleConstr> OpenAccessEnhancedGetscaleConstrs(PhysConstrs owner)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = ((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner).OpenAccessEnhancedStateManager;
      if (sm != null)
      {
        int fnr = 4 + OpenAccessEnhancedInheritedFieldCount;
        if (!sm.IsLoaded(owner, fnr))
          return (IList<ScaleConstr>)sm.GetObjectField(owner, fnr, owner.scaleConstrs);
        return owner.scaleConstrs; // get -> faulting (iv)
      }
      return owner.scaleConstrs; // get -> faulting (dm)
    }

    /// <summary>
    /// Swaps in a whole list, through the state manager when one is attached and directly
    /// otherwise.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetscaleConstrs(PhysConstrs owner, IList<ScaleConstr> value)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = ((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner).OpenAccessEnhancedStateManager;
      if (sm != null)
        sm.SetObjectField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner.scaleConstrs, value);
      else
        owner.scaleConstrs = value;
    }

    /// <summary>
    /// ORM getter for the unit reference, local field 5. WriteToXml uses it to decide whether
    /// UNIT-REF is written.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetunitRef(PhysConstrs owner)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = ((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner).OpenAccessEnhancedStateManager;
      if (sm != null)
      {
        int fnr = 5 + OpenAccessEnhancedInheritedFieldCount;
        if (!sm.IsLoaded(owner, fnr))
          return (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)sm.GetObjectField(owner, fnr, owner.unitRef);
        return owner.unitRef; // get -> faulting (iv)
      }
      return owner.unitRef; // get -> faulting (dm)
    }

    /// <summary>
    /// Setter for the unit reference; it follows the same state-manager-or-field rule as the other
    /// object fields.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetunitRef(PhysConstrs owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = ((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner).OpenAccessEnhancedStateManager;
      if (sm != null)
        sm.SetObjectField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner.unitRef, value);
      else
        owner.unitRef = value;
    }

    /// <summary>
    /// ORM getter for upperLimit, local field 6. This is the last direct field; local numbers 7 to
    /// 10 belong to the embedded doubles.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static Limit OpenAccessEnhancedGetupperLimit(PhysConstrs owner)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = ((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner).OpenAccessEnhancedStateManager;
      if (sm != null)
      {
        int fnr = 6 + OpenAccessEnhancedInheritedFieldCount;
        if (!sm.IsLoaded(owner, fnr))
          return (Limit)sm.GetObjectField(owner, fnr, owner.upperLimit);
        return owner.upperLimit; // get -> faulting (iv)
      }
      return owner.upperLimit; // get -> faulting (dm)
    }

    /// <summary>
    /// Setter for upperLimit, local field 6.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetupperLimit(PhysConstrs owner, Limit value)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = ((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner).OpenAccessEnhancedStateManager;
      if (sm != null)
        sm.SetObjectField(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner.upperLimit, value);
      else
        owner.upperLimit = value;
    }

    /// <summary>
    /// Called with an absolute field number when the state manager pushes a value into this object.
    /// Subtracting the inherited count selects the local slot, and any result outside 0 to 10 goes
    /// to ARObject. For example, with 20 inherited fields, number 28 gives case 8 and is forwarded
    /// to maxDiff.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      switch (fieldNumber-OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          this.lowerLimit = (Limit)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          break;
        case 1:
        {
          PhysConstrs __tmp = (PhysConstrs)this;
          object __vtmp = this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          // A null replacement returns at once and leaves the current embedded value and its
          // bindings untouched.
          if (__vtmp == null)
            return;
          __tmp.maxDiff = (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble)__vtmp;
          // A newly arrived embedded value is bound to this object's state manager and flags and
          // given its slot base again, just as the setter does.
          maxDiff.OpenAccessEnhancedReplaceStateManager(this.OpenAccessEnhancedStateManager);
          maxDiff.OpenAccessEnhancedReplaceStructFlags(this.OpenAccessEnhancedFlags);
          maxDiff.OpenAccessEnhancedInitEmbedded(OpenAccessEnhancedInheritedFieldCount + 7);
          break;
        }
        case 2:
        {
          PhysConstrs __tmp = (PhysConstrs)this;
          object __vtmp = this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          if (__vtmp == null)
            return;
          // Same handling as case 1, for maxGradient with slot base plus 9.
          __tmp.maxGradient = (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble)__vtmp;
          maxGradient.OpenAccessEnhancedReplaceStateManager(this.OpenAccessEnhancedStateManager);
          maxGradient.OpenAccessEnhancedReplaceStructFlags(this.OpenAccessEnhancedFlags);
          maxGradient.OpenAccessEnhancedInitEmbedded(OpenAccessEnhancedInheritedFieldCount + 9);
          break;
        }
        case 3:
          // The state manager supplies monotony as an int, which is cast back to the enum.
          this.monotony = (MonotonyEnum)this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
          break;
        case 4:
          this.scaleConstrs = (IList<ScaleConstr>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          break;
        case 5:
          this.unitRef = (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          break;
        case 6:
          this.upperLimit = (Limit)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          break;
        // Slots 7 and 8 belong to maxDiff, which receives the unchanged absolute number.
        case 7:
        case 8:
          maxDiff.OpenAccessEnhancedReplaceField(fieldNumber);
          break;
        // Slots 9 and 10 belong to maxGradient, also with the absolute number.
        case 9:
        case 10:
          maxGradient.OpenAccessEnhancedReplaceField(fieldNumber);
          break;
        // Numbers below this class's range belong to ARObject's fields.
        default:
          base.OpenAccessEnhancedReplaceField(fieldNumber);
          break;
      }
    }

    /// <summary>
    /// Reverse of ReplaceField: hands the current value of the numbered field to the state manager.
    /// It uses the same slot layout, gives monotony as an int, and forwards slots 7 to 10 to the
    /// embedded doubles.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      switch (fieldNumber-OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.lowerLimit);
          break;
        case 1:
          this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.maxDiff);
          break;
        case 2:
          this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.maxGradient);
          break;
        case 3:
          this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this.monotony);
          break;
        case 4:
          this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.scaleConstrs);
          break;
        case 5:
          this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.unitRef);
          break;
        case 6:
          this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.upperLimit);
          break;
        case 7:
        case 8:
          maxDiff.OpenAccessEnhancedProvideField(fieldNumber);
          break;
        case 9:
        case 10:
          maxGradient.OpenAccessEnhancedProvideField(fieldNumber);
          break;
        default:
          base.OpenAccessEnhancedProvideField(fieldNumber);
          break;
      }
    }

    /// <summary>
    /// Runs once per type before first use. It records 11 slots, seven direct fields plus two for
    /// each embedded double, and takes ARObject's managed field count as the offset for all local
    /// numbers. It then registers the seven direct fields with the persistent class registry.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    static PhysConstrs()
    {
      OpenAccessEnhancedSlotCount=11;
      // Every accessor, both switches and both embedded slot bases add this offset to their local
      // numbers.
      OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] infos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[7];
      // Fields are looked up through reflection by their private names, so renaming a listed field
      // without changing its string here makes GetField return null. The array order matches the
      // local field numbers 0 to 6 used by the accessors and switches.
      infos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PhysConstrs).GetField("lowerLimit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "LowerLimit");
      infos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PhysConstrs).GetField("maxDiff", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, null);
      infos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PhysConstrs).GetField("maxGradient", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, null);
      infos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PhysConstrs).GetField("monotony", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Monotony");
      infos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PhysConstrs).GetField("scaleConstrs", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "ScaleConstrs");
      infos[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PhysConstrs).GetField("unitRef", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "UnitRef");
      infos[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(PhysConstrs).GetField("upperLimit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "UpperLimit");
      // Registers the type with ARObject as its persistent base and passes
      // OpenAccessEnhancedCreateInstance as the instance factory.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(PhysConstrs), null, infos, typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject), OpenAccessEnhancedCreateInstance);
    }

    /// <summary>
    /// Total managed fields up to this class: its 11 slots plus ARObject's. With 20 inherited
    /// fields that is 31, the same kind of offset this class takes from ARObject.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      return 11 + OpenAccessEnhancedInheritedFieldCount;
    }

    /// <summary>
    /// The base call runs first. The embedded doubles then get their slot bases reinitialized and
    /// receive the state manager this object holds after that call.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      base.OpenAccessEnhancedReplaceStateManager(stateManager);
      PhysConstrs __tmp = (PhysConstrs)this;
      __tmp.maxDiff.OpenAccessEnhancedInitEmbedded(7 + OpenAccessEnhancedInheritedFieldCount);
      __tmp.maxDiff.OpenAccessEnhancedReplaceStateManager(this.OpenAccessEnhancedStateManager);
      PhysConstrs __tmp1 = (PhysConstrs)this;
      __tmp1.maxGradient.OpenAccessEnhancedInitEmbedded(9 + OpenAccessEnhancedInheritedFieldCount);
      __tmp1.maxGradient.OpenAccessEnhancedReplaceStateManager(this.OpenAccessEnhancedStateManager);
    }

    /// <summary>
    /// After the base call, this object's flags are copied into both embedded doubles, so they
    /// carry the owner's current flags.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceFlags()
    {
      base.OpenAccessEnhancedReplaceFlags();
      maxDiff.OpenAccessEnhancedReplaceStructFlags(this.OpenAccessEnhancedFlags);
      maxGradient.OpenAccessEnhancedReplaceStructFlags(this.OpenAccessEnhancedFlags);
    }
    
    /// <summary>
    /// Factory given to the registry. It uses the parameterless constructor reserved for the ORM,
    /// which does nothing beyond the implicit base call.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      return new PhysConstrs();
    }

    /// <summary>
    /// ARObject's managed field count, set once in the static constructor and added to every local
    /// field number.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    /// <summary>
    /// Local slot count, assigned 11 in the static constructor.
    /// </summary>
    private static readonly int OpenAccessEnhancedSlotCount;
    #endregion

    #region --- Member variables ---


    /// <summary>
    /// The backing fields are read and written through the static ORM accessors and the replace and
    /// provide switches. Each Descriptor field caches the wrapper built on first property access.
    /// </summary>
    private Limit lowerLimit;
    private ICreateablePropertyDescriptor<ILimit> lowerLimitDescriptor;
    private Limit upperLimit;
    private ICreateablePropertyDescriptor<ILimit> upperLimitDescriptor;
    private ICreateableListDescriptor<IScaleConstr> scaleConstrsDescriptor;
    /// <summary>
    /// Embedded ORDouble with two managed slots numbered from the inherited count plus 9; maxDiff
    /// below uses plus 7.
    /// </summary>
    private torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble maxGradient;
    private IPrimitiveDescriptor<double?> maxGradientDescriptor;
    private torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble maxDiff;
    private IPrimitiveDescriptor<double?> maxDiffDescriptor;
    /// <summary>
    /// Stored as the enum here but exchanged with the state manager as an int.
    /// </summary>
    private MonotonyEnum monotony;
    private IPrimitiveDescriptor<MonotonyEnum> monotonyDescriptor;
    private torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference unitRef;
    private IORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Units.IUnit> unitRefDescriptor;
    /// <summary>
    /// Starts as an empty list, so a new object has a list to add to before any ORM load. The ORM
    /// setter and ReplaceField can replace it.
    /// </summary>
    private IList<ScaleConstr> scaleConstrs = new List<ScaleConstr>();

    #endregion
  }

  #endregion
}
