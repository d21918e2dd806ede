/*
 * Defines the WaitPoint entity, an Identifiable with an optional timeout and a trigger reference,
 * exposing both through property descriptors built lazily on the OpenAccess accessors. The
 * descriptors convert between double? and the stored ORDouble, and pass the trigger reference as
 * an ObjectReference. Constructors cover ORM loading, a default-named new element, an explicit
 * name and copying, the last one used by CreateElementForCopy. Obsolete XML read and write methods
 * extend the base serialization with a TIMEOUT element followed by a TRIGGER-REF element.
 */
#region Using directives

using System;
using System.Xml;
using System.Globalization;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;

using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;

#endregion

#pragma warning disable 1591

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
  #region --- Entity class ---
  /// <summary>
  ///  <para>
  ///  Waitpoint for mode swicthing communition.
  ///  </para>
  ///
  ///  <para>
  ///  Tags: atp.Status=draft
  ///  </para>
  ///
  ///  <para>
  ///  Variation Points: Product Variation Points: WaitPoint.
  ///  </para>
  /// </summary>
  [ContextID(101, 700, 296)]
  [Persistent]
  public partial class WaitPoint : Identifiable, IWaitPoint, GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, ISdxRef, IReferrableRef, CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, IValueRef
  {
    #region Private fields

    /// <summary>
    /// Created on first access of Timeout and reused afterwards.
    /// </summary>
    private IPrimitiveDescriptor<double?> timeoutDescriptor;

    /// <summary>
    /// Created on first access of TriggerRef and reused afterwards.
    /// </summary>
    private IORPropertyDescriptor<WaitPointSubtypes.ITriggerRef> triggerRefDescriptor;

    #endregion

    #region Protected constructor (required by OR Mapper)

    /// <summary>
    /// Protected constructor
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected WaitPoint()
    {
    }

    #endregion

    #region Public constructors

    /// <summary>
    /// Constructor WaitPoint
    /// </summary>
    public WaitPoint(BaseElement owner)
      : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
    {
    }

    /// <summary>
    /// Base name handed to ElementNameHelper by the owner-only constructor to derive the new
    /// element's name.
    /// </summary>
    private static string DefaultName
    {
      get
      {
        const string defaultName = "WaitPoint";
        return defaultName;
      }
    }

    /// <summary>
    /// Constructor WaitPoint
    /// </summary>
    public WaitPoint(string name, BaseElement owner)
      : base(name, owner)
    {
    }

    /// <summary>
    /// Copy constructor
    /// </summary>
    protected WaitPoint(WaitPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    #endregion

    #region Public properties

    /// <summary>
    ///  <para>
    ///  Defines the Timeout.
    ///  </para>
    ///
    ///  
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<double?> Timeout
    {
      get
      {
        // Built once; its delegates cast the owner back to WaitPoint and go through the static
        // accessors, so state-manager tracking applies to every get and set.
        if (timeoutDescriptor == null)
        {
          PrimitiveDescriptor<double?>.Checks propChecks = new PrimitiveDescriptor<double?>.Checks();
          // The getter casts the stored ORDouble to double?, the setter casts the incoming double?
          // back to ORDouble.
          timeoutDescriptor = new PrimitiveDescriptor<double?>("Timeout", this, delegate (BaseElement owner) { return (double?) OpenAccessEnhancedGettimeout((WaitPoint) owner); }, delegate (BaseElement owner, double? value) { OpenAccessEnhancedSettimeout((WaitPoint) owner, (ORDouble) value); }, propChecks, true, true);
        }
        return timeoutDescriptor;
      }
    }

    /// <summary>
    ///  <para>
    ///  Defines the TriggerRef.
    ///  </para>
    ///
    ///  
    /// </summary>
    [UncheckedGetter]
    public IORPropertyDescriptor<WaitPointSubtypes.ITriggerRef> TriggerRef
    {
      get
      {
        if (triggerRefDescriptor == null)
        {
          ORPropertyDescriptor<WaitPointSubtypes.ITriggerRef>.Checks propChecks = new ORPropertyDescriptor<WaitPointSubtypes.ITriggerRef>.Checks();
          // The setter takes a raw ObjectReference rather than the typed reference interface.
          triggerRefDescriptor = new ORPropertyDescriptor<WaitPointSubtypes.ITriggerRef>("TriggerRef", this, delegate (BaseElement owner) { return OpenAccessEnhancedGettriggerRef((WaitPoint) owner); }, delegate (BaseElement owner, ObjectReference value) { OpenAccessEnhancedSettriggerRef((WaitPoint) owner, value); }, propChecks, true, true);
        }
        return triggerRefDescriptor;
      }
    }

    #endregion

    #region BaseElement members

    /// <summary>
    /// Implements <see cref="BaseElement.CreateElementForCopy"/> for copy purposes.<p></p>
    /// For internal use only.
    /// </summary>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      // Delegates to the copy constructor, which passes source, new owner and copy protocol to the
      // base.
      return new WaitPoint(this, newOwner, copyProtocol);
    }

    #endregion

    #region Obsolete code used for backward compatibilty with an old model manager which is no longer shipped (29-Jul-2015)

    /// <summary>
    /// Obsolete
    /// </summary>
    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      base.ReadFromXml(reader, header);

      // Reset first so a missing TIMEOUT element leaves the value null instead of keeping an
      // earlier one.
      Timeout.Set(null);
      if (reader.IsStartElement("TIMEOUT", reader.NamespaceURI))
      {
        // An empty element with no attributes is skipped, so the timeout stays null.
        if (reader.IsEmptyElement && !reader.HasAttributes)
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
        else
        {
          Timeout.Set(XmlReaderHelper.ReadCustomDouble(reader));
        }
      }

      ((IPropertyDescriptor<WaitPointSubtypes.ITriggerRef>) TriggerRef).Clear();
      // Checked only after TIMEOUT, so the reader expects TRIGGER-REF to follow it; the reference
      // is cleared beforehand in the same way.
      if (reader.IsStartElement("TRIGGER-REF", reader.NamespaceURI))
      {
        string destinationPackage;
        string elementShortName;
        // Target package and short name read with the reference are passed to Set together with
        // it.
        TriggerRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out destinationPackage, out elementShortName), destinationPackage, elementShortName);
      }
    }

    /// <summary>
    /// Obsolete
    /// </summary>
    public override void WriteToXml(XmlWriter writer)
    {
      base.WriteToXml(writer);

      // Compared against the ORDouble form of null, so only a timeout that has been set is
      // written.
      if (OpenAccessEnhancedGettimeout(this) != (ORDouble) default(double?))
      {
        // Invariant formatting writes e.g. 0.5 as "0.5" whatever the current culture.
        writer.WriteElementString("TIMEOUT", Timeout.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
      }

      if (OpenAccessEnhancedGettriggerRef(this) != null)
      {
        // A non-null reference is still omitted when its export path is null or empty.
        if (!String.IsNullOrEmpty(OpenAccessEnhancedGettriggerRef(this).ReferenceState.ExportInformation.Path))
        {
          XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGettriggerRef(this), "TRIGGER-REF");
        }
      }
    }

    #endregion
  }

  #endregion
}

#pragma warning restore 1591
