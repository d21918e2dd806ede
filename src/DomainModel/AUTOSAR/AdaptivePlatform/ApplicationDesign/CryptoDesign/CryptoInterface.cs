using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CryptoDesign;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.CodeSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.PortPrototypeBlueprintSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.PPortPrototypeSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.PRPortPrototypeSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.RPortPrototypeSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface.PortInterfaceToDataTypeMappingSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage.SoftwareClusterDesignSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster.SoftwareClusterSubtypes;
#region UserCodeInsertedByTheEntityParts
// coding here will be lost after code generation
#endregion
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CryptoDesign
{
  /// <summary>
  /// Abstract interface.
  /// </summary>
  [ContextID(101, 700, 1041)]
  [DataContract(IsReference=true)]
  public abstract class CryptoInterface : SWComponentTemplate.PortInterface.PortInterface, ICryptoInterface
  {
    public override bool IsClassic()
    {
      return false;
    }
    public override IEnumerable<IIdentifiable> GetInterfaceElements()
    {
      yield break;
    }
    #region GeneratedCodePart
    #region ConstructorsAndDefaultName
    [GeneratedCode("AR", "")]
    public CryptoInterface(BaseElement owner) :
      this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
    {
    }

    [GeneratedCode("AR", "")]
    private static string DefaultName => "CryptoInterface";

    [GeneratedCode("AR", "")]
    public CryptoInterface(string name, BaseElement owner) : 
      base(name, owner)
    {
    }

    [GeneratedCode("AR", "")]
    protected CryptoInterface(CryptoInterface source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
      base(source, newOwner, copyProtocol)
    {
    }
    #endregion
    #region ICreation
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
