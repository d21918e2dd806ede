#nullable disable
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.CodeSubtypes;
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
	/// <summary>
	///  *“The IdsMgrNeeds is an interface to the IdsMgrProvide that provides information and functions for IdsM configurations.”
	/// </summary>
	[ContextIDAttribute(101, 700, 1033)]
	[DataContract(IsReference = true)]
	public class IdsMgrNeeds : ServiceNeeds, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IIdsMgrNeeds
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the IdsMgrNeeds class.
		/// </summary>
		///
		/// <param name="owner">The owner of the new instance.</param>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]		
		public IdsMgrNeeds(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
		private static string DefaultName
		{ get { return "IdsMgrNeeds"; } }

		/// <summary>
		/// Initializes a new instance of the IdsMgrNeeds class.
		/// </summary>
		///
		/// <param name="name">A string for the element name.</param><param name="owner">The owner of the new instance.</param>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]		
		public IdsMgrNeeds(string name, BaseElement owner)
			: base(name, owner)
		{
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]		
		protected IdsMgrNeeds(IdsMgrNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		#endregion

		#region CreateElementForCopy
		[System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]		
		override public BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new IdsMgrNeeds(this, newOwner, copyProtocol);
		}
		#endregion

		#region Properties
		[System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<bool?> useSmartSensorApiDescriptor = null;

		[System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
		public IPrimitiveDescriptor<bool?> UseSmartSensorApi
		{
			get 
			{ 
				useSmartSensorApiDescriptor = useSmartSensorApiDescriptor ?? new PrimitiveDescriptor<bool?>();
				if (!useSmartSensorApiDescriptor.IsInitialized){
					
					useSmartSensorApiDescriptor.Initialize(this, UseSmartSensorApiStatic, true, false, null);
				}
				return useSmartSensorApiDescriptor;
			}
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
		public static IPrimitiveDescriptorStatic UseSmartSensorApiStatic
		{
			get
			{
				if (IdsMgrNeedsStatic.UseSmartSensorApi is null)
				{
					IdsMgrNeedsStatic.UseSmartSensorApi = new PrimitiveDescriptorStatic("UseSmartSensorApi");
				}
				return IdsMgrNeedsStatic.UseSmartSensorApi;
			}
		}

		#endregion

		#region Serialization
		/// <summary>
		/// Reads the properties of this instance from the given XML node.
		/// </summary>
		///
		/// <param name="node">
		/// The XML node with the element subtree to read from.
		/// </param>
		/// <param name="atElement">
		/// The current position inside the children of the given XML node. This
		/// value advanced when the method reads an XML element, starting by 0 for
		/// a new IdsMgrNeeds.
		/// </param>
		/// <param name="protocol">
		/// An XmlReadProtocol object serving as a protocol in the reading process.
		/// </param>
		/// <param name="clearNonSplits">
		/// When true, all non-split properties of this and owned instances will be
		/// cleared in the process of reading (for example, when a non-split
		/// property is not present).
		/// </param>
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits=true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			XElement child;
			if ((child = node.Element(node.Name.Namespace + "USE-SMART-SENSOR-API")) != null)
			{
				UseSmartSensorApi.Set((bool?)child);
			}
			else{ if(clearNonSplits){
				
				UseSmartSensorApi.Set((bool?)null);
			}}

		}



		/// <summary>
		/// Writes the properties of this instance and all children to the given
		/// XmlWriter.
		/// </summary>
		///
		/// <param name="writer">
		/// The writer object to write to.
		/// </param>
		/// <param name="autosarProjectFile">
		/// An IAutosarProjectFile object serving as a protocol in the writing
		/// process.
		/// </param>
		/// <param name="writeNonSplits">
		/// When false, only split element and attributes will be written.
		/// </param>
		/// <param name="splitKeyList">
		/// List of IBaseDescriptors that represent the split elements.
		/// </param>

		[System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]
		public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits,splitKeyList);

			if (UseSmartSensorApi.Value.HasValue && writeNonSplits)
			{
				writer.WriteElementString("USE-SMART-SENSOR-API", UseSmartSensorApi.Value.Value ? "true" : "false");
			}
		}

		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if(!splitKeyList.Contains(UseSmartSensorApi))
			{
				UseSmartSensorApi.Set(null);
			}
		}

		protected override  bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			return base.HasNonSplits(node, splitKeyList) ||
			   !splitKeyList.Contains("USE-SMART-SENSOR-API") &&
			   node.Element(node.Name.Namespace + "USE-SMART-SENSOR-API") != null;
		}

		protected override  bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			return  base.HasNonSplits(splitKeyList) ||
			   !splitKeyList.Contains(UseSmartSensorApi) &&
			   UseSmartSensorApi.Value != null;
		}
		#endregion

	}
}
