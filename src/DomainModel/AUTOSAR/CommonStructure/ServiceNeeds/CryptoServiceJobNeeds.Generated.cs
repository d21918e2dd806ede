namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
  using System.CodeDom.Compiler;
  using System.Runtime.Serialization;

  /// <summary>
  /// Entity 'CryptoServiceJobNeeds'.
  /// </summary><remarks>
  /// <para />
  /// It has no actual properties, it's merely a specialization of its parent class 'ServiceNeeds'.
  /// </remarks>
  [DataContract(IsReference = true)]
  [global::torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 1014)]
  public class CryptoServiceJobNeeds : ServiceNeeds, ICryptoServiceJobNeeds
  {
    /// <summary>
    /// This is the factory constructor for class 'CryptoServiceJobNeeds', don't call it, call overload 'CryptoServiceJobNeeds(string name, BaseElement owner)' instead.
    /// </summary>
    [GeneratedCode("AR", "")]
    public CryptoServiceJobNeeds(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner)
      : this(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, CryptoServiceJobNeeds.DefaultName), owner)
    {
    }

    /// <summary>
    /// This instance's default name, this default name is always used upon creation.
    /// </summary>
    [GeneratedCode("AR", "")]
    private static string DefaultName
    {
      get
      {
        return "CryptoServiceJobNeeds";
      }
    }

    /// <summary>
    /// Class constructor, only to be called by factories.
    /// </summary>
    [GeneratedCode("AR", "")]
    public CryptoServiceJobNeeds(string name, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner)
      : base(name, owner)
    {
    }

    /// <summary>
    /// Class constructor, only to be called by 'CreateElementForCopy()'-method.
    /// </summary>
    [GeneratedCode("AR", "")]
    protected CryptoServiceJobNeeds(CryptoServiceJobNeeds source, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    /// <summary>
    /// Factory method, returns a copy of this entity for a deep copy.
    /// </summary>
    [GeneratedCode("AR", "")]
    public override global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
    {
      return new CryptoServiceJobNeeds(this, newOwner, copyProtocol);
    }
  }
}
