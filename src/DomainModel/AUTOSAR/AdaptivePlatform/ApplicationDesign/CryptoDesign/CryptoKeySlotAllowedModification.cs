namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CryptoDesign
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Globalization;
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

	[ContextIDAttribute(101, 700, 1043)]
	[DataContract(IsReference = true)]
	public class CryptoKeySlotAllowedModification : ARObject, ICryptoKeySlotAllowedModification
	{
		[GeneratedCode("AR", ""), DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<bool?> allowContentTypeChangeDescriptor;

		[GeneratedCode("AR", ""), DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<bool?> exportabilityDescriptor;

		[GeneratedCode("AR", ""), DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<uint?> maxNumberOfAllowedUpdatesDescriptor;

		[GeneratedCode("AR", ""), DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<bool?> restrictUpdateDescriptor;

		[GeneratedCode("AR", "")]
		public CryptoKeySlotAllowedModification(BaseElement owner) : base (owner)
		{
		}

		[GeneratedCode("AR", "")]
		protected CryptoKeySlotAllowedModification(CryptoKeySlotAllowedModification source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base (source, newOwner, copyProtocol)
		{
		}

		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<bool?> AllowContentTypeChange
		{
			get
			{
				allowContentTypeChangeDescriptor = allowContentTypeChangeDescriptor ?? new PrimitiveDescriptor<bool?>();
				if (allowContentTypeChangeDescriptor.IsInitialized == false)
				{
					allowContentTypeChangeDescriptor.Initialize(this, AllowContentTypeChangeStatic, true, false, null);
				}

				return allowContentTypeChangeDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic AllowContentTypeChangeStatic
		{
			get
			{
				CryptoKeySlotAllowedModificationStatic.AllowContentTypeChange = CryptoKeySlotAllowedModificationStatic.AllowContentTypeChange ?? new PrimitiveDescriptorStatic("AllowContentTypeChange");
				return CryptoKeySlotAllowedModificationStatic.AllowContentTypeChange;
			}
		}

		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<bool?> Exportability
		{
			get
			{
				exportabilityDescriptor = exportabilityDescriptor ?? new PrimitiveDescriptor<bool?>();
				if (exportabilityDescriptor.IsInitialized == false)
				{
					exportabilityDescriptor.Initialize(this, ExportabilityStatic, true, false, null);
				}

				return exportabilityDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic ExportabilityStatic
		{
			get
			{
				CryptoKeySlotAllowedModificationStatic.Exportability = CryptoKeySlotAllowedModificationStatic.Exportability ?? new PrimitiveDescriptorStatic("Exportability");
				return CryptoKeySlotAllowedModificationStatic.Exportability;
			}
		}

		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<uint?> MaxNumberOfAllowedUpdates
		{
			get
			{
				maxNumberOfAllowedUpdatesDescriptor = maxNumberOfAllowedUpdatesDescriptor ?? new PrimitiveDescriptor<uint?>();
				if (maxNumberOfAllowedUpdatesDescriptor.IsInitialized == false)
				{
					maxNumberOfAllowedUpdatesDescriptor.Initialize(this, MaxNumberOfAllowedUpdatesStatic, true, false, null);
				}

				return maxNumberOfAllowedUpdatesDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic MaxNumberOfAllowedUpdatesStatic
		{
			get
			{
				CryptoKeySlotAllowedModificationStatic.MaxNumberOfAllowedUpdates = CryptoKeySlotAllowedModificationStatic.MaxNumberOfAllowedUpdates ?? new PrimitiveDescriptorStatic("MaxNumberOfAllowedUpdates");
				return CryptoKeySlotAllowedModificationStatic.MaxNumberOfAllowedUpdates;
			}
		}

		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<bool?> RestrictUpdate
		{
			get
			{
				restrictUpdateDescriptor = restrictUpdateDescriptor ?? new PrimitiveDescriptor<bool?>();
				if (restrictUpdateDescriptor.IsInitialized == false)
				{
					restrictUpdateDescriptor.Initialize(this, RestrictUpdateStatic, true, false, null);
				}

				return restrictUpdateDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic RestrictUpdateStatic
		{
			get
			{
				CryptoKeySlotAllowedModificationStatic.RestrictUpdate = CryptoKeySlotAllowedModificationStatic.RestrictUpdate ?? new PrimitiveDescriptorStatic("RestrictUpdate");
				return CryptoKeySlotAllowedModificationStatic.RestrictUpdate;
			}
		}

		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new CryptoKeySlotAllowedModification(this, newOwner, copyProtocol);
		}

		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

			XElement xChild;

			if ((xChild = node.Element(node.Name.Namespace + "ALLOW-CONTENT-TYPE-CHANGE")) != null)
			{
				AllowContentTypeChange.Set((Boolean)xChild);
			}
			else if (clearNonSplits)
			{
				AllowContentTypeChange.Set(null);
			}

			if ((xChild = node.Element(node.Name.Namespace + "EXPORTABILITY")) != null)
			{
				Exportability.Set((Boolean)xChild);
			}
			else if (clearNonSplits)
			{
				Exportability.Set(null);
			}

			if ((xChild = node.Element(node.Name.Namespace + "MAX-NUMBER-OF-ALLOWED-UPDATES")) != null)
			{
				MaxNumberOfAllowedUpdates.Set(XmlReaderHelper.ReadCustomUInt(xChild, this));
			}
			else if (clearNonSplits)
			{
				MaxNumberOfAllowedUpdates.Set(null);
			}

			if ((xChild = node.Element(node.Name.Namespace + "RESTRICT-UPDATE")) != null)
			{
				RestrictUpdate.Set((Boolean)xChild);
			}
			else if (clearNonSplits)
			{
				RestrictUpdate.Set(null);
			}
		}

		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

			if (AllowContentTypeChange.Value != null && writeNonSplits)
			{
				writer.WriteElementString("ALLOW-CONTENT-TYPE-CHANGE", AllowContentTypeChange.Value.Value ? "true" : "false");
			}

			if (Exportability.Value != null && writeNonSplits)
			{
				writer.WriteElementString("EXPORTABILITY", Exportability.Value.Value ? "true" : "false");
			}

			if (MaxNumberOfAllowedUpdates.Value != null && writeNonSplits)
			{
				writer.WriteElementString("MAX-NUMBER-OF-ALLOWED-UPDATES", MaxNumberOfAllowedUpdates.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
			}

			if (RestrictUpdate.Value != null && writeNonSplits)
			{
				writer.WriteElementString("RESTRICT-UPDATE", RestrictUpdate.Value.Value ? "true" : "false");
			}
		}

		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);

			if (!splitKeyList.Contains(AllowContentTypeChange))
			{
				AllowContentTypeChange.Set(null);
			}

			if (!splitKeyList.Contains(Exportability))
			{
				Exportability.Set(null);
			}

			if (!splitKeyList.Contains(MaxNumberOfAllowedUpdates))
			{
				MaxNumberOfAllowedUpdates.Set(null);
			}

			if (!splitKeyList.Contains(RestrictUpdate))
			{
				RestrictUpdate.Set(null);
			}
		}

		protected override bool HasNonSplits(XElement node, HashSet<String> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}

			if (!splitKeyList.Contains("ALLOW-CONTENT-TYPE-CHANGE") && node.Element(node.Name.Namespace + "ALLOW-CONTENT-TYPE-CHANGE") != null)
			{
				return true;
			}

			if (!splitKeyList.Contains("EXPORTABILITY") && node.Element(node.Name.Namespace + "EXPORTABILITY") != null)
			{
				return true;
			}

			if (!splitKeyList.Contains("MAX-NUMBER-OF-ALLOWED-UPDATES") && node.Element(node.Name.Namespace + "MAX-NUMBER-OF-ALLOWED-UPDATES") != null)
			{
				return true;
			}

			if (!splitKeyList.Contains("RESTRICT-UPDATE") && node.Element(node.Name.Namespace + "RESTRICT-UPDATE") != null)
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

			if (!splitKeyList.Contains(AllowContentTypeChange) && AllowContentTypeChange.Value != null)
			{
				return true;
			}

			if (!splitKeyList.Contains(Exportability) && Exportability.Value != null)
			{
				return true;
			}

			if (!splitKeyList.Contains(MaxNumberOfAllowedUpdates) && MaxNumberOfAllowedUpdates.Value != null)
			{
				return true;
			}

			if (!splitKeyList.Contains(RestrictUpdate) && RestrictUpdate.Value != null)
			{
				return true;
			}

			return false;
		}
	}
}
