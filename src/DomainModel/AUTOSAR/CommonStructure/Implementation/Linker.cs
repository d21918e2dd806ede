namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation
{
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    [ContextID(101, 700, 352)]
    [DataContract(IsReference = true)]
    public class Linker : Identifiable, ILinker
    {
        #region Constructor
        [GeneratedCode("AR", "")]
        private static string DefaultName { get { return "Linker"; } }
        [GeneratedCode("AR", "")]
        public Linker(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner) { }
        [GeneratedCode("AR", "")]
        public Linker(string name, BaseElement owner) : base(name, owner) { }
        [GeneratedCode("AR", "")]
        protected Linker(Linker source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) { }
        #endregion
        #region Properties
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<string> nameDescriptor = null;
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Name
        {
            get
            {
                if (nameDescriptor == null)
                {
                    nameDescriptor = new PrimitiveDescriptor<string>();
                }
                if (!nameDescriptor.IsInitialized)
                {
                    nameDescriptor.Initialize(this, NameStatic, true, false, null);
                }
                return nameDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic NameStatic
        {
            get
            {
                return LinkerStatic.Name ?? (LinkerStatic.Name = new PrimitiveDescriptorStatic("Name"));
            }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<string> optionsDescriptor = null;
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Options
        {
            get
            {
                if (optionsDescriptor == null)
                {
                    optionsDescriptor = new PrimitiveDescriptor<string>();
                }
                if (!optionsDescriptor.IsInitialized)
                {
                    optionsDescriptor.Initialize(this, OptionsStatic, true, false, null);
                }
                return optionsDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic OptionsStatic
        {
            get
            {
                return LinkerStatic.Options ?? (LinkerStatic.Options = new PrimitiveDescriptorStatic("Options"));
            }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<string> vendorDescriptor = null;
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Vendor
        {
            get
            {
                if (vendorDescriptor == null)
                {
                    vendorDescriptor = new PrimitiveDescriptor<string>();
                }
                if (!vendorDescriptor.IsInitialized)
                {
                    vendorDescriptor.Initialize(this, VendorStatic, true, false, null);
                }
                return vendorDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic VendorStatic
        {
            get
            {
                return LinkerStatic.Vendor ?? (LinkerStatic.Vendor = new PrimitiveDescriptorStatic("Vendor"));
            }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<string> versionDescriptor = null;
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Version
        {
            get
            {
                if (versionDescriptor == null)
                {
                    versionDescriptor = new PrimitiveDescriptor<string>();
                }
                if (!versionDescriptor.IsInitialized)
                {
                    versionDescriptor.Initialize(this, VersionStatic, true, false, null);
                }
                return versionDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic VersionStatic
        {
            get
            {
                return LinkerStatic.Version ?? (LinkerStatic.Version = new PrimitiveDescriptorStatic("Version"));
            }
        }

        #endregion
        #region ReadFromWrite
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new Linker(this, newOwner, copyProtocol);
        }
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement element;
            if ((element = node.Element(node.Name.Namespace + "NAME")) != null)
            {
                Name.Set(element.Value == string.Empty ? null : element.Value);
            }
            else if (clearNonSplits)
            {
                Name.Set(null);
            }
            if ((element = node.Element(node.Name.Namespace + "OPTIONS")) != null)
            {
                Options.Set(element.Value == string.Empty ? null : element.Value);
            }
            else if (clearNonSplits)
            {
                Options.Set(null);
            }
            if ((element = node.Element(node.Name.Namespace + "VENDOR")) != null)
            {
                Vendor.Set(element.Value == string.Empty ? null : element.Value);
            }
            else if (clearNonSplits)
            {
                Vendor.Set(null);
            }
            if ((element = node.Element(node.Name.Namespace + "VERSION")) != null)
            {
                Version.Set(element.Value == string.Empty ? null : element.Value);
            }
            else if (clearNonSplits)
            {
                Version.Set(null);
            }
        }
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (!string.IsNullOrEmpty(Name.Value) && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Name))))
            {
                writer.WriteElementString("NAME", Name.Value);
            }
            if (!string.IsNullOrEmpty(Options.Value) && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Options))))
            {
                writer.WriteElementString("OPTIONS", Options.Value);
            }
            if (!string.IsNullOrEmpty(Vendor.Value) && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Vendor))))
            {
                writer.WriteElementString("VENDOR", Vendor.Value);
            }
            if (!string.IsNullOrEmpty(Version.Value) && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Version))))
            {
                writer.WriteElementString("VERSION", Version.Value);
            }
        }
        #endregion
        #region Split
        protected override void InternalDeleteNonSplitProperties(System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(Name))
            {
                Name.Set(null);
            }
            if (!splitKeyList.Contains(Options))
            {
                Options.Set(null);
            }
            if (!splitKeyList.Contains(Vendor))
            {
                Vendor.Set(null);
            }
            if (!splitKeyList.Contains(Version))
            {
                Version.Set(null);
            }
        }
        protected override bool HasNonSplits(XElement node, System.Collections.Generic.HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if ((!splitKeyList.Contains("NAME") && node.Element(node.Name.Namespace + "NAME") != null) ||
                (!splitKeyList.Contains("OPTIONS") && node.Element(node.Name.Namespace + "OPTIONS") != null) ||
                (!splitKeyList.Contains("VENDOR") && node.Element(node.Name.Namespace + "VENDOR") != null) ||
                (!splitKeyList.Contains("VERSION") && node.Element(node.Name.Namespace + "VERSION") != null))
            {
                return true;
            }
            return false;
        }
        protected override bool HasNonSplits(System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if ((!splitKeyList.Contains(Name) && Name.Value != null) ||
                (!splitKeyList.Contains(Options) && Options.Value != null) ||
                (!splitKeyList.Contains(Vendor) && Vendor.Value != null) ||
                (!splitKeyList.Contains(Version) && Version.Value != null))
            {
                return true;
            }
            return false;
        }
        #endregion
    }
}
