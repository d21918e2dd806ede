using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SoftwareSystemErrors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
	/// <summary>
	/// AUTOSAR A_ELEMENT
	/// ApplicationCompositeElementDataPrototype
	/// </summary>
	[DataContract(IsReference = true)]
	[ContextID(101, 700, 128)]
	public abstract class ApplicationCompositeElementDataPrototype : DataPrototype, IApplicationCompositeElementDataPrototype
	{
		///<inheritdoc cref="ApplicationCompositeElementDataPrototypeSubtypes.ITypeTref.TypeTref"/>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ARPropertyDescriptor<ApplicationCompositeElementDataPrototypeSubtypes.ITypeTref> typeTrefDescriptor;

		/// <summary>
		/// Checks if two application composite element data prototypes are compatible.
		/// </summary>
		/// <param name="right"> The right application composite element data prototype. </param>
		/// <param name="result"> Result messages are written to this list. </param>
		/// <param name="thisIndexPresent">
		/// If the calling resource is an array element
		/// this parameter must be present.
		/// </param>
		/// <param name="rightIndexPresent">
		/// If the passed right application composite element data prototype is an array element
		/// this parameter must be set with its index.
		/// </param>
		/// <param name="allowDegradation">
		/// Specifies whether numerical data types with different underlying native types
		/// can still be compatible.
		/// </param>
		/// <param name="allowConversion">
		/// Specifies whether different units of measured data types can be converted to another
		/// on the basis of their measured attributes.
		/// </param>
		/// <returns>
		/// True, if the two application composite element data prototypes are compatible.
		/// </returns>
		/// <remarks>
		/// <para>AR 2.1.0 M2 Method.</para>
		/// <para>This method is part of the public API.</para>
		/// </remarks>
		public abstract bool CheckIsCompatible(
			IApplicationCompositeElementDataPrototype right,
			IList<RawMessage> result,
			uint? thisIndexPresent,
			uint? rightIndexPresent,
			bool allowDegradation,
			bool allowConversion);

		/// <summary>
		/// Checks if this application composite element data prototype is compatible
		/// to an application data type.
		/// </summary>
		/// <param name="result"> Result messages are written to this list. </param>
		/// <param name="thisIndexPresent"> If the calling element is an array element this parameter must be present. </param>
		/// <param name="right"> The right application data type. </param>
		/// <param name="displayThisFirst">
		/// Displays this application composite element data prototype first, then the right application
		/// data type.
		/// </param>
		/// <returns>
		/// True, if the application composite element data prototype is compatible
		/// with the application data type.
		/// </returns>
		/// <remarks>
		/// <para>AR 2.1.0 M2 Method.</para>
		/// <para>This method is part of the public API.</para>
		/// </remarks>
		public abstract bool CheckIsCompatibleToAdt(
			IList<RawMessage> result,
			uint? thisIndexPresent,
			IApplicationDataType right,
			bool displayThisFirst);

		/// <summary>
		/// Checks if this application composite element data prototype is compatible
		/// with an implementation data type element.
		/// </summary>
		/// <param name="result"> Result messages are written to this list. </param>
		/// <param name="right"> The right implementation data type element. </param>
		/// <param name="treatRightAsPhysicalValue"> Specifies whether the implementation data type element
		/// is compatible with the data type mapped to the physical value of this
		/// application composite element data prototype. </param>
		/// <param name="thisIndex"> <para>The index of this application composite element data prototype,
		/// if it represents an array element.
		/// It is needed to build interpretable messages.</para></param>
		/// <param name="rightIndex"> <para>The index of the implementation data type element,
		/// if it represents an array element.
		/// It is needed to build interpretable messages.</para></param>
		/// <param name="allowConversion">
		/// Specifies whether predefined data types can be converted.
		/// </param>
		/// <returns>
		/// True, if the application composite element data prototype is compatible with the
		/// implementation data type element.
		/// </returns>
		/// <remarks>
		/// <para>AR 2.1.0 M2 Method.</para>
		/// <para>This method is part of the public API.</para>
		/// </remarks>
		public abstract bool CheckIsCompatibleToIdtElement(
			IList<RawMessage> result,
			IImplementationDataTypeElement right,
			bool treatRightAsPhysicalValue,
			uint? thisIndex,
			uint? rightIndex,
			bool allowConversion);

		/// <summary>
		/// Checks if this application composite element data prototype is compatible
		/// to an implementation data type.
		/// </summary>
		/// <param name="result"> Result messages are written to this list. </param>
		/// <param name="right"> The right implementation data type. </param>
		/// <param name="treatRightAsPhysicalValue"> Specifies whether the implementation data type
		/// is compatible with the data type mapped to the physical value of this
		/// application composite element data prototype. </param>
		/// <param name="thisIndex"> <para>The index of this application composite element data prototype,
		/// if it represents an array element.
		/// It is needed to build interpretable messages.</para></param>
		/// <returns>
		/// True, if the application composite element data prototype is compatible to the
		/// implementation data type.
		/// </returns>
		/// <remarks>
		/// <para>AR 2.1.0 M2 Method.</para>
		/// <para>This method is part of the public API.</para>
		/// </remarks>
		public abstract bool CheckIsCompatibleToIdt(
			IList<RawMessage> result,
			IImplementationDataType right,
			bool treatRightAsPhysicalValue,
			uint? thisIndex);

		/// <summary>
		/// Gets the additional native type qualifier multiplicity.
		/// </summary>
		public override SwDataDefPropsMultiplicity AdditionalNativeTypeQualifierMultiplicity
		{
			get
			{
				return new SwDataDefPropsMultiplicity(0, 0);
			}
		}

		/// <summary>
		/// Gets the annotation multiplicity.
		/// </summary>
		public override SwDataDefPropsMultiplicity AnnotationMultiplicity
		{
			get
			{
				return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
			}
		}

		/// <summary>
		/// Gets the base type multiplicity.
		/// </summary>
		public override SwDataDefPropsMultiplicity BaseTypeMultiplicity
		{
			get
			{
				return new SwDataDefPropsMultiplicity(0, 0);
			}
		}

		/// <summary>
		/// Gets the computational method multiplicity.
		/// </summary>
		public override SwDataDefPropsMultiplicity CompuMethodMultiplicity
		{
			get
			{
				return new SwDataDefPropsMultiplicity(0, 0);
			}
		}

		/// <summary>
		/// Gets the data constraint multiplicity.
		/// </summary>
		public override SwDataDefPropsMultiplicity DataConstrMultiplicity
		{
			get
			{
				if (this.TypeTref.Value != null)
				{
					switch (((Identifiable)this.TypeTref.Value).Category.Value)
					{
						case CategoryConstants.ARRAY:
						case CategoryConstants.BOOLEAN:
						case CategoryConstants.CUBOID:
						case CategoryConstants.CUBE_4:
						case CategoryConstants.CUBE_5:
						case CategoryConstants.CURVE:
						case CategoryConstants.MAP:
						case CategoryConstants.VALUE:
						case CategoryConstants.VAL_BLK:
							return new SwDataDefPropsMultiplicity(0, 1);
						case CategoryConstants.ASSOCIATIVE_MAP:
						case CategoryConstants.COM_AXIS:
						case CategoryConstants.RES_AXIS:
						case CategoryConstants.STRING:
						case CategoryConstants.STRUCTURE:
							return new SwDataDefPropsMultiplicity(0, 0);
					}
				}
				return new SwDataDefPropsMultiplicity(0, 1);
			}
		}

		/// <summary>
		/// Gets the display format multiplicity.
		/// </summary>
		public override SwDataDefPropsMultiplicity DisplayFormatMultiplicity
		{
			get
			{
				if (this.TypeTref.Value != null)
				{
					switch (((Identifiable)this.TypeTref.Value).Category.Value)
					{
						case CategoryConstants.ARRAY:
						case CategoryConstants.ASSOCIATIVE_MAP:
						case CategoryConstants.BOOLEAN:
						case CategoryConstants.CUBOID:
						case CategoryConstants.CUBE_4:
						case CategoryConstants.CUBE_5:
						case CategoryConstants.CURVE:
						case CategoryConstants.MAP:
						case CategoryConstants.STRING:
						case CategoryConstants.VALUE:
						case CategoryConstants.VAL_BLK:
							return new SwDataDefPropsMultiplicity(0, 1);
						case CategoryConstants.COM_AXIS:
						case CategoryConstants.RES_AXIS:
						case CategoryConstants.STRUCTURE:
							return new SwDataDefPropsMultiplicity(0, 0);
					}
				}

				return new SwDataDefPropsMultiplicity(0, 1);
			}
		}

		/// <summary>
		/// Gets the implementation data type multiplicity.
		/// </summary>
		public override SwDataDefPropsMultiplicity ImplementationDataTypeMultiplicity
		{
			get
			{
				return new SwDataDefPropsMultiplicity(0, 0);
			}
		}

		/// <summary>
		/// Gets the invalid value multiplicity.
		/// </summary>
		public override SwDataDefPropsMultiplicity InvalidValueMultiplicity
		{
			get
			{
				return new SwDataDefPropsMultiplicity(0, 0);
			}
		}

		/// <summary>
		/// Gets the step size multiplicity.
		/// </summary>
		public override SwDataDefPropsMultiplicity StepSizeMultiplicity
		{
			get
			{
				switch (this.Category.Value)
				{
					case CategoryConstants.ARRAY:
					case CategoryConstants.COM_AXIS:
					case CategoryConstants.CUBE_4:
					case CategoryConstants.CUBE_5:
					case CategoryConstants.CUBOID:
					case CategoryConstants.CURVE:
					case CategoryConstants.MAP:
					case CategoryConstants.RES_AXIS:
					case CategoryConstants.VALUE:
					case CategoryConstants.VAL_BLK:
						return new SwDataDefPropsMultiplicity(0, 1);
					case CategoryConstants.ASSOCIATIVE_MAP:
					case CategoryConstants.BOOLEAN:
					case CategoryConstants.STRING: //(StringElement has the StepSizeMultiplicity = 0)
					case CategoryConstants.STRUCTURE:
						return new SwDataDefPropsMultiplicity(0, 0);
					default:
						return new SwDataDefPropsMultiplicity(0, uint.MaxValue); //For attribute valid too - not normative!
				}
			}
		}

		/// <summary>
		/// Gets the software address method multiplicity.
		/// </summary>
		public override SwDataDefPropsMultiplicity SwAddrMethodMultiplicity
		{
			get
			{
				return new SwDataDefPropsMultiplicity(0, 0);
			}
		}

		/// <summary>
		/// Gets the software alignement multiplicity.
		/// </summary>
		public override SwDataDefPropsMultiplicity SwAlignmentMultiplicity
		{
			get
			{
				return new SwDataDefPropsMultiplicity(0, 0);
			}
		}

		/// <summary>
		/// Gets the software bit representation multiplicity.
		/// </summary>
		public override SwDataDefPropsMultiplicity SwBitRepresentationMultiplicity
		{
			get
			{
				return new SwDataDefPropsMultiplicity(0, 0);
			}
		}

		/// <summary>
		/// Gets the software calibration access multiplicity.
		/// </summary>
		public override SwDataDefPropsMultiplicity SwCalibrationAccessMultiplicity
		{
			get
			{
				return new SwDataDefPropsMultiplicity(0, 0);
			}
		}

		/// <summary>
		/// Gets the software parameter axis set multiplicity.
		/// </summary>
		public override SwDataDefPropsMultiplicity SwCalprmAxisSetMultiplicity
		{
			get
			{
				return new SwDataDefPropsMultiplicity(0, 0);
			}
		}

		/// <summary>
		/// Gets the software comparison value multiplicity.
		/// </summary>
		public override SwDataDefPropsMultiplicity SwComparisonVariableMultiplicity
		{
			get
			{
				return new SwDataDefPropsMultiplicity(0, 0);
			}
		}

		/// <summary>
		/// Gets the software dependency multiplicity.
		/// </summary>
		public override SwDataDefPropsMultiplicity SwDataDependencyMultiplicity
		{
			get
			{
				return new SwDataDefPropsMultiplicity(0, 0);
			}
		}

		/// <summary>
		/// Gets the software host variable multiplicity.
		/// </summary>
		public override SwDataDefPropsMultiplicity SwHostVariableMultiplicity
		{
			get
			{
				return new SwDataDefPropsMultiplicity(0, 0);
			}
		}

		/// <summary>
		/// Gets the software implementation policy multiplicity.
		/// </summary>
		public override SwDataDefPropsMultiplicity SwImplPolicyMultiplicity
		{
			get
			{
				return new SwDataDefPropsMultiplicity(0, 0);
			}
		}

		/// <summary>
		/// Gets the software intended resolution multiplicity.
		/// </summary>
		public override SwDataDefPropsMultiplicity SwIntendedResolutionMultiplicity
		{
			get
			{
				if (this.TypeTref.Value != null)
				{
					switch (((Identifiable)this.TypeTref.Value).Category.Value)
					{
						case CategoryConstants.ARRAY:
						case CategoryConstants.ASSOCIATIVE_MAP:
						case CategoryConstants.BOOLEAN:
						case CategoryConstants.COM_AXIS:
						case CategoryConstants.CUBE_4:
						case CategoryConstants.CUBE_5:
						case CategoryConstants.CUBOID:
						case CategoryConstants.CURVE:
						case CategoryConstants.MAP:
						case CategoryConstants.RES_AXIS:
						case CategoryConstants.STRING:
						case CategoryConstants.STRUCTURE:
						case CategoryConstants.VAL_BLK:
							return new SwDataDefPropsMultiplicity(0, 0);
						case CategoryConstants.VALUE:
							return new SwDataDefPropsMultiplicity(0, 1);
					}
				}

				return new SwDataDefPropsMultiplicity(0, 1);
			}
		}

		/// <summary>
		/// Gets the software interpolation methode multiplicity.
		/// </summary>
		public override SwDataDefPropsMultiplicity SwInterpolationMethodMultiplicity
		{
			get
			{
				return new SwDataDefPropsMultiplicity(0, 0);
			}
		}

		/// <summary>
		/// Gets the software IsVirtual multiplicity.
		/// </summary>
		public override SwDataDefPropsMultiplicity SwIsVirtualMultiplicity
		{
			get
			{
				return new SwDataDefPropsMultiplicity(0, 0);
			}
		}

		/// <summary>
		/// Gets the software pointer target propserties function pointer signature multiplcity.
		/// </summary>
		public override SwDataDefPropsMultiplicity SwPointerTargetProps_FunctionPointerSignatureMultiplicity
		{
			get
			{
				return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
			}
		}

		/// <summary>
		/// Gets the software pointer target properties data definition properties multiplicity.
		/// </summary>
		public override SwDataDefPropsMultiplicity SwPointerTargetProps_SwDataDefPropsMultiplicity
		{
			get
			{
				return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
			}
		}

		/// <summary>
		/// Gets the software pointer target properties multiplicity.
		/// </summary>
		public override SwDataDefPropsMultiplicity SwPointerTargetPropsMultiplicity
		{
			get
			{
				return new SwDataDefPropsMultiplicity(0, 0);
			}
		}

		/// <summary>
		/// Gets the software record layout multiplicity.
		/// </summary>
		public override SwDataDefPropsMultiplicity SwRecordLayoutMultiplicity
		{
			get
			{
				return new SwDataDefPropsMultiplicity(0, 0);
			}
		}

		/// <summary>
		/// Gets the software refresh timing multiplcity.
		/// </summary>
		public override SwDataDefPropsMultiplicity SwRefreshTimingMultiplicity
		{
			get
			{
				return new SwDataDefPropsMultiplicity(0, 0);
			}
		}

		/// <summary>
		/// Gets the software text properties multiplicity.
		/// </summary>
		public override SwDataDefPropsMultiplicity SwTextPropsMultiplicity
		{
			get
			{
				return new SwDataDefPropsMultiplicity(0, 0);
			}
		}

		/// <summary>
		/// Gets the software value block size multiplicity.
		/// </summary>
		public override SwDataDefPropsMultiplicity SwValueBlockSizeMultiplicity
		{
			get
			{
				return new SwDataDefPropsMultiplicity(0, 0);
			}
		}

		/// <summary>
		/// Gets the unit multiplicity.
		/// </summary>
		public override SwDataDefPropsMultiplicity UnitMultiplicity
		{
			get
			{
				return new SwDataDefPropsMultiplicity(0, 0);
			}
		}

		/// <summary>
		/// Gets the value axis data type multiplicity.
		/// </summary>
		public override SwDataDefPropsMultiplicity ValueAxisDataTypeMultiplicity
		{
			get
			{
				return new SwDataDefPropsMultiplicity(0, 0);
			}
		}

		/// <summary>
		/// Gets the prototype type for the data constraints.
		/// </summary>
		/// <returns>
		/// The meta type of the prototype type.
		/// </returns>
		public override IIdentifiable GetPrototypeType()
		{
			return this.TypeTref.Value;
		}

		/// <summary>
		/// Checks if two prototypes are mutual compatible.
		/// </summary>
		/// <param name="result"> The result list. </param>
		/// <param name="right"> The right prototype. </param>
		/// <param name="allowDegradation">
		/// Specifies whether numerical data types with different underlying native types
		/// can still be compatible.
		/// </param>
		/// <param name="allowConversion">
		/// Specifies whether different units of measured data types can be converted to another
		/// on the basis of their measured attributes.
		/// </param>
		/// <returns> True, if the prototypes are mutual compatible.</returns>
		internal bool CheckIsCompatible(
			IList<RawMessage> result,
			IApplicationCompositeElementDataPrototype right,
			bool allowDegradation,
			bool allowConversion)
		{
			return this.CheckIsCompatible(right, result, null, null, allowDegradation, allowConversion);
		}

		/// <summary>
		/// Gets all model elements that must also be deleted after this element is deleted.
		/// </summary>
		/// <returns>
		/// All related model elements that must also be deleted.
		/// </returns>
		public override IEnumerable<IBaseElement> GetDeletionDependencies()
		{
			foreach (IBaseElement element in base.GetDeletionDependencies())
			{
				yield return element;
			}

			//IApplicationCompositeElementInPortInterfaceInstanceRef added without ECUC has 1 element in FirstElements / SecondElements -> delete whole
			//IApplicationCompositeElementInPortInterfaceInstanceRef added after ECUC has additional elements as TextTableMappings -> delete element only
			foreach (IBaseElement element in this.ReferringEntities)
			{
				if ((element is IApplicationCompositeElementInPortInterfaceInstanceRef) &&
					(element.Owner is IApplicationCompositeDataTypeSubElementRef))
				{
					ISubElementMapping subElementMapping = (ISubElementMapping)element.Owner.Owner;

					if (subElementMapping.FirstElements.Count + subElementMapping.SecondElements.Count == 1 &&
						subElementMapping.TextTableMappings.Count == 0)
					{
						yield return subElementMapping;
					}
					else
					{
						yield return element.Owner;
					}
				}
			}
		}

		/// <summary>
		/// Creates a new instance of <see cref="ApplicationCompositeElementDataPrototype"/>.
		/// </summary>
		/// <param name="owner">
		/// The owner of the new model entity.
		/// </param>
		[GeneratedCode("AR", "")]
		public ApplicationCompositeElementDataPrototype(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{ }

		///<summary>
		/// Gets the default name of this entity.
		/// </summary>
		[GeneratedCode("AR", "")]
		private static string DefaultName
		{
			get
			{
				return "ApplicationCompositeElementDataPrototype";
			}
		}

		/// <summary>
		/// Creates a new instance of <see cref="ApplicationCompositeElementDataPrototype"/>.
		/// </summary>
		/// <param name="owner">
		/// The owner of the new model entity.
		/// </param>
		/// <param name="name">
		/// The short name of the entity.
		/// </param>
		[GeneratedCode("AR", "")]
		public ApplicationCompositeElementDataPrototype(string name, BaseElement owner)
			: base(name, owner)
		{
		}

		/// <summary>
		/// Copy Constructor
		/// </summary>
		/// <exclude/>
		/// <param name="source">
		/// Source Object.
		/// </param>
		/// <param name="newOwner">
		/// Owner of the prototype.
		/// </param>
		/// <param name="copyProtocol">
		/// Protocol describing the state of the copy operation.
		/// </param>
		[GeneratedCode("AR", "")]
		protected ApplicationCompositeElementDataPrototype(ApplicationCompositeElementDataPrototype source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base((DataPrototype)source, newOwner, copyProtocol)
		{
		}

		/// <summary>
		/// The descriptor of the TYPE-TREF property.
		/// <br/>See: 3.21.0 ApplicationCompositeElementDataPrototype TYPE-TREF
		/// </summary>
		[GeneratedCode("AR", "")]
		public IARPropertyDescriptor<ApplicationCompositeElementDataPrototypeSubtypes.ITypeTref> TypeTref
		{
			get
			{
				typeTrefDescriptor = typeTrefDescriptor ?? new ARPropertyDescriptor<ApplicationCompositeElementDataPrototypeSubtypes.ITypeTref>();
				if (!typeTrefDescriptor.IsInitialized)
				{
					typeTrefDescriptor.Initialize(this, TypeTrefStatic, true, false, false, false, null, null);
				}

				return typeTrefDescriptor;
			}
		}

		/// <summary>
		/// The static descriptor of TYPE-TREF property.
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic TypeTrefStatic
		{
			get
			{
				return ApplicationCompositeElementDataPrototypeStatic.TypeTref ?? (ApplicationCompositeElementDataPrototypeStatic.TypeTref = new PropertyDescriptorStatic(nameof(TypeTref)));
			}
		}

		/// <summary>
		///  <para> Read properties of the ApplicationCompositeElementDataPrototype element from XML.</para>
		///  <para> This method is part of the ARXML serialization/deserialization API.</para>
		/// </summary>
		/// <param name="node"> The ARXML node containing information about ApplicationCompositeElementDataPrototype. </param>
		/// <param name="atElement"> The atElement value.</param>
		/// <param name="protocol"> The xml read protocol.</param>
		/// <param name="clearNonSplits"> Specifies whether all non splittable properties are to be cleared, before reading.</param>
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

			XElement typeTrefNode = node.Element(node.Name.Namespace + XmlConstants.ArXmlTags.TYPE_TREF);

			if (typeTrefNode != null)
			{
				this.TypeTref.Set(XmlReaderHelper.ReadObjectReferenceContent(typeTrefNode, out string typePath, out string typeDest, out uint? typeIndex, out string typeBase), typePath, typeDest, typeIndex, typeBase);
			}
			//Only delete the non split property value if a value still exists (is not null).
			//In non split mode ReadExplicit is called which already invokes Clear.
			//In split mode this check improves performance because lots of non split properties have no values anyway.
			else if (clearNonSplits && TypeTref.Value != null)
			{
				TypeTref.Clear();
			}
		}

		/// <summary>
		/// <para>Writes XML-content to the passed XmlWriter.</para>
		/// <para>This method is part of the ARXML serialization/deserialization API.</para>
		/// </summary>
		/// <param name="writer">
		/// The XmlWriter that writes the file.
		/// </param>
		/// <param name="autosarProjectFile">
		/// The associated autosar project file.
		/// </param>
		/// <param name="writeNonSplits">
		/// Defines whether non splittable properties shall be written.
		/// </param>
		/// <param name="splitKeyList">
		/// Split keys are written to this hash set.
		/// </param>
		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

			if (!string.IsNullOrEmpty(this.TypeTref.AUTOSARReference.ExportInformation.Path))
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(TypeTref)))
				{
					XmlReaderHelper.WriteObjectReference(writer, this.TypeTref.AUTOSARReference, XmlConstants.ArXmlTags.TYPE_TREF);
				}
			}
		}

		/// <summary>
		/// Deletes the content of all non splittable properties. Properties' content which uniquely identifies the element
		/// will not be affected. These are the short name and the short name path(part). When passing an empty hash set
		/// the complete element will be deleted.
		/// </summary>
		/// <param name="splitKeyList">
		/// The split keys that also should be written.
		/// </param>
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);

			if (!splitKeyList.Contains(TypeTref))
			{
				TypeTref.Clear();
			}
		}

		/// <summary>
		/// Determines whether an xml node contains at least one non split value.
		/// </summary>
		/// <param name="node">
		/// The XML node to be checked.
		/// </param>
		/// <param name="splitKeyList">
		/// The split keys that also should be written.
		/// </param>
		/// <returns>
		/// True if the node contains at least one non split value, False otherwise.
		/// </returns>
		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			bool isInSplit = base.HasNonSplits(node, splitKeyList);

			if (isInSplit)
			{
				return true;
			}

			if (!splitKeyList.Contains(XmlConstants.ArXmlTags.TYPE_TREF) &&
				node.Element(node.Name.Namespace + XmlConstants.ArXmlTags.TYPE_TREF) != null)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Determines whether the element contains at least one non split value.
		/// </summary>
		/// <param name="splitKeyList">
		/// The split keys that also should be written.
		/// </param>
		/// <returns>
		/// True if the element contains at least one non split value, False otherwise.
		/// </returns>
		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			bool isInSplit = base.HasNonSplits(splitKeyList);

			if (isInSplit)
			{
				return true;
			}

			if (!splitKeyList.Contains(TypeTref) &&
				TypeTref.Value != null)
			{
				return true;
			}
			return false;
		}
	}
}
