/*
 * Defines a persistable element that carries an optional integer error code and moves it to and
 * from XML. The code is stored in a private nullable field, and other code reaches it only through
 * a descriptor whose getter and setter delegates read and write that field. Reading fills the base
 * part first and then the optional ERROR-CODE element. Writing emits that element only when a code
 * is set.
 */
#region Using directives

using System;
using System.Xml;

using Telerik.OpenAccess;

using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;

#endregion

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface
{
  [ContextIDAttribute(101, 700, 135)]
  [Persistent]
  public class ApplicationError : Identifiable, IApplicationError
  {
    #region Specific Identification


    [Obsolete("Only ORM purposes")]
    protected ApplicationError()
    {
    }

    /// <summary>
    /// The name is generated from the owner and the default name "ApplicationError".
    /// </summary>
    public ApplicationError(BaseElement owner)
      : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
    {
    }

    private static String DefaultName 
    {
      get
      {
        String result = "ApplicationError";
        return result;
      }
    }

    public ApplicationError(String name, BaseElement owner)
      : base(name, owner)
    {
    }

    protected ApplicationError(ApplicationError source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    #endregion

    #region ErrorCode

    private int? errorCode;

    private IPrimitiveDescriptor<int?> errorCodeDescriptor;

    [UncheckedGetterAttribute]
    public IPrimitiveDescriptor<int?> ErrorCode
    {
      get
      {
        // The descriptor is built on first access and cached. Its delegates cast the owner back to
        // ApplicationError to reach the private field, and its Checks object is left empty.
        if (errorCodeDescriptor == null)
        {
          PrimitiveDescriptor<int?>.Checks checks = new PrimitiveDescriptor<int?>.Checks();
          
          PrimitiveDescriptor<int?> desc = new 
            PrimitiveDescriptor<int?>("ErrorCode", this,
                                      delegate(BaseElement owner) { return ((ApplicationError)owner).errorCode; },
                                      delegate(BaseElement owner, int? value) { ((ApplicationError)owner).errorCode = value; },
                                      checks, true, true);
          // publish descriptor
          errorCodeDescriptor = desc;
        }
        // return descriptor
        return errorCodeDescriptor;
      }
    }
    #endregion
    
    #region Copying

    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new ApplicationError(this, newOwner, copyProtocol);
    }
    
    #endregion

    #region Read

    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      base.ReadFromXml(reader, header);
      // The code is cleared first, so a missing ERROR-CODE element leaves it null instead of
      // keeping an earlier value.
      ErrorCode.Set(null);  // default
      if (reader.IsStartElement("ERROR-CODE", reader.NamespaceURI))
      {
        // A self-closing ERROR-CODE tag with no attributes holds no value, so it is skipped and
        // the code stays null.
        if (!reader.IsEmptyElement || reader.HasAttributes)
        {
          ErrorCode.Set(XmlReaderHelper.ReadCustomInt(reader));
        }
        else
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
    }
 
    #endregion

  #region Write

    public override void WriteToXml(XmlWriter writer)
    {
      base.WriteToXml(writer);
      // When the code is null, no element is written. Invariant formatting writes -5 as "-5"
      // whatever the current culture.
      if (errorCode != null)
        writer.WriteElementString("ERROR-CODE", ((int)errorCode).ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
    }

    #endregion
  }
}
