namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.Runtime.Serialization;
  using System.Xml.Serialization;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface.Persistency;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
  using Core = torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
  using EF = torneTec.ZalmeRa.DomainModel.EntityFoundation;
  using Foundation = torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

  /// <summary>Abstract class ApplicationCompositeDataType. This class is abstract. Objects of this class cannot be instantiated.</summary>
  [Foundation.ContextIDAttribute(101, 700, 126)]
  [DataContract(IsReference=true)]
  public abstract class ApplicationCompositeDataType : ApplicationDataType, IApplicationCompositeDataType
  {
    /// <summary>Does the data type reach the given type via its nested composites?</summary>
    /// <param name="value">the type to search for</param>
    /// <param name="visited">types which have already been visited and shall not be visited again</param>
    /// <returns>true if value could be reached</returns>
    public abstract bool CanReachType(ApplicationCompositeDataType value, HashSet<ApplicationCompositeDataType> visited);

    /// <summary>A composite data type is never primitive.</summary>
    /// <returns>reports if type is primitive or not</returns>
    public override bool IsPrimitive()
    {
      return false;
    }

    /// <summary>A composite data type is always composite.</summary>
    /// <returns>reports if type is composite or not</returns>
    public override bool IsComposite()
    {
      return true;
    }

    [GeneratedCode("AR", "")]
    private static string DefaultName { get { return "ApplicationCompositeDataType"; } }

    /// <summary>Initializes a new instance of the <see cref="ApplicationCompositeDataType"/> class, used by deserializers only.</summary>
    /// <param name="owner">The owner in relation to the containment tree.</param>
    [GeneratedCode("AR", "")]
    public ApplicationCompositeDataType(Core.BaseElement owner) : this(Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
    {
    }

    /// <summary>Initializes a new instance of the <see cref="ApplicationCompositeDataType"/> class.</summary>
    /// <param name="name">The new name.</param>
    /// <param name="owner">The owner in relation to the containment tree.</param>
    [GeneratedCode("AR", "")]
    public ApplicationCompositeDataType(string name, Core.BaseElement owner) : base(name, owner)
    {
    }

    /// <summary>Initializes a new instance of the <see cref="ApplicationCompositeDataType" /> class, used by cloning framework only.</summary>
    /// <param name="source">The source.</param>
    /// <param name="newOwner">The new owner.</param>
    /// <param name="copyProtocol">The copy protocol.</param>
    [GeneratedCode("AR", "")]
    protected ApplicationCompositeDataType(ApplicationCompositeDataType source, Core.IBaseElement newOwner, Core.ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
    {
    }
  }
}
