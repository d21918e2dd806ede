namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CryptoDesign
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Linq;
	using torneTec . ZalmeRa . DomainModel . AUTOSAR . GenericStructure . GeneralTemplateClasses;
	using torneTec . ZalmeRa . DomainModel . EntityFoundation;
	using torneTec . ZalmeRa . DomainModel . EntityFoundation . Core;
	using torneTec . ZalmeRa . DomainModel . EntityFoundation . EntityDescriptors;
	using torneTec . ZalmeRa . DomainModel . EntityFoundation . FoundationAttributes;
	using torneTec . ZalmeRa . DomainModel . EntityFoundation . Xml;

	[ContextIDAttribute(101, 700, 1044)]
	[DataContract(IsReference = true)]
	public class CryptoKeySlotContentAllowedUsage : ARObject, ICryptoKeySlotContentAllowedUsage
	{
		[GeneratedCode("AR", ""), DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<string> allowedKeyslotUsageDescriptor;

		[GeneratedCode("AR", "")]
		public CryptoKeySlotContentAllowedUsage(BaseElement owner) : base (owner)
		{
		}

		[GeneratedCode("AR", "")]
		protected CryptoKeySlotContentAllowedUsage(CryptoKeySlotContentAllowedUsage source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base (source, newOwner, copyProtocol)
		{
		}

		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> AllowedKeyslotUsage
		{
			get
			{
				allowedKeyslotUsageDescriptor = allowedKeyslotUsageDescriptor ?? new PrimitiveDescriptor<string>();
				if (allowedKeyslotUsageDescriptor.IsInitialized == false)
				{
					allowedKeyslotUsageDescriptor.Initialize(this, AllowedKeyslotUsageStatic, true, false, null);
				}

				return allowedKeyslotUsageDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic AllowedKeyslotUsageStatic
		{
			get
			{
				CryptoKeySlotContentAllowedUsageStatic.AllowedKeyslotUsage = CryptoKeySlotContentAllowedUsageStatic.AllowedKeyslotUsage ?? new PrimitiveDescriptorStatic("AllowedKeyslotUsage");
				return CryptoKeySlotContentAllowedUsageStatic.AllowedKeyslotUsage;
			}
		}

		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new CryptoKeySlotContentAllowedUsage(this, newOwner, copyProtocol);
		}

		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

			XElement xChild;

			if ((xChild = node.Element(node.Name.Namespace + "ALLOWED-KEYSLOT-USAGE")) != null)
			{
				AllowedKeyslotUsage.Set(xChild.Value == String.Empty ? null : xChild.Value);
			}
			else if (clearNonSplits)
			{
				AllowedKeyslotUsage.Set(null);
			}
		}

		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

			if (!string.IsNullOrEmpty(AllowedKeyslotUsage.Value))
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(AllowedKeyslotUsage)))
				{
					writer.WriteElementString("ALLOWED-KEYSLOT-USAGE", AllowedKeyslotUsage.Value);
				}
			}
		}

		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);

			if (!splitKeyList.Contains(AllowedKeyslotUsage))
			{
				AllowedKeyslotUsage.Set(null);
			}
		}

		protected override bool HasNonSplits(XElement node, HashSet<String> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}

			if (!splitKeyList.Contains("ALLOWED-KEYSLOT-USAGE") && node.Element(node.Name.Namespace + "ALLOWED-KEYSLOT-USAGE") != null)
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

			if (!splitKeyList.Contains(AllowedKeyslotUsage) && AllowedKeyslotUsage.Value != null)
			{
				return true;
			}

			return false;
		}
	}
}
