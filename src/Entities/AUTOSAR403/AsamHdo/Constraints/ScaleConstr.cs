/*
 * Holds a scale constraint as a persistent model element: a validity attribute, an optional short
 * label, and optional description, lower-limit and upper-limit children. Each member is reached
 * through a descriptor that is built on first use and cached per instance. A descriptor wraps
 * getter and setter lambdas over a private field, and a list of value checks. Reading from XML
 * resets or clears every member and then fills it in the fixed element order SHORT-LABEL, DESC,
 * LOWER-LIMIT, UPPER-LIMIT. Validity comes from the VALIDITY attribute, read either from an
 * XmlReader or from a dictionary. Writing emits the same elements in the same order and skips
 * absent members.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using Telerik.OpenAccess;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints
{
  [PersistentAttribute(), ContextIDAttribute(101, 700, 368)]
  public class ScaleConstr : ARObject, IScaleConstr
  {
    /// <summary>
    /// Parameterless constructor for the ORM to materialize instances. It is marked obsolete so
    /// that ordinary code calling it gets a compiler warning.
    /// </summary>
    [System.Obsolete("Only ORM purposes")]
    protected ScaleConstr()
      : base ()
    {
    }
    
    /// <summary>
    /// Creates a new element attached to the given owner, with every member unset.
    /// </summary>
    public ScaleConstr(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
      : base (owner)
    {
    }
    
    /// <summary>
    /// Copy constructor reached only through CreateElementForCopy. Its body assigns none of this
    /// class's fields; everything is passed to the base constructor together with the copy
    /// protocol.
    /// </summary>
    protected ScaleConstr(ScaleConstr source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
      : base (source, newOwner, copyProtocol)
    {
    }
    
    /// <summary>
    /// Written through the Validity descriptor's setter lambda and read directly by
    /// WriteAttributesToXml.
    /// </summary>
    private ScaleConstrValidityEnum validity;
    
    /// <summary>
    /// Stays null until the first Validity get, which builds and caches the descriptor.
    /// </summary>
    private IPrimitiveDescriptor<ScaleConstrValidityEnum> validityDescriptor;
    
    [UncheckedGetterAttribute()]
    public IPrimitiveDescriptor<ScaleConstrValidityEnum> Validity
    {
      get
      {
        if ((this.validityDescriptor == null))
        {
          PrimitiveDescriptor<ScaleConstrValidityEnum>.Checks checks = new PrimitiveDescriptor<ScaleConstrValidityEnum>.Checks();
          // The lambdas cast the owner back to ScaleConstr so the descriptor can reach the private
          // field. The check set is empty, so no validation is attached to this enum value.
          PrimitiveDescriptor<ScaleConstrValidityEnum> descriptor = new PrimitiveDescriptor<ScaleConstrValidityEnum>("Validity", this, (owner) => ((ScaleConstr)(owner)).validity, (owner, value) => ((ScaleConstr)(owner)).validity = value, checks, true, false);
          this.validityDescriptor = descriptor;
        }
        return this.validityDescriptor;
      }
    }
    

    /// <summary>
    /// The 128-character column size matches the length limit checked in the ShortLabel descriptor.
    /// </summary>
    [SQLTypeMappingAttribute(torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.SqlDataType.NVarChar,128)]
    private string shortLabel;
    
    private IPrimitiveDescriptor<string> shortLabelDescriptor;
    
    [UncheckedGetterAttribute()]
    public IPrimitiveDescriptor<string> ShortLabel
    {
      get
      {
        if ((this.shortLabelDescriptor == null))
        {
          PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
          // The pattern describes a label that starts with a letter, continues with letters and
          // digits, never has two underscores in a row and may end in one underscore. For example,
          // "Max_Rpm_" fits the pattern, but "Max__Rpm" and "1Max" do not.
          checks.AddCheckSet((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?)?"));
          // Uses the same 128 figure as the column mapping on the field.
          checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128));
          PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("ShortLabel", this, (owner) => ((ScaleConstr)(owner)).shortLabel, (owner, value) => ((ScaleConstr)(owner)).shortLabel = value, checks, true, false);
          this.shortLabelDescriptor = descriptor;
        }
        return this.shortLabelDescriptor;
      }
    }
    
    private torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageOverviewParagraph desc;
    
    private ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IMultiLanguageOverviewParagraph> descDescriptor;
    
    [UncheckedGetterAttribute()]
    public ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IMultiLanguageOverviewParagraph> Desc
    {
      get
      {
        if ((this.descDescriptor == null))
        {
          CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IMultiLanguageOverviewParagraph, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageOverviewParagraph>.Checks checks = new CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IMultiLanguageOverviewParagraph, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageOverviewParagraph>.Checks();
          // Besides the getter and setter, this descriptor takes a factory lambda that builds a
          // new paragraph owned by this ScaleConstr. ReadFromXml relies on that factory when it
          // calls SetNew and no paragraph exists yet.
          CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IMultiLanguageOverviewParagraph, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageOverviewParagraph> descriptor = new CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.IMultiLanguageOverviewParagraph, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageOverviewParagraph>("Desc", this, (owner) => ((ScaleConstr)(owner)).desc, (owner, value) => ((ScaleConstr)(owner)).desc = value, (owner) => new torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.MultiLanguageOverviewParagraph(((ScaleConstr)(owner))), checks, true, false);
          this.descDescriptor = descriptor;
        }
        return this.descDescriptor;
      }
    }
    

    /// <summary>
    /// The lower and upper bounds share the Limit type but have separate fields and descriptors.
    /// </summary>
    private Limit lowerLimit;
    
    private ICreateablePropertyDescriptor<ILimit> lowerLimitDescriptor;
    
    [UncheckedGetterAttribute()]
    public ICreateablePropertyDescriptor<ILimit> LowerLimit
    {
      get
      {
        if ((this.lowerLimitDescriptor == null))
        {
          CreateablePropertyDescriptor<ILimit, Limit>.Checks checks = new CreateablePropertyDescriptor<ILimit, Limit>.Checks();
          // The factory creates a Limit with this ScaleConstr as its owner. UpperLimit repeats the
          // same setup for its own field.
          CreateablePropertyDescriptor<ILimit, Limit> descriptor = new CreateablePropertyDescriptor<ILimit, Limit>("LowerLimit", this, (owner) => ((ScaleConstr)(owner)).lowerLimit, (owner, value) => ((ScaleConstr)(owner)).lowerLimit = value, (owner) => new Limit(((ScaleConstr)(owner))), checks, true, false);
          this.lowerLimitDescriptor = descriptor;
        }
        return this.lowerLimitDescriptor;
      }
    }
    
    private Limit upperLimit;
    
    private ICreateablePropertyDescriptor<ILimit> upperLimitDescriptor;
    
    [UncheckedGetterAttribute()]
    public ICreateablePropertyDescriptor<ILimit> UpperLimit
    {
      get
      {
        if ((this.upperLimitDescriptor == null))
        {
          CreateablePropertyDescriptor<ILimit, Limit>.Checks checks = new CreateablePropertyDescriptor<ILimit, Limit>.Checks();
          CreateablePropertyDescriptor<ILimit, Limit> descriptor = new CreateablePropertyDescriptor<ILimit, Limit>("UpperLimit", this, (owner) => ((ScaleConstr)(owner)).upperLimit, (owner, value) => ((ScaleConstr)(owner)).upperLimit = value, (owner) => new Limit(((ScaleConstr)(owner))), checks, true, false);
          this.upperLimitDescriptor = descriptor;
        }
        return this.upperLimitDescriptor;
      }
    }
    
    /// <summary>
    /// Called by the copy machinery to get a fresh instance under the new owner, built by the
    /// protected copy constructor.
    /// </summary>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new ScaleConstr(this, newOwner, copyProtocol);
    }
    
    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      // The base class reads its own content first, so the reader is expected to sit on this
      // class's first element afterwards.
      base.ReadFromXml(reader, header);
      // The label is cleared before reading, so a missing SHORT-LABEL element leaves it null
      // instead of keeping an old value.
      this.ShortLabel.Set(null);
      if (reader.IsStartElement("SHORT-LABEL", reader.NamespaceURI))
      {
        // Content is read only if the element has a body or carries attributes. For example, a
        // bare <SHORT-LABEL/> is skipped, and the label stays null.
        if (((reader.IsEmptyElement == false) 
                    || (reader.HasAttributes == true)))
        {
          this.ShortLabel.Set(reader.ReadElementContentAsString());
        }
        else
        {
          torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
        }
      }
      // This one variable is reused for the DESC, LOWER-LIMIT and UPPER-LIMIT children in turn.
      torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject childArObject;
      if (reader.IsStartElement("DESC", reader.NamespaceURI))
      {
        // An existing child is reused and filled in place. A new one is created through the
        // descriptor factory only when none is present.
        childArObject = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.Desc.Value));
        if ((childArObject == null))
        {
          childArObject = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.Desc.SetNew()));
        }
        childArObject.ReadFromXml(reader);
        // After the child reads its content, the helper moves the reader on before the next
        // element is tested.
        torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
      }
      else
      {
        // When the element is absent, an existing child is removed. A read therefore replaces this
        // object's state rather than merging into it.
        if ((this.Desc.Value != null))
        {
          this.Desc.Clear();
        }
      }
      // Same reuse-or-create and clear-if-absent steps as DESC, applied to the lower limit.
      if (reader.IsStartElement("LOWER-LIMIT", reader.NamespaceURI))
      {
        childArObject = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.LowerLimit.Value));
        if ((childArObject == null))
        {
          childArObject = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.LowerLimit.SetNew()));
        }
        childArObject.ReadFromXml(reader);
        torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
      }
      else
      {
        if ((this.LowerLimit.Value != null))
        {
          this.LowerLimit.Clear();
        }
      }
      // Same steps again for the upper limit, the last element this class reads.
      if (reader.IsStartElement("UPPER-LIMIT", reader.NamespaceURI))
      {
        childArObject = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.UpperLimit.Value));
        if ((childArObject == null))
        {
          childArObject = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.UpperLimit.SetNew()));
        }
        childArObject.ReadFromXml(reader);
        torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
      }
      else
      {
        if ((this.UpperLimit.Value != null))
        {
          this.UpperLimit.Clear();
        }
      }
    }
    
    public override void ReadXmlAttributes(XmlReader reader)
    {
      base.ReadXmlAttributes(reader);
      // Validity is reset to the enum default before the attribute is checked. A missing
      // attribute, or a value matching none of the four strings, therefore leaves the default in
      // place. For example, "valid" in lower case falls through, because the == comparisons are
      // case-sensitive.
      this.Validity.Set(default(ScaleConstrValidityEnum));
      // On success, MoveToAttribute leaves the reader positioned on the attribute node, which is
      // where reader.Value is read from.
      if (reader.MoveToAttribute("VALIDITY"))
      {
        string enumerationValue;
        enumerationValue = reader.Value;
        if ((enumerationValue == "NOT-AVAILABLE"))
        {
          this.Validity.Set(ScaleConstrValidityEnum.NotAvailable);
        }
        else if ((enumerationValue == "NOT-DEFINED"))
        {
          this.Validity.Set(ScaleConstrValidityEnum.NotDefined);
        }
        else if ((enumerationValue == "NOT-VALID"))
        {
          this.Validity.Set(ScaleConstrValidityEnum.NotValid);
        }
        else if ((enumerationValue == "VALID"))
        {
          this.Validity.Set(ScaleConstrValidityEnum.Valid);
        }
      }
    }
    
    protected override void ReadXmlAttributes(Dictionary<string, string> attributes)
    {
      base.ReadXmlAttributes(attributes);
      // Dictionary-based counterpart of the reader overload above, with the same default reset and
      // the same four string mappings.
      this.Validity.Set(default(ScaleConstrValidityEnum));
      string value;
      // Whether the key "VALIDITY" matches without regard to case depends on the comparer of the
      // dictionary passed in.
      if (attributes.TryGetValue("VALIDITY", out value))
      {
        string enumerationValue;
        enumerationValue = value;
        if ((enumerationValue == "NOT-AVAILABLE"))
        {
          this.Validity.Set(ScaleConstrValidityEnum.NotAvailable);
        }
        else if ((enumerationValue == "NOT-DEFINED"))
        {
          this.Validity.Set(ScaleConstrValidityEnum.NotDefined);
        }
        else if ((enumerationValue == "NOT-VALID"))
        {
          this.Validity.Set(ScaleConstrValidityEnum.NotValid);
        }
        else if ((enumerationValue == "VALID"))
        {
          this.Validity.Set(ScaleConstrValidityEnum.Valid);
        }
      }
    }
    
    public override void WriteToXml(XmlWriter writer)
    {
      base.WriteToXml(writer);
      // A null or empty label is omitted. Since reading starts from null, an empty label comes
      // back as null after a round trip.
      if ((string.IsNullOrEmpty(this.shortLabel) == false))
      {
        writer.WriteElementString("SHORT-LABEL", this.shortLabel);
      }
      if ((this.desc != null))
      {
        // The wrapper element is written here, and the child writes only its own content inside
        // it. LOWER-LIMIT and UPPER-LIMIT follow the same pattern, in the order ReadFromXml
        // expects.
        writer.WriteStartElement("DESC");
        ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.desc)).WriteToXml(writer);
        writer.WriteEndElement();
      }
      if ((this.lowerLimit != null))
      {
        writer.WriteStartElement("LOWER-LIMIT");
        ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.lowerLimit)).WriteToXml(writer);
        writer.WriteEndElement();
      }
      if ((this.upperLimit != null))
      {
        writer.WriteStartElement("UPPER-LIMIT");
        ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.upperLimit)).WriteToXml(writer);
        writer.WriteEndElement();
      }
    }
    
    protected override void WriteAttributesToXml(XmlWriter writer)
    {
      base.WriteAttributesToXml(writer);
      // The switch reads the field directly rather than through the descriptor. Any value other
      // than the four listed reaches the default branch and writes no VALIDITY attribute.
      switch (this.validity)
      {
        case (ScaleConstrValidityEnum.NotAvailable):
          writer.WriteAttributeString("VALIDITY", "NOT-AVAILABLE");
          break;
        case (ScaleConstrValidityEnum.NotDefined):
          writer.WriteAttributeString("VALIDITY", "NOT-DEFINED");
          break;
        case (ScaleConstrValidityEnum.NotValid):
          writer.WriteAttributeString("VALIDITY", "NOT-VALID");
          break;
        case (ScaleConstrValidityEnum.Valid):
          writer.WriteAttributeString("VALIDITY", "VALID");
          break;
        default:
          break;
      }
    }
  }
}
