using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CryptoDesign;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
#region UserCodeInsertedByTheEntityParts
// coding here will be lost after code generation
#endregion
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CryptoDesign
{
  ///<summary>
  ///Contains Service Needs related to Crypto Certificate Slots.
  ///</summary>
  [ContextID(101, 700, 1047)]
  [DataContract(IsReference=true)]
  public class CryptoCertificateKeySlotNeeds : CryptoNeeds, ICryptoCertificateKeySlotNeeds
  {
    #region GeneratedCodePart
    #region ConstructorsAndDefaultName
    [GeneratedCode("AR", "")]
    public CryptoCertificateKeySlotNeeds(BaseElement owner) :
      this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
    {
    }

    [GeneratedCode("AR", "")]
    private static string DefaultName => "CryptoCertificateKeySlotNeeds";

    [GeneratedCode("AR", "")]
    public CryptoCertificateKeySlotNeeds(string name, BaseElement owner) : 
      base(name, owner)
    {
    }

    [GeneratedCode("AR", "")]
    protected CryptoCertificateKeySlotNeeds(CryptoCertificateKeySlotNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
      base(source, newOwner, copyProtocol)
    {
    }
    #endregion
    #region ICreation
    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new CryptoCertificateKeySlotNeeds(this, newOwner, copyProtocol);
    }
    #endregion
    #region AttributeAccess
    #endregion
    #region ReferenceAccess
    #endregion
    #region CollectionAccess
    #endregion
    #endregion GeneratedCodePart
    #region UserCodeSection
    // Place here the parts of the implementation that shall not be overridden by code generation
    // Use the regions that are provided for this purpose.
    #region UserCodeOutsideParts
    #region DefaultName

    #endregion DefaultName
    #endregion UserCodeOutsideParts
    #region UserMemberSection
    #endregion UserMemberSection
    #region UserCodeInTheInterfaceLayer
    #endregion UserCodeInTheInterfaceLayer
    #endregion UserCodeSection
  }
}
