#pragma warning disable CS1587 // XML-Kommentar kann nicht an diese Position gebunden werden, da ihr kein Typdeklarationselement folgt.

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation
{
  #region Using-Directives

  using System;
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.Linq;
  using System.Xml.Linq;
  using System.Xml;
  using System.Runtime.Serialization;

  using torneTec.ZalmeRa.DomainModel.EntityFoundation;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

  using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
  #endregion

  #region Class Compiler

  [DataContract(IsReference = true)]
  [ContextID(101, 700, 351)]
  public class Compiler : Identifiable, ICompiler
  {
    #region Members

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<string> nameDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<string> optionsDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<string> vendorDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<string> versionDescriptor;
    #endregion  // Members
    #region Constructors

    [GeneratedCode("AR", "")]
    public Compiler(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
    {
    }

    [GeneratedCode("AR", "")]
    private static string DefaultName
    {
      get
      {
        return "Compiler";
      }
    }

    [GeneratedCode("AR", "")]
    public Compiler(string name, BaseElement owner) : base(name, owner)
    {
    }

    [GeneratedCode("AR", "")]
    protected Compiler(Compiler source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
    {
    }
    #endregion // Constructors
    #region Properties

    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> Name
    {
      get
      {
        this.nameDescriptor = this.nameDescriptor ?? new PrimitiveDescriptor<string>();

        if (!this.nameDescriptor.IsInitialized)
        {
          this.nameDescriptor.Initialize(this, NameStatic, true, false);
        }

        return this.nameDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic NameStatic
    {
      get
      {
        return CompilerStatic.Name ?? (CompilerStatic.Name = new PrimitiveDescriptorStatic(@"Name"));
      }
    }

    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> Options
    {
      get
      {
        this.optionsDescriptor = this.optionsDescriptor ?? new PrimitiveDescriptor<string>();

        if (!this.optionsDescriptor.IsInitialized)
        {
          this.optionsDescriptor.Initialize(this, OptionsStatic, true, false);
        }

        return this.optionsDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic OptionsStatic
    {
      get
      {
        return CompilerStatic.Options ?? (CompilerStatic.Options = new PrimitiveDescriptorStatic(@"Options"));
      }
    }

    protected override void Configure()
    {
      base.Configure();

      this.Vendor.Set(((IImplementation)this.Owner).GetTorneTecVendorIdentifier());
    }

    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> Vendor
    {
      get
      {
        this.vendorDescriptor = this.vendorDescriptor ?? new PrimitiveDescriptor<string>();

        if (!this.vendorDescriptor.IsInitialized)
        {
          this.vendorDescriptor.Initialize(this, VendorStatic, true, false);
        }

        return this.vendorDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic VendorStatic
    {
      get
      {
        return CompilerStatic.Vendor ?? (CompilerStatic.Vendor = new PrimitiveDescriptorStatic(@"Vendor"));
      }
    }

    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> Version
    {
      get
      {
        this.versionDescriptor = this.versionDescriptor ?? new PrimitiveDescriptor<string>();

        if (!this.versionDescriptor.IsInitialized)
        {
          this.versionDescriptor.Initialize(this, VersionStatic, true, false);
        }

        return this.versionDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic VersionStatic
    {
      get
      {
        return CompilerStatic.Version ?? (CompilerStatic.Version = new PrimitiveDescriptorStatic(@"Version"));
      }
    }
    #endregion  // Properties

    #region Methods

    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new Compiler(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

      XElement child;

      if ((child = node.Element(node.Name.Namespace + @"NAME")) != null)
      {
        this.Name.Set(child.Value == string.Empty ? null : child.Value);
      }
      else if (clearNonSplits)
      {
        Name.Set(null);
      }

      if ((child = node.Element(node.Name.Namespace + @"OPTIONS")) != null)
      {
        this.Options.Set(child.Value == string.Empty ? null : child.Value);
      }
      else if (clearNonSplits)
      {
        Options.Set(null);
      }

      if ((child = node.Element(node.Name.Namespace + @"VENDOR")) != null)
      {
        this.Vendor.Set(child.Value == string.Empty ? null : child.Value);
      }
      else if (clearNonSplits)
      {
        Vendor.Set(null);
      }

      if ((child = node.Element(node.Name.Namespace + @"VERSION")) != null)
      {
        this.Version.Set(child.Value == string.Empty ? null : child.Value);
      }
      else if (clearNonSplits)
      {
        Version.Set(null);
      }
    }

    [GeneratedCode(@"ARXML", @"")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

      if (this.Name.Value != null && this.Name.Value.Length != 0)
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Name)))
        {
          writer.WriteElementString(@"NAME", this.Name.Value);
        }
      }

      if (this.Options.Value != null && this.Options.Value.Length != 0)
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Options)))
        {
          writer.WriteElementString(@"OPTIONS", this.Options.Value);
        }
      }

      if (this.Vendor.Value != null && this.Vendor.Value.Length != 0)
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Vendor)))
        {
          writer.WriteElementString(@"VENDOR", this.Vendor.Value);
        }
      }

      if (this.Version.Value != null && this.Version.Value.Length != 0)
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Version)))
        {
          writer.WriteElementString(@"VERSION", this.Version.Value);
        }
      }
    }

    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);

      if (!splitKeyList.Contains(this.Name))
      {
        this.Name.Set(null);
      }

      if (!splitKeyList.Contains(this.Options))
      {
        this.Options.Set(null);
      }

      if (!splitKeyList.Contains(this.Vendor))
      {
        this.Vendor.Set(null);
      }

      if (!splitKeyList.Contains(this.Version))
      {
        this.Version.Set(null);
      }
    }

    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
      {
        return true;
      }

      if (!splitKeyList.Contains(@"NAME") && node.Element(node.Name.Namespace + @"NAME") != null)
      {
        return true;
      }

      if (!splitKeyList.Contains(@"OPTIONS") && node.Element(node.Name.Namespace + @"OPTIONS") != null)
      {
        return true;
      }

      if (!splitKeyList.Contains(@"VENDOR") && node.Element(node.Name.Namespace + @"VENDOR") != null)
      {
        return true;
      }

      if (!splitKeyList.Contains(@"VERSION") && node.Element(node.Name.Namespace + @"VERSION") != null)
      {
        return true;
      }

      return false;
    }

    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
      {
        return true;
      }

      if (!splitKeyList.Contains(this.Name) && this.Name.Value != null)
      {
        return true;
      }

      if (!splitKeyList.Contains(this.Options) && this.Options.Value != null)
      {
        return true;
      }

      if (!splitKeyList.Contains(this.Vendor) && this.Vendor.Value != null)
      {
        return true;
      }

      if (!splitKeyList.Contains(this.Version) && this.Version.Value != null)
      {
        return true;
      }

      return false;
    }
    #endregion  // Methods
  }

  #endregion
}

#pragma warning restore CS1587 // XML-Kommentar kann nicht an diese Position gebunden werden, da ihr kein Typdeklarationselement folgt.
