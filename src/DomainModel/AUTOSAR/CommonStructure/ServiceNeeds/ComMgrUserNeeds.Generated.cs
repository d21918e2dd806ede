namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
  using System;
  using System.CodeDom.Compiler;
  using System.Runtime.Serialization;
  using System.Xml;
  using System.Xml.Linq;
  using System.Collections.Generic;
  using global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
  using global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

  /// <summary>
  /// Entity 'ComMgrUserNeeds'.
  /// </summary><remarks>
  /// <para />
  /// It has the following properties:
  /// <list type="bullet">
  ///   <item><description> A property named 'MaxCommMode' of type 'MaxCommModeEnum',
  /// this property has no default value, it's '<see cref="F:torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.MaxCommModeEnum.NotSet">MaxCommModeEnum.NotSet</see>' by default (pure C#-enhancements).</description></item>
  /// </list>
  /// </remarks>
  [DataContract(IsReference = true)]
  [global::torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 246)]
  public class ComMgrUserNeeds : ServiceNeeds, IComMgrUserNeeds
  {
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<MaxCommModeEnum> maxCommModeDescriptor;

    /// <summary>
    /// This is the factory constructor for class 'ComMgrUserNeeds', don't call it, call overload 'ComMgrUserNeeds(string name, BaseElement owner)' instead.
    /// </summary>
    [GeneratedCode("AR", "")]
    public ComMgrUserNeeds(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner)
      : this(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, ComMgrUserNeeds.DefaultName), owner)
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
        return "ComMgrUserNeeds";
      }
    }

    /// <summary>
    /// Class constructor, only to be called by factories.
    /// </summary>
    [GeneratedCode("AR", "")]
    public ComMgrUserNeeds(string name, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner)
      : base(name, owner)
    {
    }

    /// <summary>
    /// Class constructor, only to be called by 'CreateElementForCopy()'-method.
    /// </summary>
    [GeneratedCode("AR", "")]
    protected ComMgrUserNeeds(ComMgrUserNeeds source, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    /// <summary>
    /// Access to property 'MaxCommMode'.
    /// </summary>
    /// <remarks>
    /// <para />
    /// Property has no default value, value is '<see cref="F:torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.MaxCommModeEnum.NotSet">MaxCommModeEnum.NotSet</see>' (pure C#-enhancements).
    /// </remarks>
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<MaxCommModeEnum> MaxCommMode
    {
      get
      {
        this.maxCommModeDescriptor = this.maxCommModeDescriptor ?? new PrimitiveDescriptor<MaxCommModeEnum>();
        if (!this.maxCommModeDescriptor.IsInitialized)
        {
          this.maxCommModeDescriptor.Initialize(this, ComMgrUserNeeds.MaxCommModeStatic, true, false, null);
        }

        return this.maxCommModeDescriptor;
      }
    }

    #region static access to element descriptors

    /// <summary>
    /// Access to the static type descriptor of property MaxCommMode.
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic MaxCommModeStatic
    {
      get
      {
        IPrimitiveDescriptorStatic result = ComMgrUserNeedsStatic.MaxCommMode;
        if (result is null)
        {
          result = new PrimitiveDescriptorStatic("MaxCommMode");
          ComMgrUserNeedsStatic.MaxCommMode = result;
        }

        return result;
      }
    }

    #endregion

    /// <summary>
    /// Factory method, returns a copy of this entity for a deep copy.
    /// </summary>
    [GeneratedCode("AR", "")]
    public override global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
    {
      return new ComMgrUserNeeds(this, newOwner, copyProtocol);
    }

    /// <summary>
    /// Instantiates an entity from a passed XML-node,
    /// for more detailed description see base implementation.
    /// </summary>
    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      {
        XElement subNode = node.Element(node.Name.Namespace + "MAX-COMM-MODE");
        if (subNode is not null)
        {
          switch (subNode.Value)
          {
            case "FULL":
              this.MaxCommMode.Set(MaxCommModeEnum.Full);
              break;
            case "NONE":
              this.MaxCommMode.Set(MaxCommModeEnum.None);
              break;
            case "SILENT":
              this.MaxCommMode.Set(MaxCommModeEnum.Silent);
              break;
          }
        }
        else if (clearNonSplits)
        {
          this.MaxCommMode.Set(MaxCommModeEnum.NotSet);
        }
      }
    }

    /// <summary>
    /// Factory method for serializing to ARXML-files.
    /// </summary>
    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
      if (writeNonSplits)
      {
        switch (this.MaxCommMode.Value)
        {
          case MaxCommModeEnum.Full:
            writer.WriteElementString("MAX-COMM-MODE", "FULL");
            break;
          case MaxCommModeEnum.None:
            writer.WriteElementString("MAX-COMM-MODE", "NONE");
            break;
          case MaxCommModeEnum.Silent:
            writer.WriteElementString("MAX-COMM-MODE", "SILENT");
            break;
        }
      }
    }

    /// <summary>
    /// Deletes all properties not contained in passed set of ARXML-split keys.
    /// </summary>
    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!splitKeyList.Contains(this.MaxCommMode))
      {
        this.MaxCommMode.Set(MaxCommModeEnum.NotSet);
      }
    }

    /// <summary>
    /// Checks if an element would lose any value if its serialization would get limited to the given set of ARXML-split keys.
    /// </summary>
    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      return base.HasNonSplits(node, splitKeyList) || !splitKeyList.Contains(@"MAX-COMM-MODE") && node.Element(node.Name.Namespace + "MAX-COMM-MODE") is not null;
    }

    /// <summary>
    /// Checks if an element would lose any value if its serialization would get limited to the given set of ARXML-split keys.
    /// </summary>
    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      return base.HasNonSplits(splitKeyList) || !splitKeyList.Contains(this.MaxCommMode) && this.MaxCommMode.Value != MaxCommModeEnum.NotSet;
    }
  }
}
