/*
 * Models a persistable element that holds two optional numerical value variation points, the first
 * and second value of a pair. Each value is reached through a property descriptor that is built on
 * first use and then cached. Copying goes through CreateElementForCopy and the protected copy
 * constructor. XML reading and writing both handle the base content first, then FIRST-VALUE, then
 * SECOND-VALUE, so a written element can be read back in the same order.
 */
using System;

using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
  /// <summary>Table column value pairs.</summary>
  [ContextID(101, 700, 208)]
  [Telerik.OpenAccess.Persistent]
  public class TextTableValuePair : ARObject, ITextTableValuePair
  {
    #region Constructor

    /// <summary>
    /// Parameterless constructor kept for the persistence layer; it sets no owner.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected TextTableValuePair ()
    {
    }

    /// <summary>
    /// Normal constructor; the owner is handed to the base class.
    /// </summary>
    public TextTableValuePair (BaseElement owner)
      : base (owner)
    {
    }

    #endregion

    #region Constructor for copying

    /// <summary>
    /// Called by Copy. 
    /// Prepare the 'this' object to be a copy of <paramref name="source"/>.
    /// </summary>
    /// <remarks>Copy constructor.</remarks>
    protected TextTableValuePair (TextTableValuePair source,
      IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base (source, newOwner, copyProtocol)
    {
    }

    #endregion

    #region Properties.

    [UncheckedGetter]
    public ICreateablePropertyDescriptor<INumericalValueVariationPoint>
      FirstValue
    {
      // The descriptor is created lazily and cached in firstValueDescriptor, so every call after
      // the first returns the same instance. Its getter and setter lambdas cast the owner to
      // TextTableValuePair and touch the firstValue field directly. Its factory builds a new
      // NumericalValueVariationPoint owned by that same element.
      get
      {
        if (firstValueDescriptor == null)
        {
          firstValueDescriptor =
            new CreateablePropertyDescriptor<INumericalValueVariationPoint,
              NumericalValueVariationPoint> ("FirstValue", this,
                owner => ((TextTableValuePair) owner).firstValue,
                (owner, value) => ((TextTableValuePair) owner).firstValue =
                  value,
                owner => new NumericalValueVariationPoint
                  ((BaseElement) owner),
                new CreateablePropertyDescriptor<
                  INumericalValueVariationPoint,
                    NumericalValueVariationPoint>.Checks ());
        }

        return firstValueDescriptor;
      }
    }

    [UncheckedGetter]
    public ICreateablePropertyDescriptor<INumericalValueVariationPoint>
      SecondValue
    {
      // Same lazy pattern as FirstValue, but bound to the secondValue field.
      get
      {
        if (secondValueDescriptor == null)
        {
          secondValueDescriptor =
            new CreateablePropertyDescriptor<INumericalValueVariationPoint,
              NumericalValueVariationPoint> ("SecondValue", this,
                owner => ((TextTableValuePair) owner).secondValue,
                (owner, value) => ((TextTableValuePair) owner).secondValue =
                  value,
                owner => new NumericalValueVariationPoint
                  ((BaseElement) owner),
                new CreateablePropertyDescriptor<
                  INumericalValueVariationPoint,
                    NumericalValueVariationPoint>.Checks ());
        }

        return secondValueDescriptor;
      }
    }

    #endregion

    #region Copying support

    /// <summary>Create new element</summary>
    /// <param name="newOwner">New owner</param>
    /// <param name="copyProtocol">Copy protocol</param>
    /// <returns>new element with params</returns>
    public override BaseElement CreateElementForCopy (
      IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      // Delegates to the protected copy constructor, which forwards source, new owner and copy
      // protocol to the base class.
      return new TextTableValuePair (this, newOwner, copyProtocol);
    }

    #endregion

    #region XML I/O

    public override void ReadFromXml (System.Xml.XmlReader reader,
      IdentifiableHeader header)
    {
      // The base content is read first, because the reader moves forward only and the child
      // elements follow it.
      base.ReadFromXml (reader, header);

      if (reader.IsStartElement ("FIRST-VALUE", reader.NamespaceURI))
      {
        // An existing value object is reused and filled in place; SetNew is called only when the
        // value is still null.
        var readObject = (ARObject) (FirstValue.Value ?? FirstValue.SetNew ());
        readObject.ReadFromXml (reader);
        // This runs before the SECOND-VALUE check, which tests whatever element the reader is
        // positioned on at that moment.
        XmlReaderHelper.SkipOutToNext (reader);
      }
      else if (FirstValue.Value != null)
      {
        // If the element is missing, an existing value is cleared, so the object matches the
        // document rather than keeping old data.
        FirstValue.Clear ();
      }

      if (reader.IsStartElement ("SECOND-VALUE", reader.NamespaceURI))
      {
        var readObject = (ARObject) (SecondValue.Value ?? SecondValue.SetNew ());
        readObject.ReadFromXml (reader);
        XmlReaderHelper.SkipOutToNext (reader);
      }
      else if (SecondValue.Value != null)
      {
        SecondValue.Clear ();
      }
    }

    public override void WriteToXml (System.Xml.XmlWriter writer)
    {
      // The write order mirrors ReadFromXml, and it has to, because the reader expects FIRST-VALUE
      // before SECOND-VALUE.
      base.WriteToXml (writer);

      // The field is read directly, so writing never builds the descriptor. A null value writes
      // nothing, which the reader turns back into a cleared value.
      if (firstValue != null)
      {
        writer.WriteStartElement ("FIRST-VALUE");
        firstValue.WriteToXml (writer);
        writer.WriteEndElement ();
      }

      if (secondValue != null)
      {
        writer.WriteStartElement ("SECOND-VALUE");
        secondValue.WriteToXml (writer);
        writer.WriteEndElement ();
      }
    }

    #endregion

    /// <summary>
    /// Backing fields reached through the descriptor lambdas; the descriptor fields stay null until
    /// the matching property is first read.
    /// </summary>
    private NumericalValueVariationPoint firstValue;
    private ICreateablePropertyDescriptor<INumericalValueVariationPoint>
      firstValueDescriptor;
    private NumericalValueVariationPoint secondValue;
    private ICreateablePropertyDescriptor<INumericalValueVariationPoint>
      secondValueDescriptor;
  }
}
