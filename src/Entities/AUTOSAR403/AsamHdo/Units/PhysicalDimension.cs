/*
 * Stores the seven optional exponents of a physical dimension (length, mass, time, current,
 * temperature, molar amount and luminous intensity) as persistent ORDouble fields. Each field is
 * exposed through a descriptor that is built on first access and reads and writes the field
 * through lambdas. ReadFromXml lets the base class read first, then reads the exponent elements
 * one at a time in a fixed order. WriteToXml writes them in that same order and leaves out
 * exponents that are null.
 */
using System;
using System.Globalization;
using System.Xml;

using Telerik.OpenAccess;

using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;


namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Units {
  [Persistent]
  [ContextID(101, 700, 142)]
  public class PhysicalDimension: ARElement, IPhysicalDimension {
    #region Fields
    /// <summary>
    /// Each exponent has a value field and a descriptor field; the descriptor field stays null
    /// until its property getter first runs.
    /// </summary>
    private ORDouble lengthExp;
    private IPrimitiveDescriptor<double?> lengthExpDescriptor;
    private ORDouble massExp;
    private IPrimitiveDescriptor<double?> massExpDescriptor;
    private ORDouble timeExp;
    private IPrimitiveDescriptor<double?> timeExpDescriptor;
    private ORDouble currentExp;
    private IPrimitiveDescriptor<double?> currentExpDescriptor;
    private ORDouble temperatureExp;
    private IPrimitiveDescriptor<double?> temperatureExpDescriptor;
    private ORDouble molarAmountExp;
    private IPrimitiveDescriptor<double?> molarAmountExpDescriptor;
    private ORDouble luminousIntensityExp;
    private IPrimitiveDescriptor<double?> luminousIntensityExpDescriptor;
    #endregion

    #region Construction/Destruction
    /// <summary>
    /// Leaves every field at its default; the descriptors are still created lazily when first
    /// requested.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected PhysicalDimension() { }

    /// <summary>
    /// Derives a name from the owner and DefaultName through ElementNameHelper, then passes it to
    /// the (name, owner) constructor.
    /// </summary>
    public PhysicalDimension(BaseElement owner) :
      this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner) { }

    private static string DefaultName {
      get { return "PhysicalDimension"; }
    }

    public PhysicalDimension(string name, BaseElement owner) :
      base(name, owner) { }

    /// <summary>
    /// CreateElementForCopy calls this constructor; its body is empty, so any copying of the
    /// exponent values rests with the base constructor.
    /// </summary>
    protected PhysicalDimension(PhysicalDimension source, IBaseElement newOwner, ICopyProtocol copyProtocol) :
      base(source, newOwner, copyProtocol) { }
    #endregion

    #region Public API
    /// <summary>
    /// Exponent of the physical dimension with the reference to <SEND-PYSICAL-DIMENSION> .
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<double?> LengthExp {
      get {
        // Builds the descriptor on first access. Its getter and setter lambdas cast the owner back
        // to PhysicalDimension and read or write lengthExp directly. As a result, setting the
        // value through the descriptor changes the persisted field. The checks object is a fresh,
        // default one.
        if (lengthExpDescriptor == null) {
        PrimitiveDescriptor<double?>.Checks checks = new PrimitiveDescriptor<double?>.Checks();
        lengthExpDescriptor = new PrimitiveDescriptor<double?>("LengthExp", this, owner => ((PhysicalDimension)owner).lengthExp, (owner, value) => ((PhysicalDimension)owner).lengthExp = value, checks, true, false);
        }

        return lengthExpDescriptor;
      }
    }

    /// <summary>
    /// Exponent of the physical dimension with the reference to <SEND-PYSICAL-DIMENSION> .
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<double?> MassExp {
      get {
        // This uses the same lazy pattern as LengthExp, bound to massExp.
        if (massExpDescriptor == null) {
        PrimitiveDescriptor<double?>.Checks checks = new PrimitiveDescriptor<double?>.Checks();
        massExpDescriptor = new PrimitiveDescriptor<double?>("MassExp", this, owner => ((PhysicalDimension)owner).massExp, (owner, value) => ((PhysicalDimension)owner).massExp = value, checks, true, false);
        }

        return massExpDescriptor;
      }
    }

    /// <summary>
    /// Exponent of the physical dimension with the reference to <SEND-PYSICAL-DIMENSION> .
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<double?> TimeExp {
      get {
        // This uses the same lazy pattern, bound to timeExp.
        if (timeExpDescriptor == null) {
        PrimitiveDescriptor<double?>.Checks checks = new PrimitiveDescriptor<double?>.Checks();
        timeExpDescriptor = new PrimitiveDescriptor<double?>("TimeExp", this, owner => ((PhysicalDimension)owner).timeExp, (owner, value) => ((PhysicalDimension)owner).timeExp = value, checks, true, false);
        }

        return timeExpDescriptor;
      }
    }

    /// <summary>
    /// Exponent of the physical dimension with the reference to <SEND-PYSICAL-DIMENSION> .
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<double?> CurrentExp {
      get {
        // This uses the same lazy pattern, bound to currentExp.
        if (currentExpDescriptor == null) {
        PrimitiveDescriptor<double?>.Checks checks = new PrimitiveDescriptor<double?>.Checks();
        currentExpDescriptor = new PrimitiveDescriptor<double?>("CurrentExp", this, owner => ((PhysicalDimension)owner).currentExp, (owner, value) => ((PhysicalDimension)owner).currentExp = value, checks, true, false);
        }

        return currentExpDescriptor;
      }
    }

    /// <summary>
    /// Exponent of the physical dimension with the reference to <SEND-PYSICAL-DIMENSION> .
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<double?> TemperatureExp {
      get {
        // This uses the same lazy pattern, bound to temperatureExp.
        if (temperatureExpDescriptor == null) {
        PrimitiveDescriptor<double?>.Checks checks = new PrimitiveDescriptor<double?>.Checks();
        temperatureExpDescriptor = new PrimitiveDescriptor<double?>("TemperatureExp", this, owner => ((PhysicalDimension)owner).temperatureExp, (owner, value) => ((PhysicalDimension)owner).temperatureExp = value, checks, true, false);
        }

        return temperatureExpDescriptor;
      }
    }

    /// <summary>
    /// Exponent of the physical dimension with the reference to <SEND-PYSICAL-DIMENSION> .
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<double?> MolarAmountExp {
      get {
        // This uses the same lazy pattern, bound to molarAmountExp.
        if (molarAmountExpDescriptor == null) {
        PrimitiveDescriptor<double?>.Checks checks = new PrimitiveDescriptor<double?>.Checks();
        molarAmountExpDescriptor = new PrimitiveDescriptor<double?>("MolarAmountExp", this, owner => ((PhysicalDimension)owner).molarAmountExp, (owner, value) => ((PhysicalDimension)owner).molarAmountExp = value, checks, true, false);
        }

        return molarAmountExpDescriptor;
      }
    }

    /// <summary>
    /// Exponent of the physical dimension with the reference to <SEND-PYSICAL-DIMENSION> .
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<double?> LuminousIntensityExp {
      get {
        // This uses the same lazy pattern, bound to luminousIntensityExp.
        if (luminousIntensityExpDescriptor == null) {
        PrimitiveDescriptor<double?>.Checks checks = new PrimitiveDescriptor<double?>.Checks();
        luminousIntensityExpDescriptor = new PrimitiveDescriptor<double?>("LuminousIntensityExp", this, owner => ((PhysicalDimension)owner).luminousIntensityExp, (owner, value) => ((PhysicalDimension)owner).luminousIntensityExp = value, checks, true, false);
        }

        return luminousIntensityExpDescriptor;
      }
    }

    // Overrides of BaseElement:
    // ------------------------- 
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) {
      // Goes through the protected copy constructor, so the new element gets newOwner and the copy
      // protocol.
      return new PhysicalDimension(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header) {
      // The base content is read first. Each ReadExp call only accepts the element at the reader's
      // current position, so an exponent that appears out of this order is not matched and stays
      // null.
      base.ReadFromXml(reader, header);
      ReadExp(reader, "LENGTH-EXP", LengthExp);
      ReadExp(reader, "MASS-EXP", MassExp);
      ReadExp(reader, "TIME-EXP", TimeExp);
      ReadExp(reader, "CURRENT-EXP", CurrentExp);
      ReadExp(reader, "TEMPERATURE-EXP", TemperatureExp);
      ReadExp(reader, "MOLAR-AMOUNT-EXP", MolarAmountExp);
      ReadExp(reader, "LUMINOUS-INTENSITY-EXP", LuminousIntensityExp);
    }

    public override void WriteToXml(XmlWriter writer) {
      // Uses the same element order that ReadFromXml expects, so written output can be read back.
      // Unset exponents produce no element.
      base.WriteToXml(writer);
      WriteExp(writer, "LENGTH-EXP", lengthExp, LengthExp);
      WriteExp(writer, "MASS-EXP", massExp, MassExp);
      WriteExp(writer, "TIME-EXP", timeExp, TimeExp);
      WriteExp(writer, "CURRENT-EXP", currentExp, CurrentExp);
      WriteExp(writer, "TEMPERATURE-EXP", temperatureExp, TemperatureExp);
      WriteExp(writer, "MOLAR-AMOUNT-EXP", molarAmountExp, MolarAmountExp);
      WriteExp(writer, "LUMINOUS-INTENSITY-EXP", luminousIntensityExp, LuminousIntensityExp);
    }
    #endregion

    #region Helpers
    private static void ReadExp(XmlReader reader, string elementName, IPrimitiveDescriptor<double?> descriptor) {
      // Resets the value first, so a missing or empty element leaves the exponent null and no
      // earlier value is kept.
      descriptor.Set((double?)null);
      // Matches the element name against the namespace URI of the reader's current node. If there
      // is no match, nothing is consumed and the next ReadExp call sees the same node.
      if (reader.IsStartElement(elementName, reader.NamespaceURI)) {
        // Takes a value when the element has content or attributes. For example, an empty,
        // attribute-free MASS-EXP element is only skipped, and MassExp stays null.
        if (!reader.IsEmptyElement || reader.HasAttributes) {
          descriptor.Set(XmlReaderHelper.ReadCustomDouble(reader));
        } else {
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
    }

    private static void WriteExp(XmlWriter writer, string elementName, ORDouble field, IPrimitiveDescriptor<double?> descriptor) {
      // Compares against an ORDouble built from a null double?, so only exponents that hold a
      // value are written, and descriptor.Value.Value can unwrap the nullable. Invariant
      // formatting keeps '.' as the decimal separator, so -2.5 is written as "-2.5" under any
      // culture.
      if (field != (ORDouble)(double?)null) {
        writer.WriteElementString(elementName, descriptor.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
      }
    }
    #endregion
  }
}
