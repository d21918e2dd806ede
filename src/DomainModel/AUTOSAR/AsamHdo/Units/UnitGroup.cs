using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage.SoftwareClusterDesignSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using System.CodeDom.Compiler;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units
{
	
	[DataContract(IsReference = true)]
	[ContextIDAttribute(101, 700, 388)]
	public class UnitGroup : global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARElement, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units.IUnitGroup, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARElement, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IPackageableElement, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ICollectableElement, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IAmANamespace, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICloneableEntity, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IContainsIcons, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IEntityId, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData.IHasAdminData, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable, System.IComparable<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable>, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IAmNamedUniquely, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IEntityInRootAutosar, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes.IObjectRefs, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.ILcObjectRef, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.IUseInsteadRefs, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.IFirstElementRefs, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.ISecondElementRefs, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes.IReferrableRef, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes.IRepresentedModelElementRef, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes.IEvaluatedElementRefs, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage.SoftwareClusterDesignSubtypes.IRequiredArElementRefs, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster.SoftwareClusterSubtypes.IContainedArElementRefs
	{
		
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		[GeneratedCode("AR", "")]
		private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARListDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units.IUnit> unitRefsDescriptor;

		[GeneratedCode("AR", "")]
		public UnitGroup(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{
		}

		[GeneratedCode("AR", "")]
		private static string DefaultName
		{
			get
			{
				return "UnitGroup";
			}
		}

		[GeneratedCode("AR", "")]
		public UnitGroup(string name, BaseElement owner)
			: base(name, owner)
		{
		}

		[GeneratedCode("AR", "")]
		protected UnitGroup(UnitGroup source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		[GeneratedCode("AR", "")]
		public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARListDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units.IUnit> UnitRefs
		{
			get
			{
				unitRefsDescriptor = unitRefsDescriptor ?? new ARListDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units.IUnit>();
				if (!unitRefsDescriptor.IsInitialized)
				{
					unitRefsDescriptor.Initialize(this, UnitRefsStatic, true, 0, 255, false, false, false);
				}

				return unitRefsDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic UnitRefsStatic
		{
			get
			{
				IListDescriptorStatic temporary =
UnitGroupStatic.UnitRefs;
				if (temporary == null)
				{
					temporary = new ListDescriptorStatic("UnitRefs");
					UnitGroupStatic.UnitRefs = temporary;
				}

				return temporary;
			}
		}

		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new UnitGroup(this, newOwner, copyProtocol);
		}

		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
			atElement = (atElement     ) + 1;
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			if (clearNonSplits)
			{
				UnitRefs.Clear();
			}

			XElement containerNode;
			if ((containerNode = node.Element(node.Name.Namespace + "UNIT-REFS")) != null)
			{
				foreach (XElement childNode in containerNode.Elements(containerNode.Name.Namespace + "UNIT-REF"
))
				{
					string path;
					string typeCastTargetTag;
					uint? protocolEntryIndex;
					string referenceBase;
					
					UnitRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(childNode, out path, out typeCastTargetTag, out protocolEntryIndex, out referenceBase), path, typeCastTargetTag, protocolEntryIndex
	, referenceBase);
				}
			}
		}

		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile
	, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
			FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (UnitRefs.AUTOSARReferences.Any())
			{
				if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(UnitRefs))
{
					
					writer.WriteStartElement("UNIT-REFS");
					foreach (ObjectReferenceState autosarReference in UnitRefs.AUTOSARReferences)
					{
						if (!string.IsNullOrEmpty(autosarReference.ExportInformation.Path))
						{
							XmlReaderHelper.WriteObjectReference(writer, autosarReference, "UNIT-REF");
						}
					}

					writer.WriteEndElement();
				}
			}
		}

		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(ShortName);
			splitKeyList.Add((IBaseDescriptor) VariationPoint);
		}

		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(UnitRefs))
			{
				UnitRefs.Clear();
			}
		}

		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}

			if (!splitKeyList.Contains("UNIT-REFS")
)
			{
				XElement containerNode;
				if ((containerNode = node.Element(node.Name.Namespace + "UNIT-REFS")) != null)
				{
					return !containerNode.IsEmpty;
				}
			}

			return false;
		}

		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}

			return (!splitKeyList.Contains(UnitRefs)) && UnitRefs.Any();
		}

		public static string ParseSplitKey(ARObject owner, XElement node)
		{
			string key = string.Empty;
			string value = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
			string part = value;
			if (!string.IsNullOrEmpty(value))
			{
				key = value;
			}

			string value2 = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL"
		)?.Value;
			part = value2;
			if (!string.IsNullOrEmpty(value2))
			{
				key = key + "," + part;
			}

			return key;
		}

		public override string SplitKey()
		{
			string key = string.Empty;
			string part;
			if (!string.IsNullOrEmpty(part = ShortName.Value))
			{
				key = part;
			}

			string value = VariationPoint.Value?.ShortLabel.Value;
			part = value;
			if (!string.IsNullOrEmpty(value))
			{
				key = key + "," + part;
			}

			return key;
		}

		protected override void DeleteNonSplitPropertiesSpecialHandling()
		{
			base.DeleteNonSplitPropertiesSpecialHandling();
			VariationPoint.Value?.DeleteNonSplitProperties();
		}

		protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
		{
HashSet<IBaseDescriptor> descs = (HashSet<IBaseDescriptor>) base.InternalReadableSplitKeyNotificationDescriptors();
			if (VariationPoint.Value != null)
			{
				descs.Add(VariationPoint.Value.ShortLabel);
			}

			return descs;
		}
	}

}
