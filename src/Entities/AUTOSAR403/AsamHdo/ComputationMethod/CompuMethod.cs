using System;
using System.Linq;
using System.Xml;
using DSX = torneTec.ZalmeRa.Entities.EntityFoundation;
using TLK = Telerik.OpenAccess;
using torneTec.ZalmeRa.Entities.SoftwareSystemHelper.CompuMethods;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod
{
  /// <summary>
  /// No information given in the AUTOSAR file.<br></br>
  /// There is no technical explanation for this element.
  /// </summary>
  [DSX.FoundationAttributes.ContextID(101, 700, 359)]
#pragma warning disable 1591
  [TLK.PersistentAttribute]
#pragma warning restore 1591
  public class CompuMethod :
    GenericStructure.GeneralTemplateClasses.ARElement,
    ICompuMethod
  {
    [DSX.FoundationAttributes.TransientField]
    private ConversionBase compuInternalToPhysProxy;
    [DSX.FoundationAttributes.TransientField]
    private ConversionBase compuPhysToInternalProxy;

    private string displayFormat;
    private DSX.EntityDescriptors.IPrimitiveDescriptor< string > displayFormatDescriptor;
    private DSX.Core.ObjectReference unitRef;
    private DSX.EntityDescriptors.IORPropertyDescriptor< torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Units.IUnit > unitRefDescriptor;
    private Compu compuInternalToPhys;
    private DSX.EntityDescriptors.ICreateablePropertyDescriptor< ICompu > compuInternalToPhysDescriptor;
    private Compu compuPhysToInternal;
    private DSX.EntityDescriptors.ICreateablePropertyDescriptor< ICompu > compuPhysToInternalDescriptor;

    private void Initialize(string name, DSX.Core.BaseElement owner)
    {
      // Every element created through the public constructors starts as IDENTICAL. The ORM and
      // copy constructors do not run this, so they keep whatever category is loaded or copied.
      Category.Set("IDENTICAL");
    }

    #region Category and methodproxies

    /// <summary>
    /// Returns all valid categories of a CompuMethod element. 
    /// </summary>
    /// <returns>All valid category values.</returns>
    public override string[] GetValidCategories()
    {
      return CompuMethodInfo.ValidCategories;
    }

    /// <summary>
    /// Tries to set the passed value as the category of this CompuMethod element.<br/>
    /// The return value provides information about whether or not the intended value was
    /// accepted,as well as information about reasons for rejection.
    /// </summary>
    /// <param name="value">the category value to be set..</param>
    /// <returns>An ElementCheckResult that's true if the value was accepted as an
    /// update to the Category property, false otherwise.
    /// If it returns false, the return value includes information about the reason for the rejection.
    /// Additionally, CheckMessage events may be fired to notify any observers about the rejection.</returns>
    public override DSX.Core.ElementCheckResult TrySetCategory(string value)
    {
      // The old category is captured before the base call, because the base call may already have
      // replaced it. The resync then runs only for an accepted real change. Setting the same value
      // again leaves existing conversion data untouched.
      bool bChanged = (Category.Value != value);
      DSX.Core.ElementCheckResult result = base.TrySetCategory(value);
      if (result)
      {
        if (bChanged)
          SyncDataToCategory();
      }
      return result;
    }

    /// <summary>
    /// Tries to fit internal data to Changed CompuMethod category in meaning of attaching or derach linear or rational function.
    /// </summary>
    private void SyncDataToCategory()
    {
      // The proxies are rebuilt for the new category first, so the following calls act on helpers
      // that match it. The internal-to-physical direction is prepared for new data, while the
      // physical-to-internal direction is cleared. Categories without a proxy (IDENTICAL,
      // SCALE_LINEAR, SCALE_RAT_FUNC, BITFIELD_TEXTTABLE) skip both steps and keep their Compu
      // data.
      CreateProxyByCategory();

      if (compuInternalToPhysProxy != null)
        compuInternalToPhysProxy.TrySetNew();
      if (compuPhysToInternalProxy != null)
        compuPhysToInternalProxy.TryClear();
    }

    /// <summary>
    /// Gets the conversion Proxy InternalToPhys you can edit directly with the correct main network.
    /// </summary>
    public IConversionBase CompuInternalToPhysProxy
    {
      get
      {
        // Proxies are transient and are not persisted, so after loading they are rebuilt lazily.
        // For categories mapped to null, this getter rebuilds on every call and still returns
        // null.
        if (compuInternalToPhysProxy == null)
          CreateProxyByCategory();
        return compuInternalToPhysProxy;
      }
    }

    /// <summary>
    /// Creates the right conversion proxy for conversion function by changing a CompuMethod category
    /// </summary>
    private void CreateProxyByCategory()
    {
      // Each category maps to one proxy type used for both directions, and each proxy wraps the
      // descriptor rather than the Compu itself. A category not listed here leaves the previous
      // proxies in place.
      switch (Category.Value)
      {
        case "IDENTICAL":
          compuInternalToPhysProxy = null;
          compuPhysToInternalProxy = null;

          break;
        case "LINEAR":
          compuInternalToPhysProxy = new LinearConversion(CompuInternalToPhys);
          compuPhysToInternalProxy = new LinearConversion(CompuPhysToInternal);
          break;
        case "SCALE_LINEAR":
          compuInternalToPhysProxy = null;
          compuPhysToInternalProxy = null;

          break;
        case "SCALE_LINEAR_AND_TEXTTABLE":
          compuInternalToPhysProxy = new LinearAndTexttableConversion(CompuInternalToPhys);
          compuPhysToInternalProxy = new LinearAndTexttableConversion(CompuPhysToInternal);
          break;
        case "RAT_FUNC":
          compuInternalToPhysProxy = new RationalScaleConversion(CompuInternalToPhys);
          compuPhysToInternalProxy = new RationalScaleConversion(CompuPhysToInternal);
          break;
        case "SCALE_RAT_FUNC":
          compuInternalToPhysProxy = null;
          compuPhysToInternalProxy = null;

          break;
        case "SCALE_RATIONAL_AND_TEXTTABLE":
          compuInternalToPhysProxy = new RationalAndTexttable(CompuInternalToPhys);
          compuPhysToInternalProxy = new RationalAndTexttable(CompuPhysToInternal);
          break;
        case "TEXTTABLE":
          compuInternalToPhysProxy = new TexttableConversion(CompuInternalToPhys);
          compuPhysToInternalProxy = new TexttableConversion(CompuPhysToInternal);
          break;
        case "TAB_NOINTP":
          compuInternalToPhysProxy = new TableConversion(CompuInternalToPhys);
          compuPhysToInternalProxy = new TableConversion(CompuPhysToInternal);
          break;
        case "BITFIELD_TEXTTABLE":
          compuInternalToPhysProxy = null;
          compuPhysToInternalProxy = null;

          break;
      }
    }

    /// <summary>
    /// Gets the conversion Proxy PhysToInternal you can edit directly with the correct main network.
    /// </summary>
    public IConversionBase CompuPhysToInternalProxy
    {
      get
      {
        if (compuPhysToInternalProxy == null)
          CreateProxyByCategory();
        return compuPhysToInternalProxy;
      }
    }
    #endregion
    #region constructors
    /// <summary>
    /// <para>Default constructor for ORM subsystem.</para><br/>
    /// <b>Don't use for normal development!</b>
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected CompuMethod() { }

    /// <summary>
    /// Constructor with default naming for new instances.
    /// </summary>
    /// <param name="owner"></param>
    public CompuMethod(DSX.Core.BaseElement owner)
      : this(DSX.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName),
             owner)
    {
    }

    private static string DefaultName
    {
      get
      {
  string localName = "CompuMethod";
  return localName;
      }
    }

    /// <summary>
    /// Public constructor taking the instance's name and owner as parameters.
    /// </summary>
    /// <param name="name">The instance's name.</param>
    /// <param name="owner">The owning entity.</param>
    public CompuMethod(string name, DSX.Core.BaseElement owner)
      : base(name, owner)
    {
      Initialize(name, owner);
    }

    /// <summary>
    /// Called during copy and clone operations, to create a copy with all metadata, but no actual
    /// copies of child elements (containments).
    /// </summary>
    /// <param name="source">The source to be copied from.</param>
    /// <param name="newOwner">The new containing entity (owner).</param>
    /// <param name="copyProtocol">The object that will hold the
    /// copy protocol/bookkeeping.</param>
    protected CompuMethod(CompuMethod source, DSX.Core.IBaseElement newOwner,
                          DSX.Core.ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }
    #endregion
#pragma warning disable 1591

    #region DisplayFormat
    public DSX.EntityDescriptors.IPrimitiveDescriptor< string > DisplayFormat
    {    
      [DSX.FoundationAttributes.UncheckedGetter]
      
      get
      {
        if (this.displayFormatDescriptor == null)
        {
          
          
          var checks = new DSX.EntityDescriptors.PrimitiveDescriptor< string >.Checks ();
          // The pattern is a printf-style specifier: an optional flag, width, a single-digit
          // precision and a conversion letter, for example "%6.2f". The whole group is optional,
          // so an empty string matches as well.
          checks.AddCheckSet(
            (owner,
             value) => (value as string).StringConfirmsPattern(
                         @"(%[ \-+#]?[0-9]*(\.[0-9])?[diouxXfeEgGcs])?"));
          // A second check limits the format to fewer than 256 characters.
          checks.AddCheckSet(
            (owner,
             value) => (value as string).IsStringShorterThanSpecificLimit(256));
          // The descriptor is created once per instance and cached. It reaches the field through
          // the owner argument rather than through this, so the same lambdas work for any
          // CompuMethod passed in.
          var tmpDescr = new DSX.EntityDescriptors.PrimitiveDescriptor< string >(@"DisplayFormat", this, 
            ( DSX.Core.BaseElement owner) => 
            {
              return ((CompuMethod)(owner)).displayFormat;
            }, ( DSX.Core.BaseElement owner,  string value) => 
            {
              ((CompuMethod)(owner)).displayFormat = value;
            }
            
            , checks, true, false);
          
          
          this.displayFormatDescriptor = tmpDescr;
        }
        
        return this.displayFormatDescriptor;
      
      }
            
    }
    
        #endregion

    #region UnitRef
    public DSX.EntityDescriptors.IORPropertyDescriptor< torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Units.IUnit > UnitRef
    {    
      [DSX.FoundationAttributes.UncheckedGetter]
      
      get
      {
        if (this.unitRefDescriptor == null)
        {
          
          
          var checks = new DSX.EntityDescriptors.ORPropertyDescriptor< torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Units.IUnit >.Checks ();
          var tmpDescr = new DSX.EntityDescriptors.ORPropertyDescriptor< torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Units.IUnit >(@"UnitRef", this, 
            ( DSX.Core.BaseElement owner) => 
            {
              return ((CompuMethod)(owner)).unitRef;
            }, ( DSX.Core.BaseElement owner,  DSX.Core.ObjectReference value) => 
            {
              ((CompuMethod)(owner)).unitRef = value;
            }
            
            , checks, true, false);
          
          
          this.unitRefDescriptor = tmpDescr;
        }
        
        return this.unitRefDescriptor;
      
      }
            
    }
    
        #endregion

    #region CompuInternalToPhys
    public DSX.EntityDescriptors.ICreateablePropertyDescriptor< ICompu > CompuInternalToPhys
    {    
      [DSX.FoundationAttributes.UncheckedGetter]
      
      get
      {
        if (this.compuInternalToPhysDescriptor == null)
        {
          
          
          var checks = new DSX.EntityDescriptors.CreateablePropertyDescriptor< ICompu, Compu >.Checks ();
          var tmpDescr = new DSX.EntityDescriptors.CreateablePropertyDescriptor< ICompu, Compu >(@"CompuInternalToPhys", this, 
            ( DSX.Core.BaseElement owner) => 
            {
              return ((CompuMethod)(owner)).compuInternalToPhys;
            }, ( DSX.Core.BaseElement owner,  Compu value) => 
            {
              ((CompuMethod)(owner)).compuInternalToPhys = value;
            }
            , 
            ( DSX.Core.BaseElement owner) =>
            {
              // The factory used by SetNew creates a Compu owned by this CompuMethod. ReadFromXml
              // relies on it when the internal-to-physical direction does not exist yet.
              return new Compu((CompuMethod)(owner));
            }, checks, true, false);
          
          
          this.compuInternalToPhysDescriptor = tmpDescr;
        }
        
        return this.compuInternalToPhysDescriptor;
      
      }
            
    }
    
        #endregion

    #region CompuPhysToInternal
    public DSX.EntityDescriptors.ICreateablePropertyDescriptor< ICompu > CompuPhysToInternal
    {    
      [DSX.FoundationAttributes.UncheckedGetter]
      
      get
      {
        if (this.compuPhysToInternalDescriptor == null)
        {
          
          
          var checks = new DSX.EntityDescriptors.CreateablePropertyDescriptor< ICompu, Compu >.Checks ();
          var tmpDescr = new DSX.EntityDescriptors.CreateablePropertyDescriptor< ICompu, Compu >(@"CompuPhysToInternal", this, 
            ( DSX.Core.BaseElement owner) => 
            {
              return ((CompuMethod)(owner)).compuPhysToInternal;
            }, ( DSX.Core.BaseElement owner,  Compu value) => 
            {
              ((CompuMethod)(owner)).compuPhysToInternal = value;
            }
            , 
            ( DSX.Core.BaseElement owner) =>
            {
              // This is the same factory for the physical-to-internal direction, used by SetNew in
              // ReadFromXml and by the proxies.
              return new Compu((CompuMethod)(owner));
            }, checks, true, false);
          
          
          this.compuPhysToInternalDescriptor = tmpDescr;
        }
        
        return this.compuPhysToInternalDescriptor;
      
      }
            
    }
    
    
    #endregion

    #region Createable methods
    /// <summary>
    /// Implementation of the copy method.
    /// </summary>
    /// <param name="newOwner">The containing entity (owner) for the copy.</param>
    /// <param name="copyProtocol">The object that will hold the copy
    /// protocol/bookkeeping.</param>
    /// <returns>A copy of this instance.</returns>
    public override DSX.Core.BaseElement CreateElementForCopy(DSX.Core.IBaseElement newOwner,
      DSX.Core.ICopyProtocol copyProtocol)
    {
      // The copy constructor copies metadata only and not the child Compu elements, and it does
      // not call Initialize.
      return new CompuMethod(this, newOwner, copyProtocol);
    }
    #endregion
    #region XML Support
    /// <summary>
    /// This instance's method for reading itself from an XML file.
    /// </summary>
    /// <param name="reader">The XML reader.</param>
    /// <param name="header">The header data read from the reader.</param>
    public override void ReadFromXml(XmlReader reader,
      DSX.Xml.IdentifiableHeader header)
    {
      base.ReadFromXml(reader, header);

      // DisplayFormat is reset before reading so that a missing DISPLAY-FORMAT element leaves it
      // null instead of keeping a value from an earlier read. An empty element without attributes
      // is skipped, so it also ends up null rather than an empty string.
      DisplayFormat.Set(null);
      if (reader.IsStartElement("DISPLAY-FORMAT", reader.NamespaceURI))
      {
        if (!reader.IsEmptyElement || reader.HasAttributes)
        {
          DisplayFormat.Set(reader.ReadElementContentAsString());
        }
        else
          DSX.Xml.XmlReaderHelper.SkipOutToNext(reader);
      }

      // UnitRef is cleared first for the same reason: when no UNIT-REF element follows, the
      // element must end up without a unit link.
      UnitRef.Clear();
      {
        string uri;
        string path;

        if ( reader.IsStartElement( "UNIT-REF", reader.NamespaceURI ) )
        {
          UnitRef.Set( DSX.Xml.XmlReaderHelper.ReadObjectReferenceContent( reader, out uri, out path ), uri, path );
        }
      }

      {
        GenericStructure.GeneralTemplateClasses.ARObject obj;
        
        // Child elements are expected in schema order: DISPLAY-FORMAT, UNIT-REF,
        // COMPU-INTERNAL-TO-PHYS, then COMPU-PHYS-TO-INTERNAL. Each IsStartElement check only
        // looks at the current node, so an element appearing out of this order is not read here.
        if (reader.IsStartElement("COMPU-INTERNAL-TO-PHYS",
                                  reader.NamespaceURI))
        {
          // An existing Compu is reused and read into, so objects already holding it keep the same
          // instance. A new one is created only when none exists yet.
          obj = (GenericStructure.GeneralTemplateClasses.ARObject)CompuInternalToPhys.Value;
          if (obj == null)
          {
            obj = (GenericStructure.GeneralTemplateClasses.ARObject)
                    CompuInternalToPhys.SetNew();
          }
          obj.ReadFromXml(reader);
          // After the child has read its content, the reader is moved past this element so the
          // next sibling check starts on the following node.
          DSX.Xml.XmlReaderHelper.SkipOutToNext(reader);
        }
        else
          if (CompuInternalToPhys.Value != null)
            CompuInternalToPhys.Clear();
      }

      {
        GenericStructure.GeneralTemplateClasses.ARObject obj;
        if (reader.IsStartElement("COMPU-PHYS-TO-INTERNAL",
                                  reader.NamespaceURI))
        {
          obj = (GenericStructure.GeneralTemplateClasses.ARObject)CompuPhysToInternal.Value;
          if (obj == null)
          {
            obj = (GenericStructure.GeneralTemplateClasses.ARObject)
                    CompuPhysToInternal.SetNew();
          }
          obj.ReadFromXml(reader);
          DSX.Xml.XmlReaderHelper.SkipOutToNext(reader);
        }
        else
          if (CompuPhysToInternal.Value != null)
            CompuPhysToInternal.Clear();
      }
    }

    /// <summary>
    /// This instance's method for writing itself to an XML file.
    /// </summary>
    /// <param name="writer">The XML writer.</param>
    public override void WriteToXml(XmlWriter writer)
    {
      base.WriteToXml(writer);

      // Null and empty display formats are both omitted on write. After a round trip through
      // ReadFromXml, an empty format therefore comes back as null.
      if (!string.IsNullOrEmpty(this.displayFormat))
        writer.WriteElementString("DISPLAY-FORMAT", this.displayFormat);

      // A unit reference is written only when it has an export path. A reference without one is
      // dropped from the XML silently.
      if ((this.unitRef != null) &&
          (!string.IsNullOrEmpty(this.unitRef.ReferenceState.
                                   ExportInformation.Path)))
      {
        DSX.Xml.XmlReaderHelper.WriteObjectReference(writer,
          this.unitRef, "UNIT-REF");
      }

      // Each direction gets its wrapper element only when a Compu exists, which mirrors the
      // optional handling in ReadFromXml.
      if (this.compuInternalToPhys != null)
      {
        writer.WriteStartElement("COMPU-INTERNAL-TO-PHYS");
        this.compuInternalToPhys.WriteToXml(writer);
        writer.WriteEndElement();
      }

      if (this.compuPhysToInternal != null)
      {
        writer.WriteStartElement("COMPU-PHYS-TO-INTERNAL");
        this.compuPhysToInternal.WriteToXml(writer);
        writer.WriteEndElement();
      }
    }
    #endregion
#pragma warning restore 1591
  }
}
