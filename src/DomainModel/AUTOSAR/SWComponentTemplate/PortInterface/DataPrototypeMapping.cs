#pragma warning disable 1591 

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.ComponentModel;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Linq;
	using torneTec.ZalmeRa.Core;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
	using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
	using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.PortInterfaces;
	using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
	
	/// <summary>
	/// <para xml:lang="en">Represents a conditional mapping between data prototypes</para>
	/// </summary>
	[ContextID(101, 700, 200)]
	[DataContract(IsReference = true)]
	public class DataPrototypeMapping: ARObject, IDataPrototypeMapping, ISplitCarrier, ICanBeCleanedUp
	{
		/// <summary>
		/// <para xml:lang="en">STATIC: Collects property descriptor information for XML (de)serialization</para><para></para><para>Related properties of the containing element:</para><para></para><list type="table"><item><term><para>XML</para></term><term><para>Property name</para></term><term><para>Property type</para></term></item><item><term><para>FIRST-DATA-PROTOTYPE-REF</para></term><term><para>FirstDataPrototypeRef</para></term><term><para>DataPrototypeMappingSubtypes.IFirstDataPrototypeRef</para></term></item></list><para>This property descriptor is used by applications to obtain metadata of properties, e.g. UI elements, tree items or filters or to check for property availability using the 常HascontainingElement常 attribute. Applications must not access the Wrapped property. 常GetValue常 and 常SetValue常 are used for the generic access to property values.</para>
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ARPropertyDescriptor<DataPrototypeMappingSubtypes.IFirstDataPrototypeRef> firstDataPrototypeRefDescriptor;
		
		/// <summary>
		/// <para xml:lang="en">Gets the property descriptor of the 常FirstDataPrototypeRef常 child element</para>
		/// <para xml:lang="de">Ruft den Eigenschaftsdeskriptor des 常FirstDataPrototypeRef常 Unterelements ab</para>
		/// </summary>
		/// <returns><para xml:lang="en">ARPropertyDescriptor&lt;DataPrototypeMappingSubtypes.IFirstDataPrototypeRef&gt; - Descriptor instance</para><para xml:lang="de">ARPropertyDescriptor&lt;DataPrototypeMappingSubtypes.IFirstDataPrototypeRef&gt; - Deskriptorinstanz</para></returns>
		[GeneratedCode("AR", "")]
		public IARPropertyDescriptor<DataPrototypeMappingSubtypes.IFirstDataPrototypeRef> FirstDataPrototypeRef
		{
			get
			{
				this.firstDataPrototypeRefDescriptor = this.firstDataPrototypeRefDescriptor ?? new ARPropertyDescriptor<DataPrototypeMappingSubtypes.IFirstDataPrototypeRef>();
				if (!this.firstDataPrototypeRefDescriptor.IsInitialized)
				{
					this.firstDataPrototypeRefDescriptor.Initialize(this, DataPrototypeMapping.FirstDataPrototypeRefStatic, true);
				}
				return this.firstDataPrototypeRefDescriptor;
			}
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets information about a non-navigable instance member for querying property static data</para>
		/// <para xml:lang="de">Ruft Informationen zu einem nicht navigierbaren Instanzmember zum Abfragen von statischen Eigenschaftsdaten ab</para>
		/// </summary>
		/// <returns><para xml:lang="en">IPropertyDescriptorStatic - Static member instance descriptor</para><para xml:lang="de">IPropertyDescriptorStatic - Instanzdeskriptor statisches Elnement</para></returns>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic FirstDataPrototypeRefStatic
		{
			get
			{
				IPropertyDescriptorStatic meta = DataPrototypeMappingStatic.FirstDataPrototypeRef;
				if (meta is null)
				{
					DataPrototypeMappingStatic.FirstDataPrototypeRef = meta = new PropertyDescriptorStatic("FirstDataPrototypeRef");
				}
				return meta;
			}
		}

		/// <summary>
		/// <para xml:lang="en">STATIC: Collects property descriptor information for XML (de)serialization</para><para></para><para>Related properties of the containing element:</para><para></para><list type="table"><item><term><para>XML</para></term><term><para>Property name</para></term><term><para>Property type</para></term></item><item><term><para>FIRST-TO-SECOND-DATA-TRANSFORMATION-REF</para></term><term><para>FirstToSecondDataTransformationRef</para></term><term><para>IDataTransformation</para></term></item></list><para>This property descriptor is used by applications to obtain metadata of properties, e.g. UI elements, tree items or filters or to check for property availability using the 常HascontainingElement常 attribute. Applications must not access the Wrapped property. 常GetValue常 and 常SetValue常 are used for the generic access to property values.</para>
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ARPropertyDescriptor<IDataTransformation> firstToSecondDataTransformationRefDescriptor;
		
		/// <summary>
		/// <para xml:lang="en">Gets the property descriptor of the 常FirstToSecondDataTransformationRef常 child element</para>
		/// <para xml:lang="de">Ruft den Eigenschaftsdeskriptor des 常FirstToSecondDataTransformationRef常 Unterelements ab</para>
		/// </summary>
		/// <returns><para xml:lang="en">ARPropertyDescriptor&lt;IDataTransformation&gt; - Descriptor instance</para><para xml:lang="de">ARPropertyDescriptor&lt;IDataTransformation&gt; - Deskriptorinstanz</para></returns>
		[GeneratedCode("AR", "")]
		public IARPropertyDescriptor<IDataTransformation> FirstToSecondDataTransformationRef
		{
			get
			{
				this.firstToSecondDataTransformationRefDescriptor = this.firstToSecondDataTransformationRefDescriptor ?? new ARPropertyDescriptor<IDataTransformation>();
				if (!this.firstToSecondDataTransformationRefDescriptor.IsInitialized)
				{
					this.firstToSecondDataTransformationRefDescriptor.Initialize(this, DataPrototypeMapping.FirstToSecondDataTransformationRefStatic, true);
				}
				return this.firstToSecondDataTransformationRefDescriptor;
			}
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets information about a non-navigable instance member for querying property static data</para>
		/// <para xml:lang="de">Ruft Informationen zu einem nicht navigierbaren Instanzmember zum Abfragen von statischen Eigenschaftsdaten ab</para>
		/// </summary>
		/// <returns><para xml:lang="en">IPropertyDescriptorStatic - Static member instance descriptor</para><para xml:lang="de">IPropertyDescriptorStatic - Instanzdeskriptor statisches Elnement</para></returns>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic FirstToSecondDataTransformationRefStatic
		{
			get
			{
				IPropertyDescriptorStatic meta = DataPrototypeMappingStatic.FirstToSecondDataTransformationRef;
				if (meta is null)
				{
					DataPrototypeMappingStatic.FirstToSecondDataTransformationRef = meta = new PropertyDescriptorStatic("FirstToSecondDataTransformationRef");
				}
				return meta;
			}
		}

		/// <summary>
		/// <para xml:lang="en">STATIC: Collects property descriptor information for XML (de)serialization</para><para></para><para>Related properties of the containing element:</para><para></para><list type="table"><item><term><para>XML</para></term><term><para>Property name</para></term><term><para>Property type</para></term></item><item><term><para>SECOND-DATA-PROTOTYPE-REF</para></term><term><para>SecondDataPrototypeRef</para></term><term><para>DataPrototypeMappingSubtypes.ISecondDataPrototypeRef</para></term></item></list><para>This property descriptor is used by applications to obtain metadata of properties, e.g. UI elements, tree items or filters or to check for property availability using the 常HascontainingElement常 attribute. Applications must not access the Wrapped property. 常GetValue常 and 常SetValue常 are used for the generic access to property values.</para>
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ARPropertyDescriptor<DataPrototypeMappingSubtypes.ISecondDataPrototypeRef> secondDataPrototypeRefDescriptor;
		
		/// <summary>
		/// <para xml:lang="en">Gets the property descriptor of the 常SecondDataPrototypeRef常 child element</para>
		/// <para xml:lang="de">Ruft den Eigenschaftsdeskriptor des 常SecondDataPrototypeRef常 Unterelements ab</para>
		/// </summary>
		/// <returns><para xml:lang="en">ARPropertyDescriptor&lt;DataPrototypeMappingSubtypes.ISecondDataPrototypeRef&gt; - Descriptor instance</para><para xml:lang="de">ARPropertyDescriptor&lt;DataPrototypeMappingSubtypes.ISecondDataPrototypeRef&gt; - Deskriptorinstanz</para></returns>
		[GeneratedCode("AR", "")]
		public IARPropertyDescriptor<DataPrototypeMappingSubtypes.ISecondDataPrototypeRef> SecondDataPrototypeRef
		{
			get
			{
				this.secondDataPrototypeRefDescriptor = this.secondDataPrototypeRefDescriptor ?? new ARPropertyDescriptor<DataPrototypeMappingSubtypes.ISecondDataPrototypeRef>();
				if (!this.secondDataPrototypeRefDescriptor.IsInitialized)
				{
					this.secondDataPrototypeRefDescriptor.Initialize(this, DataPrototypeMapping.SecondDataPrototypeRefStatic, true);
				}
				return this.secondDataPrototypeRefDescriptor;
			}
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets information about a non-navigable instance member for querying property static data</para>
		/// <para xml:lang="de">Ruft Informationen zu einem nicht navigierbaren Instanzmember zum Abfragen von statischen Eigenschaftsdaten ab</para>
		/// </summary>
		/// <returns><para xml:lang="en">IPropertyDescriptorStatic - Static member instance descriptor</para><para xml:lang="de">IPropertyDescriptorStatic - Instanzdeskriptor statisches Elnement</para></returns>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic SecondDataPrototypeRefStatic
		{
			get
			{
				IPropertyDescriptorStatic meta = DataPrototypeMappingStatic.SecondDataPrototypeRef;
				if (meta is null)
				{
					DataPrototypeMappingStatic.SecondDataPrototypeRef = meta = new PropertyDescriptorStatic("SecondDataPrototypeRef");
				}
				return meta;
			}
		}

		/// <summary>
		/// <para xml:lang="en">STATIC: Collects property descriptor information for XML (de)serialization</para><para></para><para>Related properties of the containing element:</para><para></para><list type="table"><item><term><para>XML</para></term><term><para>Property name</para></term><term><para>Property type</para></term></item><item><term><para>SECOND-TO-FIRST-DATA-TRANSFORMATION-REF</para></term><term><para>SecondToFirstDataTransformationRef</para></term><term><para>IDataTransformation</para></term></item></list><para>This property descriptor is used by applications to obtain metadata of properties, e.g. UI elements, tree items or filters or to check for property availability using the 常HascontainingElement常 attribute. Applications must not access the Wrapped property. 常GetValue常 and 常SetValue常 are used for the generic access to property values.</para>
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ARPropertyDescriptor<IDataTransformation> secondToFirstDataTransformationRefDescriptor;
		
		/// <summary>
		/// <para xml:lang="en">Gets the property descriptor of the 常SecondToFirstDataTransformationRef常 child element</para>
		/// <para xml:lang="de">Ruft den Eigenschaftsdeskriptor des 常SecondToFirstDataTransformationRef常 Unterelements ab</para>
		/// </summary>
		/// <returns><para xml:lang="en">ARPropertyDescriptor&lt;IDataTransformation&gt; - Descriptor instance</para><para xml:lang="de">ARPropertyDescriptor&lt;IDataTransformation&gt; - Deskriptorinstanz</para></returns>
		[GeneratedCode("AR", "")]
		public IARPropertyDescriptor<IDataTransformation> SecondToFirstDataTransformationRef
		{
			get
			{
				this.secondToFirstDataTransformationRefDescriptor = this.secondToFirstDataTransformationRefDescriptor ?? new ARPropertyDescriptor<IDataTransformation>();
				if (!this.secondToFirstDataTransformationRefDescriptor.IsInitialized)
				{
					this.secondToFirstDataTransformationRefDescriptor.Initialize(this, DataPrototypeMapping.SecondToFirstDataTransformationRefStatic, true);
				}
				return this.secondToFirstDataTransformationRefDescriptor;
			}
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets information about a non-navigable instance member for querying property static data</para>
		/// <para xml:lang="de">Ruft Informationen zu einem nicht navigierbaren Instanzmember zum Abfragen von statischen Eigenschaftsdaten ab</para>
		/// </summary>
		/// <returns><para xml:lang="en">IPropertyDescriptorStatic - Static member instance descriptor</para><para xml:lang="de">IPropertyDescriptorStatic - Instanzdeskriptor statisches Elnement</para></returns>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic SecondToFirstDataTransformationRefStatic
		{
			get
			{
				IPropertyDescriptorStatic meta = DataPrototypeMappingStatic.SecondToFirstDataTransformationRef;
				if (meta is null)
				{
					DataPrototypeMappingStatic.SecondToFirstDataTransformationRef = meta = new PropertyDescriptorStatic("SecondToFirstDataTransformationRef");
				}
				return meta;
			}
		}

		/// <summary>
		/// <para xml:lang="en">STATIC: Collects property descriptor information for XML (de)serialization</para><para></para><para>Related properties of the containing element:</para><para></para><list type="table"><item><term><para>XML</para></term><term><para>Property name</para></term><term><para>Property type</para></term></item><item><term><para>SUB-ELEMENT-MAPPING</para></term><term><para>SubElementMappings</para></term><term><para>ISubElementMapping</para></term></item></list><para>This property descriptor is used by applications to obtain metadata of properties, e.g. UI elements, tree items or filters or to check for property availability using the 常HascontainingElement常 attribute. Applications must not access the Wrapped property. 常GetValue常 and 常SetValue常 are used for the generic access to property values.</para>
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<ISubElementMapping, SubElementMapping> subElementMappingsDescriptor;
		
		/// <summary>
		/// <para xml:lang="en">Gets the property descriptor of the 常SubElementMappings常 child element</para>
		/// <para xml:lang="de">Ruft den Eigenschaftsdeskriptor des 常SubElementMappings常 Unterelements ab</para>
		/// </summary>
		/// <returns><para xml:lang="en">ICreateableListDescriptor&lt;ISubElementMapping&gt; - Descriptor instance</para><para xml:lang="de">ICreateableListDescriptor&lt;ISubElementMapping&gt; - Deskriptorinstanz</para></returns>
		[GeneratedCode("AR", "")]
		public ICreateableListDescriptor<ISubElementMapping> SubElementMappings
		{
			get
			{
				this.subElementMappingsDescriptor = this.subElementMappingsDescriptor ?? new CreateableListDescriptor<ISubElementMapping, SubElementMapping>();
				if (!this.subElementMappingsDescriptor.IsInitialized)
				{
					this.subElementMappingsDescriptor.Initialize(this, DataPrototypeMapping.SubElementMappingsStatic, () => new SubElementMapping(this), true);
				}
				return this.subElementMappingsDescriptor;
			}
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets information about a non-navigable instance member for querying property static data</para>
		/// <para xml:lang="de">Ruft Informationen zu einem nicht navigierbaren Instanzmember zum Abfragen von statischen Eigenschaftsdaten ab</para>
		/// </summary>
		/// <returns><para xml:lang="en">IListDescriptorStatic - Static member instance descriptor</para><para xml:lang="de">IListDescriptorStatic - Instanzdeskriptor statisches Elnement</para></returns>
		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic SubElementMappingsStatic
		{
			get
			{
				IListDescriptorStatic meta = DataPrototypeMappingStatic.SubElementMappings;
				if (meta is null)
				{
					DataPrototypeMappingStatic.SubElementMappings = meta = new ListDescriptorStatic("SubElementMappings");
				}
				return meta;
			}
		}

		/// <summary>
		/// <para xml:lang="en">STATIC: Collects property descriptor information for XML (de)serialization</para><para></para><para>Related properties of the containing element:</para><para></para><list type="table"><item><term><para>XML</para></term><term><para>Property name</para></term><term><para>Property type</para></term></item><item><term><para>TEXT-TABLE-MAPPING</para></term><term><para>TextTableMappings</para></term><term><para>ITextTableMapping</para></term></item></list><para>This property descriptor is used by applications to obtain metadata of properties, e.g. UI elements, tree items or filters or to check for property availability using the 常HascontainingElement常 attribute. Applications must not access the Wrapped property. 常GetValue常 and 常SetValue常 are used for the generic access to property values.</para>
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<ITextTableMapping, TextTableMapping> textTableMappingsDescriptor;
		
		/// <summary>
		/// <para xml:lang="en">Gets the property descriptor of the 常TextTableMappings常 child element</para>
		/// <para xml:lang="de">Ruft den Eigenschaftsdeskriptor des 常TextTableMappings常 Unterelements ab</para>
		/// </summary>
		/// <returns><para xml:lang="en">ICreateableListDescriptor&lt;ITextTableMapping&gt; - Descriptor instance</para><para xml:lang="de">ICreateableListDescriptor&lt;ITextTableMapping&gt; - Deskriptorinstanz</para></returns>
		[GeneratedCode("AR", "")]
		public ICreateableListDescriptor<ITextTableMapping> TextTableMappings
		{
			get
			{
				this.textTableMappingsDescriptor = this.textTableMappingsDescriptor ?? new CreateableListDescriptor<ITextTableMapping, TextTableMapping>();
				if (!this.textTableMappingsDescriptor.IsInitialized)
				{
					this.textTableMappingsDescriptor.Initialize(this, DataPrototypeMapping.TextTableMappingsStatic, () => new TextTableMapping(this), true, 0, 2);
				}
				return this.textTableMappingsDescriptor;
			}
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets information about a non-navigable instance member for querying property static data</para>
		/// <para xml:lang="de">Ruft Informationen zu einem nicht navigierbaren Instanzmember zum Abfragen von statischen Eigenschaftsdaten ab</para>
		/// </summary>
		/// <returns><para xml:lang="en">IListDescriptorStatic - Static member instance descriptor</para><para xml:lang="de">IListDescriptorStatic - Instanzdeskriptor statisches Elnement</para></returns>
		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic TextTableMappingsStatic
		{
			get
			{
				IListDescriptorStatic meta = DataPrototypeMappingStatic.TextTableMappings;
				if (meta is null)
				{
					DataPrototypeMappingStatic.TextTableMappings = meta = new ListDescriptorStatic("TextTableMappings");
				}
				return meta;
			}
		}

		/// <summary>
		/// <para xml:lang="en">Gets information of direct splittable elements that may be affected by an ARXML change notification</para>
		/// <para xml:lang="de">Gibt Informationen zu direkt enthaltenen splitfähigen Elementen zurück, die von einer ARXML-Änderungsbenachrichtigung betroffen sein können</para>
		/// </summary>
		/// <returns><para xml:lang="en">Returns IEnumerable&lt;ISplittable&gt; containing the splittable elements information</para><para xml:lang="de">Gibt IEnumerable&lt;ISplittable&gt; zurück, das Informationen zu direkt enthaltenen splitfähigen Elementen enthält</para></returns>
		public override IEnumerable<ISplittable> GetSplittables()
		{
			if (!this.IsSplitable)
			{
				yield break;
			}

			foreach (ISplittable splittable in base.GetSplittables())
			{
				yield return splittable;
			}
			foreach (SubElementMapping subElementMapping in this.SubElementMappings)
			{
				yield return subElementMapping;
			}
		}

		/// <summary>
		/// <para xml:lang="en">Creates a new instance of the <see cref="BaseElement" /> derived type which this instance can be cloned to</para>
		/// <para xml:lang="de">Erzeugt eine neue Instanz vom abgeleiteten <see cref="BaseElement" />-Typ, auf den diese Instanz geklont werden kann</para>
		/// </summary>
		/// <remarks>
		/// <para xml:lang="en">Must be implemented by non abstract sub classes.</para>
		/// <para xml:lang="de">Muss von nicht abstrakten Unterklassen implementiert werden.</para>
		/// </remarks>
		/// <param name="newOwner">
		/// <para xml:lang="en">Owner of the new created element</para>
		/// <para xml:lang="de">Besitzer des neuen erzeugten Elements</para>
		/// </param>
		/// <param name="copyProtocol">
		/// <para xml:lang="en">Copy protocol that is used to perform the deep copy</para>
		/// <para xml:lang="de">Kopierprotokoll, das verwendet wird, um die Tiefenkopie durchzuführen</para>
		/// </param>
		/// <returns>
		/// <para xml:lang="en">Instance of the newly generated object that can be used as the copy target for the calling object</para>
		/// <para xml:lang="de">Instanz des neu generierten Objekts, der als das Zielobjekt der Kopie vom umgebenden Objekt verwendet werden kann</para>
		/// </returns>
		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new DataPrototypeMapping(this, newOwner, copyProtocol);
		}

		/// <summary>
		/// <para xml:lang="en">Reads the element from the ARXML file.</para>
		/// </summary>
		/// <param name="node">
		/// <para xml:lang="en">X%Element of the ARXML file.</para>
		/// </param>
		/// <param name="atElement">
		/// <para xml:lang="en">Actual reading position of the XML file.</para>
		/// </param>
		/// <param name="protocol">
		/// <para xml:lang="en">XML read protocol.</para>
		/// </param>
		/// <param name="clearNonSplits">
		/// <para xml:lang="en">If true, unmentioned elements (e.g. because of splitting) will be deleted (optional).</para>
		/// </param>
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			XElement subnode;
			{
				if ((subnode = node.Element(node.Name.Namespace + "FIRST-DATA-PROTOTYPE-REF")) != null)
				{
					this.FirstDataPrototypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(subnode, out string s1, out string s2, out uint? i, out string s3), s1, s2, i, s3);
				}
				else if (clearNonSplits && this.FirstDataPrototypeRef.Value != null)
				{
					this.FirstDataPrototypeRef.Clear();
				}
			}
			{
				if ((subnode = node.Element(node.Name.Namespace + "FIRST-TO-SECOND-DATA-TRANSFORMATION-REF")) != null)
				{
					this.FirstToSecondDataTransformationRef.Set(XmlReaderHelper.ReadObjectReferenceContent(subnode, out string s1, out string s2, out uint? i, out string s3), s1, s2, i, s3);
				}
				else if (clearNonSplits && this.FirstToSecondDataTransformationRef.Value != null)
				{
					this.FirstToSecondDataTransformationRef.Clear();
				}
			}
			{
				if ((subnode = node.Element(node.Name.Namespace + "SECOND-DATA-PROTOTYPE-REF")) != null)
				{
					this.SecondDataPrototypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(subnode, out string s1, out string s2, out uint? i, out string s3), s1, s2, i, s3);
				}
				else if (clearNonSplits && this.SecondDataPrototypeRef.Value != null)
				{
					this.SecondDataPrototypeRef.Clear();
				}
			}
			{
				if ((subnode = node.Element(node.Name.Namespace + "SECOND-TO-FIRST-DATA-TRANSFORMATION-REF")) != null)
				{
					this.SecondToFirstDataTransformationRef.Set(XmlReaderHelper.ReadObjectReferenceContent(subnode, out string s1, out string s2, out uint? i, out string s3), s1, s2, i, s3);
				}
				else if (clearNonSplits && this.SecondToFirstDataTransformationRef.Value != null)
				{
					this.SecondToFirstDataTransformationRef.Clear();
				}
			}
			{
				if ((subnode = node.Element(node.Name.Namespace + "SUB-ELEMENT-MAPPINGS")) != null)
				{
					ReferrablesDictionary dict = ReferrablesDictionary.InitializeSplittable(this.SubElementMappings);
					int i = 0;
					int foundAt = 0;
					foreach (XElement splittableNode in subnode.Elements(subnode.Name.Namespace + "SUB-ELEMENT-MAPPING"))
					{
						ARObject newSubElementMapping = dict.TryGetByKey(SubElementMapping.ParseSplitKey(this, splittableNode), ref foundAt);
						if (newSubElementMapping == null)
						{
							newSubElementMapping = (ARObject)this.SubElementMappings.AddNew(false);
							dict.AddSplittable((ISplitCarrier)newSubElementMapping);
						}
						newSubElementMapping.TouchedByXmlRead = true;
						newSubElementMapping.ReadFromXml(splittableNode, ref atElement, protocol, true);
						if (!this.SubElementMappings.IsDefaultSorting && i != foundAt)
						{
							if (this.SubElementMappings.TryMove((ISubElementMapping)newSubElementMapping, i))
							{
								dict.Move(foundAt, i);
							}
						}					
						i++;
					}
				}
				if (protocol.ImportMode() || !IsSplitable)
				{
					XmlReaderHelper.DeleteUntouched(this.SubElementMappings, true);
				}
			}

			int count = 0;
			if ((subnode = node.Element(node.Name.Namespace + "TEXT-TABLE-MAPPINGS")) != null)
			{
				count = clearNonSplits ? 0 : this.TextTableMappings.Count;
				foreach (XElement containedNode in subnode.Elements(subnode.Name.Namespace + "TEXT-TABLE-MAPPING"))
				{
					if (this.TextTableMappings.Count == count)
					{
						((ARObject)this.TextTableMappings.AddNew(false)).ReadFromXml(containedNode, ref atElement, protocol, true);
					}
					else
					{
						((ARObject)this.TextTableMappings.ElementAt(count)).ReadFromXml(containedNode, ref atElement, protocol, true);
					}
					count++;
				}
			}
			if (clearNonSplits)
			{
				{
					while (this.TextTableMappings.Count > count)
					{
						this.TextTableMappings.Last().Delete();
					}
				}
			}
		}

		/// <summary>
		/// <para xml:lang="en">Returns the counterpart of the given data prototype in this mapping</para>
		/// </summary>
		/// <param name="value">
		/// <para xml:lang="en">The first or second data prototype</para>
		/// </param>
		/// <returns>
		/// <para xml:lang="en">The counterpart of the data prototype</para>
		/// </returns>
		public IAutosarDataPrototype GetMappingForDataPrototype(IAutosarDataPrototype value)
		{
			if (FirstDataPrototypeRef.Value == value)
			{
				return SecondDataPrototypeRef.Value;
			}
			if (SecondDataPrototypeRef.Value == value)
			{
				return FirstDataPrototypeRef.Value;
			}
			return null;
		}

		/// <summary>
		/// <para xml:lang="en">Gets the first data prototype</para>
		/// </summary>
		/// <returns>
		/// <para xml:lang="en">The first data prototype</para>
		/// </returns>
		public IIdentifiable GetFirstElement()
		{
			return FirstDataPrototypeRef.Value;
		}

		/// <summary>
		/// <para xml:lang="en">Gets the second data prototype</para>
		/// </summary>
		/// <returns>
		/// <para xml:lang="en">The second data prototype</para>
		/// </returns>
		public IIdentifiable GetSecondElement()
		{
			return SecondDataPrototypeRef.Value;
		}

		/// <summary>
		/// <para xml:lang="en">Returns all unmapped tree leafs of the composite element hierarchy.</para>
		/// </summary>
		/// <param name="dataPrototype">
		/// <para xml:lang="en">The start data prototype.</para>
		/// </param>
		/// <returns>
		/// <para xml:lang="en">The list of all paths to unmapped leafs.</para>
		/// </returns>
		public IList<IList<Tuple<IReferrable, uint?>>> GetSecondUnmappedNodesAndLeafs(IAutosarDataPrototype dataPrototype)
		{
			var type = dataPrototype.TypeTref.Value;
			if (type == null)
			{
				return new List<IList<Tuple<IReferrable, uint?>>>();
			}
			var tree = type.GetCompositeElementsWithNodes();
			RemoveMappedElements(tree, dataPrototype, false);
			RemoveObsoleteRoots(tree);
			return tree;
		}

		/// <summary>
		/// <para xml:lang="en">Returns all unmapped tree leafs of the composite element hierarchy.</para>
		/// </summary>
		/// <param name="dataPrototype">
		/// <para xml:lang="en">The start data prototype.</para>
		/// </param>
		/// <returns>
		/// <para xml:lang="en">The list of all paths to unmapped leafs.</para>
		/// </returns>
		public IList<IList<Tuple<IReferrable, uint?>>> GetFirstUnmappedNodesAndLeafs(IAutosarDataPrototype dataPrototype)
		{
			var type = dataPrototype.TypeTref.Value;
			if (type == null)
			{
				return new List<IList<Tuple<IReferrable, uint?>>>();
			}
			var tree = type.GetCompositeElementsWithNodes();
			RemoveMappedElements(tree, dataPrototype, true);
			RemoveObsoleteRoots(tree);
			return tree;
		}

		/// <summary>
		/// <para xml:lang="en">Removes root paths that are not followed by a path starting with the same element.</para>
		/// </summary>
		/// <param name="list">
		/// <para xml:lang="en">The list of element paths.</para>
		/// </param>
		private static void RemoveObsoleteRoots(IList<IList<Tuple<IReferrable, uint?>>> list)
		{
			for (int index = list.Count - 1; index >= 0; index--)
			{
				var current = list[index];
				if (IsRoot(current) && !IsUsedAsRoot(current, list, index + 1))
				{
					list.RemoveAt(index);
				}
			}
		}

		/// <summary>
		/// <para xml:lang="en">Checks whether the path at the start index begins with the same element as the given path.</para>
		/// </summary>
		/// <param name="current">
		/// <para xml:lang="en">The path to check.</para>
		/// </param>
		/// <param name="list">
		/// <para xml:lang="en">The list of element paths.</para>
		/// </param>
		/// <param name="start">
		/// <para xml:lang="en">The index of the path to compare with.</para>
		/// </param>
		/// <returns>
		/// <para xml:lang="en">True if the following path starts with the same element</para>
		/// </returns>
		private static bool IsUsedAsRoot(IList<Tuple<IReferrable, uint?>> current, IList<IList<Tuple<IReferrable, uint?>>> list, int start)
		{
			if (start >= list.Count)
			{
				return false;
			}
			return list[start][0].Equals(current[0]);
		}

		/// <summary>
		/// <para xml:lang="en">Checks whether the last element of the path is a composite (node) element.</para>
		/// </summary>
		/// <param name="current">
		/// <para xml:lang="en">The path to check.</para>
		/// </param>
		/// <returns>
		/// <para xml:lang="en">True if the last element is a union, array, structure or a non-primitive application element</para>
		/// </returns>
		private static bool IsRoot(IList<Tuple<IReferrable, uint?>> current)
		{
			IReferrable last = current[current.Count - 1].Item1;
			if (last is IImplementationDataTypeContent content)
			{
				content = content.ResolveReference();
				return content != null && (((IIdentifiable)content).Category.Value == "UNION" || ((IIdentifiable)content).Category.Value == "ARRAY" || ((IIdentifiable)content).Category.Value == "STRUCTURE");
			}
			var applicationElement = (IApplicationCompositeElementDataPrototype)last;
			return applicationElement.TypeTref.Value != null && !((IAutosarDataTypeCommonBase)applicationElement.TypeTref.Value).IsPrimitive();
		}

		/// <summary>
		/// <para xml:lang="en">Removes all paths that are mapped by a sub element mapping.</para>
		/// </summary>
		/// <param name="list">
		/// <para xml:lang="en">The list of element paths.</para>
		/// </param>
		/// <param name="dataPrototype">
		/// <para xml:lang="en">The start data prototype.</para>
		/// </param>
		/// <param name="useFirst">
		/// <para xml:lang="en">Use first elements of the mappings if true, otherwise use second elements</para>
		/// </param>
		private void RemoveMappedElements(IList<IList<Tuple<IReferrable, uint?>>> list, IAutosarDataPrototype dataPrototype, bool useFirst)
		{
			foreach (var mapping in SubElementMappings)
			{
				if (useFirst)
				{
					RemoveByMapping(list, dataPrototype, mapping.FirstElements.FirstOrDefault());
				}
				else
				{
					RemoveByMapping(list, dataPrototype, mapping.SecondElements.FirstOrDefault());
				}
			}
		}

		/// <summary>
		/// <para xml:lang="en">Removes all paths that are mapped by the given sub element reference.</para>
		/// </summary>
		/// <param name="list">
		/// <para xml:lang="en">The list of element paths.</para>
		/// </param>
		/// <param name="dataPrototype">
		/// <para xml:lang="en">The start data prototype.</para>
		/// </param>
		/// <param name="subElementRef">
		/// <para xml:lang="en">The sub element reference of the mapping.</para>
		/// </param>
		private static void RemoveByMapping(IList<IList<Tuple<IReferrable, uint?>>> list, IAutosarDataPrototype dataPrototype, ISubElementRef subElementRef)
		{
			if (subElementRef == null)
			{
				return;
			}
			if (subElementRef is IApplicationCompositeDataTypeSubElementRef applicationRef)
			{
				var instanceRef = applicationRef.ApplicationCompositeElementIref.Value;
				if (instanceRef != null && (dataPrototype != instanceRef.RootDataPrototypeRef.Value || instanceRef.RootDataPrototypeRef.Value != null))
				{
					foreach (var element in list.ToArray())
					{
						if (IsMapped(element, instanceRef))
						{
							list.Remove(element);
						}
					}
				}
			}
			else
			{
				var implementationRef = (IImplementationDataTypeSubElementRef)subElementRef;
				var instanceRef = implementationRef.ImplementationDataTypeElement.Value;
				if (instanceRef != null && (dataPrototype != instanceRef.RootVariableDataPrototypeRef.Value || instanceRef.RootVariableDataPrototypeRef.Value != null))
				{
					foreach (var element in list.ToArray())
					{
						if (IsMapped(element, instanceRef))
						{
							list.Remove(element);
						}
					}
				}
			}
		}

		/// <summary>
		/// <para xml:lang="en">Checks whether a path is mapped by an application composite element instance reference.</para>
		/// </summary>
		/// <param name="element">
		/// <para xml:lang="en">The element path.</para>
		/// </param>
		/// <param name="instanceRef">
		/// <para xml:lang="en">The instance reference.</para>
		/// </param>
		/// <returns>
		/// <para xml:lang="en">True if the path is mapped</para>
		/// </returns>
		private static bool IsMapped(IList<Tuple<IReferrable, uint?>> element, IApplicationCompositeElementInPortInterfaceInstanceRef instanceRef)
		{
			int index = 0;
			foreach (ObjectReferenceState state in instanceRef.ContextDataPrototypeRef.AUTOSARReferences)
			{
				if (index >= element.Count || (object)state.Target != element[index].Item1 || state.Index != element[index].Item2)
				{
					return false;
				}
				index++;
			}
			uint? targetIndex = instanceRef.TargetDataPrototypeRef.AUTOSARReference.Index;
			if (index < element.Count && element[index].Item1 == instanceRef.TargetDataPrototypeRef.Value)
			{
				return targetIndex == element[index].Item2 || !targetIndex.HasValue;
			}
			if (index == element.Count && instanceRef.TargetDataPrototypeRef.Value is ApplicationArrayElement)
			{
				return !targetIndex.HasValue;
			}
			return false;
		}

		/// <summary>
		/// <para xml:lang="en">Checks whether a path is mapped by an implementation data instance reference.</para>
		/// </summary>
		/// <param name="element">
		/// <para xml:lang="en">The element path.</para>
		/// </param>
		/// <param name="instanceRef">
		/// <para xml:lang="en">The instance reference.</para>
		/// </param>
		/// <returns>
		/// <para xml:lang="en">True if the path is mapped</para>
		/// </returns>
		private static bool IsMapped(IList<Tuple<IReferrable, uint?>> element, IArVariableInImplementationDataInstanceRef instanceRef)
		{
			int index = 0;
			foreach (ObjectReferenceState state in instanceRef.ContextDataPrototypeRefs.AUTOSARReferences)
			{
				if (index >= element.Count || (object)state.Target != element[index].Item1 || state.Index != element[index].Item2)
				{
					return false;
				}
				index++;
			}
			uint? targetIndex = instanceRef.TargetDataPrototypeRef.AUTOSARReference.Index;
			if (index < element.Count && element[index].Item1 == instanceRef.TargetDataPrototypeRef.Value)
			{
				return !targetIndex.HasValue || targetIndex == element[index].Item2;
			}
			if (index == element.Count && instanceRef.TargetDataPrototypeRef.Value != null && ((IIdentifiable)instanceRef.TargetDataPrototypeRef.Value.Owner).Category.Value == "ARRAY")
			{
				return !targetIndex.HasValue;
			}
			return false;
		}

		/// <summary>
		/// <para xml:lang="en">Returns the reason why this mapping can be cleaned up</para>
		/// </summary>
		/// <returns>
		/// <para xml:lang="en">A message if the mapping is empty, otherwise null</para>
		/// </returns>
		public RawMessage GetCleanUpReason()
		{
			if (FirstDataPrototypeRef.AccessKind == ORTargetAccessErrorKind.NoReference &&
				SecondDataPrototypeRef.AccessKind == ORTargetAccessErrorKind.NoReference &&
				FirstToSecondDataTransformationRef.AccessKind == ORTargetAccessErrorKind.NoReference &&
				SubElementMappings.Count == 0 &&
				TextTableMappings.Count == 0)
			{
				return SoftwareSystemsMessages.ObjectEmpty();
			}
			return null;
		}

		/// <summary>
		/// <para xml:lang="en">Returns the pairs of composite element references of all sub element mappings</para>
		/// </summary>
		/// <param name="firstToSecond">
		/// <para xml:lang="en">If true, the first element of each pair is taken from the first elements, otherwise from the second elements</para>
		/// </param>
		/// <returns>
		/// <para xml:lang="en">The list of pairs or null if there are no sub element mappings</para>
		/// </returns>
		public IList<Tuple<ICompositeElementRef, ICompositeElementRef>> GetSubElementMappings(bool firstToSecond = true)
		{
			return GetSubElementMappings<ICompositeElementRef>(elementRef => elementRef?.GetCompositeElementRef(), firstToSecond);
		}

		/// <summary>
		/// <para xml:lang="en">Returns the pairs of composite paths of all sub element mappings</para>
		/// </summary>
		/// <param name="firstToSecond">
		/// <para xml:lang="en">If true, the first element of each pair is taken from the first elements, otherwise from the second elements</para>
		/// </param>
		/// <returns>
		/// <para xml:lang="en">The list of pairs or null if there are no sub element mappings</para>
		/// </returns>
		public IList<Tuple<string, string>> GetSubElementMappingPaths(bool firstToSecond = true)
		{
			return GetSubElementMappings<string>(elementRef => elementRef?.GetCompositePath(), firstToSecond);
		}

		/// <summary>
		/// <para xml:lang="en">Returns the pairs of all sub element mappings, converted by the given function</para>
		/// </summary>
		/// <param name="getRefFunc">
		/// <para xml:lang="en">The conversion of a sub element reference</para>
		/// </param>
		/// <param name="firstToSecond">
		/// <para xml:lang="en">If true, the first element of each pair is taken from the first elements, otherwise from the second elements</para>
		/// </param>
		/// <returns>
		/// <para xml:lang="en">The list of pairs or null if there are no sub element mappings</para>
		/// </returns>
		private IList<Tuple<T, T>> GetSubElementMappings<T>(Func<ISubElementRef, T> getRefFunc, bool firstToSecond)
		{
			if (SubElementMappings.Count == 0)
			{
				return null;
			}
			var result = new List<Tuple<T, T>>();
			foreach (var mapping in SubElementMappings)
			{
				ISubElementRef source = mapping.FirstElements.FirstOrDefault();
				ISubElementRef target = mapping.SecondElements.FirstOrDefault();
				if (!firstToSecond)
				{
					ISubElementRef swap = target;
					target = source;
					source = swap;
				}
				result.Add(new Tuple<T, T>(getRefFunc(source), getRefFunc(target)));
			}
			return result;
		}

		/// <summary>
		/// <para xml:lang="en">Checks if all leas are mapped</para>
		/// </summary>
		/// <param name="report">
		/// <para xml:lang="en">Out parameter for the report</para>
		/// </param>
		/// <param name="receiver">
		/// <para xml:lang="en">Optional parameter for comparision</para>
		/// </param>
		/// <returns>
		/// <para xml:lang="en">True if everything is mapped</para>
		/// </returns>
		public bool CheckSubElementMappingCompleteness(List<RawMessage> report, IDataInterface receiver)
		{
			if (FirstDataPrototypeRef.Value == null || ((IAutosarDataPrototype)FirstDataPrototypeRef.Value).TypeTref.Value == null ||
				SecondDataPrototypeRef.Value == null ||
				SubElementMappings.Count == 0 ||
				((IAutosarDataPrototype)FirstDataPrototypeRef.Value).GetSwImplPolicy() != SwImplPolicyEnum.Standard ||
				((IAutosarDataPrototype)SecondDataPrototypeRef.Value).GetSwImplPolicy() != SwImplPolicyEnum.Standard)
			{
				return true;
			}

			if (receiver != null)
			{
				if (FirstDataPrototypeRef.Value.Owner == receiver)
				{
					if (!CheckSubElementMappingCompleteness((IAutosarDataPrototype)FirstDataPrototypeRef.Value, true))
					{
						report?.Add(SoftwareSystemsMessages.FirstAsReceiverIncomplete(Owner, this, FirstDataPrototypeRef.Value));
						return false;
					}
				}
				else
				{
					if (!CheckSubElementMappingCompleteness((IAutosarDataPrototype)SecondDataPrototypeRef.Value, false))
					{
						report?.Add(SoftwareSystemsMessages.SecondAsReceiverIncomplete(Owner, this, SecondDataPrototypeRef.Value));
						return false;
					}
				}
			}
			else
			{
				if (!CheckSubElementMappingCompleteness((IAutosarDataPrototype)FirstDataPrototypeRef.Value, true) || !CheckSubElementMappingCompleteness((IAutosarDataPrototype)SecondDataPrototypeRef.Value, false))
				{
					report?.Add(SoftwareSystemsMessages.BothSubElementMappingsIncomplete(Owner, this, FirstDataPrototypeRef.Value, SecondDataPrototypeRef.Value));
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// <para xml:lang="en">Checks if all leas are mapped</para>
		/// </summary>
		/// <param name="dataPrototype">
		/// <para xml:lang="en">Data prototype to check completeness</para>
		/// </param>
		/// <param name="useFirst">
		/// <para xml:lang="en">Use first data prototype if true otherwise use second data prototype</para>
		/// </param>
		/// <returns>
		/// <para xml:lang="en">True if everything is mapped</para>
		/// </returns>
		private bool CheckSubElementMappingCompleteness(IAutosarDataPrototype dataPrototype, bool useFirst)
		{
			if (useFirst)
			{
				return GetFirstUnmappedNodesAndLeafs(dataPrototype).Count == 0;
			}

			return GetSecondUnmappedNodesAndLeafs(dataPrototype).Count == 0;
		}

		/// <summary>
		/// <para xml:lang="en">Checks if all sub elements are mapped</para>
		/// </summary>
		/// <param name="report">
		/// <para xml:lang="en">Report, if null only valid or not valid will be returned</para>
		/// </param>
		/// <param name="connector">
		/// <para xml:lang="en">Connector where dataPrototype is used</para>
		/// </param>
		/// <param name="dataPrototype">
		/// <para xml:lang="en">Data prototype to check sub element mappings</para>
		/// </param>
		/// <param name="useFirst">
		/// <para xml:lang="en">Use first data prototype in mapping if true, otherwise use second data prototype</para>
		/// </param>
		/// <returns>
		/// <para xml:lang="en">True if mapping contains no ambiguous mappings</para>
		/// </returns>
		public bool CheckSubElementMultimap(IList<RawMessage> report, ISwConnector connector, IAutosarDataPrototype dataPrototype, bool useFirst)
		{
			if (SubElementMappings.Count == 0)
			{
				return true;
			}

			IAutosarDataTypeCommonBase type;
			if (useFirst)
			{
				type = ((IAutosarDataPrototype)FirstDataPrototypeRef.Value)?.TypeTref.Value;
			}
			else
			{
				type = ((IAutosarDataPrototype)SecondDataPrototypeRef.Value)?.TypeTref.Value;
			}

			if (type == null)
			{
				return true;
			}

			bool success = true;
			LeafMappingInfos check = new LeafMappingInfos(report == null);
			foreach (var mapping in SubElementMappings)
			{
				ISubElementRef mappingForType;
				if (useFirst)
				{
					mappingForType = mapping.FirstElements.FirstOrDefault();
				}
				else
				{
					mappingForType = mapping.SecondElements.FirstOrDefault();
				}

				if (mappingForType?.CheckConsistency(dataPrototype) == null && mappingForType?.GetTargetDataType() != null && !check.AddISubElementRef(mappingForType))
				{
					if (report == null)
					{
						return false;
					}

					success = false;
				}
			}
			if (!success)
			{
				check.CreateReport(report, this, dataPrototype, type.ShortName.Value);
			}
			return success;
		}
		
		#region EntityCode
		
		/// <summary>
		/// <para xml:lang="en">Initializes a new instance of the <see cref="DataPrototypeMapping"/> class.</para>
		/// </summary>
		/// <param name="owner">
		/// <para xml:lang="en">Owning <see cref="BaseElement"/>.</para>
		/// </param>
		[GeneratedCode("AR", "")]
		public DataPrototypeMapping(BaseElement owner): base(owner)
		{
		}
		
		/// <summary>
		/// <para xml:lang="en">Initializes a new copy of an existing <see cref="DataPrototypeMapping"/> instance.</para>
		/// </summary>
		/// <param name="source">
		/// <para xml:lang="en">Source instance to copy from.</para>
		/// </param>
		/// <param name="newOwner">
		/// <para xml:lang="en">Owner of the new instance.</para>
		/// </param>
		/// <param name="copyProtocol">
		/// <para xml:lang="en">Copy protocol that is used to perform the deep copy.</para>
		/// </param>
		[GeneratedCode("AR", "")]
		protected DataPrototypeMapping(DataPrototypeMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol): base(source, newOwner, copyProtocol)
		{
		}
		#endregion

		/// <summary>
		/// <para xml:lang="en">Write the XML elements to the given <see cref="XmlWriter"/>, using the overridden method of the base class</para>
		/// </summary>
		/// <param name="writer">
		/// <para xml:lang="en">The <see cref="XmlWriter"/></para>
		/// </param>
		/// <param name="autosarProjectFile">
		/// <para xml:lang="en">Flag which ARXML file is used for writing</para>
		/// </param>
		/// <param name="writeNonSplits">
		/// <para xml:lang="en">When true, also non-split-properties will be written with this call.</para>
		/// </param>
		/// <param name="splitKeyList">
		/// <para xml:lang="en">A list containing the identifiers of properties to be written, if null all properties are being written. This parameter allows to write a split element.</para>
		/// </param>
		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			writeNonSplits = autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;
			this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());

			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (!string.IsNullOrEmpty(FirstDataPrototypeRef.AUTOSARReference.ExportInformation.Path))
			{
				if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(FirstDataPrototypeRef))
				{
					XmlReaderHelper.WriteObjectReference(writer, FirstDataPrototypeRef.AUTOSARReference, "FIRST-DATA-PROTOTYPE-REF");
				}
			}			
			if (!string.IsNullOrEmpty(FirstToSecondDataTransformationRef.AUTOSARReference.ExportInformation.Path))
			{
				if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(FirstToSecondDataTransformationRef))
				{
					XmlReaderHelper.WriteObjectReference(writer, FirstToSecondDataTransformationRef.AUTOSARReference, "FIRST-TO-SECOND-DATA-TRANSFORMATION-REF");
				}
			}			
			if (!string.IsNullOrEmpty(SecondDataPrototypeRef.AUTOSARReference.ExportInformation.Path))
			{
				if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(SecondDataPrototypeRef))
				{
					XmlReaderHelper.WriteObjectReference(writer, SecondDataPrototypeRef.AUTOSARReference, "SECOND-DATA-PROTOTYPE-REF");
				}
			}			
			if (!string.IsNullOrEmpty(SecondToFirstDataTransformationRef.AUTOSARReference.ExportInformation.Path))
			{
				if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(SecondToFirstDataTransformationRef))
				{
					XmlReaderHelper.WriteObjectReference(writer, SecondToFirstDataTransformationRef.AUTOSARReference, "SECOND-TO-FIRST-DATA-TRANSFORMATION-REF");
				}
			}			
			if (SubElementMappings.Count > 0)
			{
				if (!this.IsSplitable || autosarProjectFile == null || SubElementMappings.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
				{
					writer.WriteStartElement("SUB-ELEMENT-MAPPINGS");
					{
						foreach (var containedElement in SubElementMappings)
						{
							if (!this.IsSplitable || autosarProjectFile == null || containedElement.BelongsToAutosarProjectFile(autosarProjectFile))
							{
								writer.WriteStartElement("SUB-ELEMENT-MAPPING");
								{
									containedElement.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
								}
								writer.WriteEndElement();
							}
						}
					}
					writer.WriteEndElement();
				}
			}
			if (this.TextTableMappings.Count > 0 & writeNonSplits)
			{
				writer.WriteStartElement("TEXT-TABLE-MAPPINGS");
				{
					foreach (var containedElement in this.TextTableMappings)
					{
						writer.WriteStartElement("TEXT-TABLE-MAPPING");
						{
							containedElement.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
						}
						writer.WriteEndElement();
					}
				}
				writer.WriteEndElement();
			}
		}

		/// <summary>
		/// <para xml:lang="en">When an element of this collection is changed, the owner will be notified</para>
		/// </summary>
		/// <param name="descriptor">
		/// <para xml:lang="en">The descriptor of the list descriptor that is changed</para>
		/// </param>
		/// <param name="action">
		/// <para xml:lang="en">Kind of the collection changed action</para>
		/// </param>
		/// <param name="item">
		/// <para xml:lang="en">The changed item</para>
		/// </param>
		protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
		{
			base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
			if (action == NotifyCollectionChangedAction.Reset && descriptor == SubElementMappings)
			{
				this.InternalFireStructureChangedToAutosarProjectFiles();
			}
		}
		#region EntityCode

		/// <summary>
		/// <para xml:lang="en">STATIC: Collects property descriptor information for XML (de)serialization</para>
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

		/// <summary>
		/// <para xml:lang="en">Gets the property descriptor of the 常AutosarProjectFileRefs常 child element</para>
		/// </summary>
		/// <returns>
		/// <para xml:lang="en">Descriptor instance</para>
		/// </returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
		{
			get
			{
				this.autosarProjectFileRefsDescriptor = this.autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
				if (!this.autosarProjectFileRefsDescriptor.IsInitialized)
				{
					this.autosarProjectFileRefsDescriptor.Initialize(this, DataPrototypeMapping.AutosarProjectFileRefsStatic, true, null, null);
				}
				return this.autosarProjectFileRefsDescriptor;
			}
		}

		/// <summary>
		/// <para xml:lang="en">Gets information about a non-navigable instance member for querying property static data</para>
		/// </summary>
		/// <returns>
		/// <para xml:lang="en">Static member instance descriptor</para>
		/// </returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IListDescriptorStatic AutosarProjectFileRefsStatic
		{
			get
			{
				IListDescriptorStatic meta = DataPrototypeMappingStatic.AutosarProjectFileRefs;
				if (meta is null)
				{
					DataPrototypeMappingStatic.AutosarProjectFileRefs = meta = new ListDescriptorStatic("AutosarProjectFileRefs");
				}
				return meta;
			}
		}

		/// <summary>
		/// <para xml:lang="en">STATIC: Collects property descriptor information for XML (de)serialization</para>
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

		/// <summary>
		/// <para xml:lang="en">Gets the property descriptor of the 常ActiveSplitCarrierRef常 child element</para>
		/// </summary>
		/// <returns>
		/// <para xml:lang="en">Descriptor instance</para>
		/// </returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
		{
			get
			{
				this.activeSplitCarrierRefDescriptor = this.activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
				if (!this.activeSplitCarrierRefDescriptor.IsInitialized)
				{
					this.activeSplitCarrierRefDescriptor.Initialize(this, DataPrototypeMapping.ActiveSplitCarrierRefStatic, false, false, null, this.CheckSetActiveSplitCarrierRef);
				}
				return this.activeSplitCarrierRefDescriptor;
			}
		}

		/// <summary>
		/// <para xml:lang="en">Gets information about a non-navigable instance member for querying property static data</para>
		/// </summary>
		/// <returns>
		/// <para xml:lang="en">Static member instance descriptor</para>
		/// </returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
		{
			get
			{
				IPropertyDescriptorStatic meta = DataPrototypeMappingStatic.ActiveSplitCarrierRef;
				if (meta is null)
				{
					DataPrototypeMappingStatic.ActiveSplitCarrierRef = meta = new PropertyDescriptorStatic("ActiveSplitCarrierRef");
				}
				return meta;
			}
		}

		/// <summary>
		/// <para xml:lang="en">STATIC: Collects property descriptor information for XML (de)serialization</para>
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

		/// <summary>
		/// <para xml:lang="en">Gets the property descriptor of the 常MainSplitCarrierRef常 child element</para>
		/// </summary>
		/// <returns>
		/// <para xml:lang="en">Descriptor instance</para>
		/// </returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
		{
			get
			{
				this.mainSplitCarrierRefDescriptor = this.mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
				if (!this.mainSplitCarrierRefDescriptor.IsInitialized)
				{
					this.mainSplitCarrierRefDescriptor.Initialize(this, DataPrototypeMapping.MainSplitCarrierRefStatic, false, false, null, this.CheckSetMainSplitCarrierRef);
				}
				return this.mainSplitCarrierRefDescriptor;
			}
		}

		/// <summary>
		/// <para xml:lang="en">Gets information about a non-navigable instance member for querying property static data</para>
		/// </summary>
		/// <returns>
		/// <para xml:lang="en">Static member instance descriptor</para>
		/// </returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
		{
			get
			{
				IPropertyDescriptorStatic meta = DataPrototypeMappingStatic.MainSplitCarrierRef;
				if (meta is null)
				{
					DataPrototypeMappingStatic.MainSplitCarrierRef = meta = new PropertyDescriptorStatic("MainSplitCarrierRef");
				}
				return meta;
			}
		}

		/// <summary>
		/// <para xml:lang="en">STATIC: Collects property descriptor information for XML (de)serialization</para>
		/// </summary>
		[TransientFieldAttribute]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

		/// <summary>
		/// <para xml:lang="en">Gets the property descriptor of the 常ReadableSplitKey常 read-only child element</para>
		/// </summary>
		/// <returns>
		/// <para xml:lang="en">Descriptor instance</para>
		/// </returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
		{
			get
			{
				this.readableSplitKeyDescriptor = this.readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>();
				if (!this.readableSplitKeyDescriptor.IsInitialized)
				{
					this.readableSplitKeyDescriptor.Initialize(this, DataPrototypeMapping.ReadableSplitKeyStatic, this.InternalReadableSplitKey, false, this.InternalReadableSplitKeyNotificationDescriptors);
				}
				return this.readableSplitKeyDescriptor;
			}
		}

		/// <summary>
		/// <para xml:lang="en">Gets information about a non-navigable instance member for querying property static data</para>
		/// </summary>
		/// <returns>
		/// <para xml:lang="en">Static member instance descriptor</para>
		/// </returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
		{
			get
			{
				IReadOnlyPropertyDescriptorStatic meta = DataPrototypeMappingStatic.ReadableSplitKey;
				if (meta is null)
				{
					DataPrototypeMappingStatic.ReadableSplitKey = meta = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
				}
				return meta;
			}
		}

		/// <summary>
		/// <para xml:lang="en">STATIC: Collects property descriptor information for XML (de)serialization</para>
		/// </summary>
		[TransientFieldAttribute]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

		/// <summary>
		/// <para xml:lang="en">Gets the property descriptor of the 常UniqueAutosarProjectFileAssignment常 read-only child element</para>
		/// </summary>
		/// <returns>
		/// <para xml:lang="en">Descriptor instance</para>
		/// </returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
		{
			get
			{
				this.uniqueAutosarProjectFileAssignmentDescriptor = this.uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
				if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
				{
					this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => this.HasUniqueAutosarProjectFile(), false, null);
				}
				return this.uniqueAutosarProjectFileAssignmentDescriptor;
			}
		}

		/// <summary>
		/// <para xml:lang="en">Gets information about a non-navigable instance member for querying property static data</para>
		/// </summary>
		/// <returns>
		/// <para xml:lang="en">Static member instance descriptor</para>
		/// </returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
		{
			get
			{
				IReadOnlyPropertyDescriptorStatic meta = CollectableElementStatic.UniqueAutosarProjectFileAssignment;
				if (meta is null)
				{
					CollectableElementStatic.UniqueAutosarProjectFileAssignment = meta = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
				}
				return meta;
			}
		}

		/// <summary>
		/// <para xml:lang="en">Gets all <see cref="IAutosarProjectFile"/>'s that contain split informations for this <see cref="ICollectableElement"/></para>
		/// </summary>
		/// <returns>
		/// <para xml:lang="en">A list of <see cref="IAutosarProjectFile"/>'s</para>
		/// </returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
		{
			if (this.AutosarProjectFileRefs.Any() || !this.IsSplitable)
			{
				return this.AutosarProjectFileRefs;
			}
			else
			{
				return base.GetAutosarProjectFileRefs();
			}
		}

		/// <summary>
		/// <para xml:lang="en">Gets a value indicating the availability of <see cref="IAutosarProjectFile"/> assignments</para>
		/// </summary>
		/// <returns>
		/// <para xml:lang="en">True if this <see cref="ICollectableElement"/> owns at most one <see cref="IAutosarProjectFile"/></para>
		/// </returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public bool HasUniqueAutosarProjectFile()
		{
			return Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
		}

		/// <summary>
		/// <para xml:lang="en">Check whether an <see cref="IAutosarProjectFile"/> is referenced by this <see cref="ICollectableElement"/></para>
		/// </summary>
		/// <param name="file">
		/// <para xml:lang="en">The <see cref="IAutosarProjectFile"/> to be tested</para>
		/// </param>
		/// <returns>
		/// <para xml:lang="en">True if this <see cref="ICollectableElement"/> belongs to <paramref name="file"/></para>
		/// </returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
		{
			return this.GetAutosarProjectFileRefs().Contains(file);
		}

		/// <summary>
		/// <para xml:lang="en">Move this instance from one project file to another one including any split that is owned explicitly by this instance if it owns split(s) for the specified source project file</para>
		/// </summary>
		/// <remarks>
		/// <para xml:lang="en">This <see cref="ISplittable"/> must belong to containment source</para>
		/// </remarks>
		/// <param name="source">
		/// <para xml:lang="en">The source project file</para>
		/// </param>
		/// <param name="target">
		/// <para xml:lang="en">The target project file</para>
		/// </param>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
		{
			Splittables.MoveToAutosarProjectFile(this, source, target);
		}

		/// <summary>
		/// <para xml:lang="en">Check whether MoveToAutosarProjectFile would succeed</para>
		/// </summary>
		/// <param name="source">
		/// <para xml:lang="en">The source project file</para>
		/// </param>
		/// <param name="target">
		/// <para xml:lang="en">The target project file</para>
		/// </param>
		/// <returns>
		/// <para xml:lang="en">A <see cref="ElementCheckResult"/> object which figures as Boolean result, whether this <see cref="ISplittable"/> could be moved to the specified <see cref="IAutosarProjectFile"/></para>
		/// </returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
		{
			return Splittables.CanMoveToAutosarProjectFile(this, source, target);
		}

		/// <summary>
		/// <para xml:lang="en">Move this instance exclusively to one project file</para>
		/// </summary>
		/// <param name="target">
		/// <para xml:lang="en">The target project file for the split</para>
		/// </param>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
		{
			Splittables.MoveToThisAutosarProjectFileOnly(this, target);
		}

		/// <summary>
		/// <para xml:lang="en">Check whether MoveToThisAutosarProjectFileOnly would succeed</para>
		/// </summary>
		/// <param name="target">
		/// <para xml:lang="en">The target project file for the split</para>
		/// </param>
		/// <returns>
		/// <para xml:lang="en">A <see cref="ElementCheckResult"/> object which figures as Boolean result, whether this <see cref="ISplittable"/> could be moved exclusively to a specific <see cref="IAutosarProjectFile"/></para>
		/// </returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
		{
			return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
		}

		/// <summary>
		/// <para xml:lang="en">Adds this <see cref="ISplittable"/> to a new split in an <see cref="IAutosarProjectFile"/> target</para>
		/// </summary>
		/// <remarks>
		/// <para xml:lang="en">Only an <see cref="ISplittable"/> that does not own a split in the <see cref="IAutosarProjectFile"/> target should be added</para>
		/// </remarks>
		/// <param name="target">
		/// <para xml:lang="en">The new additional project file assignment</para>
		/// </param>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
		{
			Splittables.AddSplitToAutosarProjectFile(this, target);
		}

		/// <summary>
		/// <para xml:lang="en">Check whether AddSplitToAutosarProjectFile would succeed</para>
		/// </summary>
		/// <param name="target">
		/// <para xml:lang="en">The additional project file assignment</para>
		/// </param>
		/// <returns>
		/// <para xml:lang="en">A <see cref="ElementCheckResult"/> object which figures as Boolean result, whether this ISplittable could be added to the specified <see cref="IAutosarProjectFile"/></para>
		/// </returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
		{
			return Splittables.CanAddSplitToAutosarProjectFile(this, target);
		}

		/// <summary>
		/// <para xml:lang="en">Returns the <see cref="IAutosarProjectFile"/> that should be used when a new <see cref="ISplittable"/> is created</para>
		/// </summary>
		/// <returns>
		/// <para xml:lang="en">An <see cref="IAutosarProjectFile"/></para>
		/// </returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
		{
			return Splittables.GetAutosarProjectFileForNewSplittable(this);
		}

		/// <summary>
		/// <para xml:lang="en">Gets the actual owner splittable carrier (if the owner is a splittable carrier)</para>
		/// </summary>
		/// <returns>
		/// <para xml:lang="en">If the owner is a splittable carrier, the owner, otherwise</para>
		/// </returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ISplitCarrier OwnerSplitCarrier
		{
			get
			{
				return base.Owner as ISplitCarrier;
			}
		}

		/// <summary>
		/// <para xml:lang="en">Sets the AutosarProjectFile at the <see cref="ISplitCarrier"/>, not by splitting</para>
		/// </summary>
		/// <param name="target">
		/// <para xml:lang="en">The project file for the <see cref="IAutosarProjectFile"/></para>
		/// </param>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
		{
			this.AutosarProjectFileRefs.Add(target);
		}

		/// <summary>
		/// <para xml:lang="en">Removes the <see cref="IAutosarProjectFile"/> from the <see cref="ISplitCarrier"/>, not by merging</para>
		/// </summary>
		/// <param name="target">
		/// <para xml:lang="en">The project file for the <see cref="IAutosarProjectFile"/></para>
		/// </param>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
		{
			this.AutosarProjectFileRefs.Remove(target);
		}

		/// <summary>
		/// <para xml:lang="en">Gets the AutosarProjectFiles at the <see cref="ISplitCarrier"/>, not from a split</para>
		/// </summary>
		/// <returns>
		/// <para xml:lang="en">An IEnumerable&lt;IAutosarProjectFile&gt;</para>
		/// </returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
		{
			return this.AutosarProjectFileRefs;
		}

		/// <summary>
		/// <para xml:lang="en">Initialize the split information directly so there will be no cutout for this element</para>
		/// <para xml:lang="en">Note: This method is to be used within the ZalmeRa API only.</para>
		/// </summary>
		/// <remarks>
		/// <para xml:lang="en">The handle/ID may change afterwards when parent/splits are changed</para>
		/// </remarks>
		/// <param name="suppressEvent">
		/// <para xml:lang="en">Flag to suppress the fire for <see cref="IAutosarProjectFile.SplitAssignmentChanged"/></para>
		/// </param>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
		{
			if (this.IsSplitable)
			{
				Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
			}
		}

		/// <summary>
		/// <para xml:lang="en">Performs the core delete action for a <see cref="BaseElement"/> instance</para>
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void DeleteElement()
		{
			foreach (IAutosarProjectFile f in GetAutosarProjectFileRefs())
			{
				f.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
			}
			base.DeleteElement();
		}

		/// <summary>
		/// <para xml:lang="en">Initializes the element  after a deep copy was performed</para>
		/// </summary>
		/// <param name="copyProtocol">
		/// <para xml:lang="en">Copy protocol that is used to perform the deep copy</para>
		/// </param>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
		{
			base.InitializeAfterDeepCopy(copyProtocol);
			this.AutosarProjectFileRefs.Clear();
		}

		/// <summary>
		/// <para xml:lang="en">Attaches the entity with a new owner</para>
		/// </summary>
		/// <param name="value">
		/// <para xml:lang="en">The <see cref="BaseElement"/> to set owner with</para>
		/// </param>
		/// <returns>
		/// <para xml:lang="en">A <see cref="ElementCheckResult"/> object which figures as Boolean result, whether this <see cref="ISplittable"/> could be attached to the new owner</para>
		/// </returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override ElementCheckResult TrySetOwner(BaseElement value)
		{
			if (this.Owner != null && this.IsSplitable)
			{
				Splittables.StoreForMove(this);
			}

			return base.TrySetOwner(value);
		}

		/// <summary>
		/// <para xml:lang="en">Inform all <see cref="IAutosarProjectFile"/>'s that contain split informations for this split carrier that there was a structure change</para>
		/// <para xml:lang="en">Note: This method is to be used within the ZalmeRa API only.</para>
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override void InternalFireStructureChangedToAutosarProjectFiles()
		{
			if (this.IsSplitable)
			{
				Splittables.FireStructureChangedToAutosarProjectFiles(this);
			}
		}

		/// <summary>
		/// <para xml:lang="en">Deletes every attribute value (common.BaseElement) of <see cref="BaseElement"/> object that is not an element of splitKeyList</para>
		/// </summary>
		/// <param name="splitKeyList">
		/// <para xml:lang="en">A list containing the identifiers of descriptors which stay untouched</para>
		/// </param>
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(this.FirstDataPrototypeRef))
			{
				this.FirstDataPrototypeRef.Clear();
			}
			if (!splitKeyList.Contains(this.FirstToSecondDataTransformationRef))
			{
				this.FirstToSecondDataTransformationRef.Clear();
			}
			if (!splitKeyList.Contains(this.SecondDataPrototypeRef))
			{
				this.SecondDataPrototypeRef.Clear();
			}
			if (!splitKeyList.Contains(this.SecondToFirstDataTransformationRef))
			{
				this.SecondToFirstDataTransformationRef.Clear();
			}
			if (!splitKeyList.Contains(this.TextTableMappings))
			{
				this.TextTableMappings.Clear();
			}
		}

		/// <summary>
		/// <para xml:lang="en">Checks if there is a node for <see cref="BaseElement"/> that isn't related to a split key</para>
		/// </summary>
		/// <param name="node">
		/// <para xml:lang="en">XML-Node that represents the element</para>
		/// </param>
		/// <param name="splitKeyList">
		/// <para xml:lang="en">List of split keys</para>
		/// </param>
		/// <returns>
		/// <para xml:lang="en">True if there is a node that isn't related to a split key</para>
		/// </returns>
		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}
			if (!splitKeyList.Contains("FIRST-DATA-PROTOTYPE-REF"))
			{
				XElement na0;
				if ((na0 = node.Element(node.Name.Namespace + "FIRST-DATA-PROTOTYPE-REF")) != null)
				{
					return true;
				}
			}
			if (!splitKeyList.Contains("FIRST-TO-SECOND-DATA-TRANSFORMATION-REF"))
			{
				XElement na1;
				if ((na1 = node.Element(node.Name.Namespace + "FIRST-TO-SECOND-DATA-TRANSFORMATION-REF")) != null)
				{
					return true;
				}
			}
			if (!splitKeyList.Contains("SECOND-DATA-PROTOTYPE-REF"))
			{
				XElement na2;
				if ((na2 = node.Element(node.Name.Namespace + "SECOND-DATA-PROTOTYPE-REF")) != null)
				{
					return true;
				}
			}
			if (!splitKeyList.Contains("SECOND-TO-FIRST-DATA-TRANSFORMATION-REF"))
			{
				XElement na3;
				if ((na3 = node.Element(node.Name.Namespace + "SECOND-TO-FIRST-DATA-TRANSFORMATION-REF")) != null)
				{
					return true;
				}
			}
			if (!splitKeyList.Contains("TEXT-TABLE-MAPPINGS"))
			{
				XElement na5;
				if ((na5 = node.Element(node.Name.Namespace + "TEXT-TABLE-MAPPINGS")) != null)
				{
					if (!na5.IsEmpty)
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// <para xml:lang="en">Checks if there is an attribute value (common.BaseElement) of <see cref="BaseElement"/> object that isn't an element references of splitKeyList</para>
		/// </summary>
		/// <param name="splitKeyList">
		/// <para xml:lang="en">List of split keys</para>
		/// </param>
		/// <returns>
		/// <para xml:lang="en">True if there is a SplitKey that isn't related to an attribute value</para>
		/// </returns>
		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}
			if (!splitKeyList.Contains(this.FirstDataPrototypeRef))
			{
				if (this.FirstDataPrototypeRef.Value != null)
				{
					return true;
				}
			}
			if (!splitKeyList.Contains(this.FirstToSecondDataTransformationRef))
			{
				if (this.FirstToSecondDataTransformationRef.Value != null)
				{
					return true;
				}
			}
			if (!splitKeyList.Contains(this.SecondDataPrototypeRef))
			{
				if (this.SecondDataPrototypeRef.Value != null)
				{
					return true;
				}
			}
			if (!splitKeyList.Contains(this.SecondToFirstDataTransformationRef))
			{
				if (this.SecondToFirstDataTransformationRef.Value != null)
				{
					return true;
				}
			}
			if (!splitKeyList.Contains(this.TextTableMappings))
			{
				if (this.TextTableMappings.Any())
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// <para xml:lang="en">Gets a value indicating whether this <see cref="BaseElement"/> instance is a splittable element</para>
		/// </summary>
		public override bool IsSplitable
		{
			get
			{
				return this.Owner != null && ((BaseElement)this.Owner).IsSplitable;
			}
		}

		/// <summary>
		/// <para xml:lang="en">Fills a HashSet with property descriptors being the Key of the Element</para>
		/// </summary>
		/// <param name="splitKeyList">
		/// <para xml:lang="en">A HashSet to be filled with the Key elements</para>
		/// </param>
		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(this.FirstDataPrototypeRef);
			splitKeyList.Add(this.SecondDataPrototypeRef);
		}

		/// <summary>
		/// <para xml:lang="en">Parses the split key;</para>
		/// </summary>
		/// <param name="owner">
		/// <para xml:lang="en">Base element on which the method is called</para>
		/// </param>
		/// <param name="node">
		/// <para xml:lang="en">XML-Node that represents the element</para>
		/// </param>
		/// <returns>
		/// <para xml:lang="en">Split key</para>
		/// </returns>
		public static string ParseSplitKey(ARObject owner, XElement node)
		{
			string result = string.Empty;
			string value;

			if (!string.IsNullOrEmpty(value = owner.ParseAbsoluteReferencePath(node.Element(node.Name.Namespace + "FIRST-DATA-PROTOTYPE-REF"))))
			{
				result = value;
			}
			if (!string.IsNullOrEmpty(value = owner.ParseAbsoluteReferencePath(node.Element(node.Name.Namespace + "SECOND-DATA-PROTOTYPE-REF"))))
			{
				result = result + ',' + value;
			}

			return result;
		}

		/// <summary>
		/// <para xml:lang="en">Returns the split key of the element</para>
		/// </summary>
		/// <returns>
		/// <para xml:lang="en">Split key</para>
		/// </returns>
		public override string SplitKey()
		{
			string result = string.Empty;
			string value;

			if (!string.IsNullOrEmpty(value = this.FirstDataPrototypeRef.AUTOSARReference.AbsolutePath()))
			{
				result = value;
			}
			if (!string.IsNullOrEmpty(value = this.SecondDataPrototypeRef.AUTOSARReference.AbsolutePath()))
			{
				result = result + ',' + value;
			}

			return result;
		}

		/// <summary>
		/// <para xml:lang="en">Returns ListDescriptors of direct splittable elements (as ListDescriptor) which are also performed by SplitKey</para>
		/// </summary>
		/// <returns>
		/// <para xml:lang="en">Returns IEnumerable(IBaseDescriptor) containing information for direct splittable elements</para>
		/// </returns>
		public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
		{
			get
			{
				foreach (var b in base.SplittableListDescriptors)
				{
					yield return b;
				}
				yield return this.SubElementMappings;
			}
		}
		#endregion

		private class LeafMappingInfos
		{
			// ReSharper disable once ArrangeTypeMemberModifiers
			private readonly bool abortAsap;

			// ReSharper disable once ArrangeTypeMemberModifiers
			private readonly Dictionary<ICompositeElementRef, CountAndMapping> leafs = new Dictionary<ICompositeElementRef, CountAndMapping>();

			// ReSharper disable once ArrangeTypeMemberModifiers
			internal LeafMappingInfos(bool abortAsap)
			{
				this.abortAsap = abortAsap;
			}

			// ReSharper disable once ArrangeTypeMemberModifiers
			internal bool AddISubElementRef(ISubElementRef r)
			{
				var leafsFromSubElementRef = ExpandToLeafs(r.GetCompositeElementRef());
				bool result = true;
				foreach (var refirx in leafsFromSubElementRef)
				{
					result &= IncCounter(refirx, r);
					if (this.abortAsap && !result)
					{
						return false;
					}
				}
				return result;
			}

			// ReSharper disable once ArrangeTypeMemberModifiers
			private bool IncCounter(ICompositeElementRef value, ISubElementRef r)
			{
				if (leafs.TryGetValue(value, out var countAndMapping))
				{
					countAndMapping.MappedBy.Add(r);
				}
				else
				{
					countAndMapping = new CountAndMapping(r);
					leafs[value] = countAndMapping;
				}
				return countAndMapping.MappedBy.Count == 1;
			}

			// ReSharper disable once ArrangeTypeMemberModifiers
			private static IList<ICompositeElementRef> ExpandToLeafs(ICompositeElementRef r)
			{
				var leafs = r.GetTargetType().GetCompositeLeafElements();
				var result = new List<ICompositeElementRef>(leafs.Count);
				if (leafs.Count > 0)
				{
					foreach (var leaf in leafs)
					{
						ICompositeElementRef extension = new CompositeElementRef((IList<Tuple<IReferrable, uint?>>)r);
						((List<Tuple<IReferrable, uint?>>)extension).AddRange(leaf);						
						result.Add(extension);
					}
				}
				else
				{
					result.Add(r);
				}
				return result;
			}

			private class CountAndMapping
			{
				// ReSharper disable once ArrangeTypeMemberModifiers
				internal List<ISubElementRef> MappedBy { get; } = new List<ISubElementRef>();

				// ReSharper disable once ArrangeTypeMemberModifiers
				internal CountAndMapping(ISubElementRef mapping)
				{
					MappedBy.Add(mapping);
				}
			}

			// ReSharper disable once ArrangeTypeMemberModifiers
			internal void CreateReport(IList<RawMessage> report, IDataPrototypeMapping mapping, IAutosarDataPrototype dataPrototype, string typeName)
			{
				int errorLimiter = 0;
				foreach (var kvp in leafs)
				{
					if (kvp.Value.MappedBy.Count > 1)
					{
						errorLimiter++;
						if (errorLimiter > 42)
						{
							report.Add(SoftwareSystemsMessages.SubeElementReceiverMultiMapMaxNumber(mapping.Owner, mapping, dataPrototype));
							return;
						}

						var msg = SoftwareSystemsMessages.SubeElementReceiverMultiMap(mapping.Owner, mapping, typeName + kvp.Key.GetPath(), dataPrototype);

						foreach (var item in kvp.Value.MappedBy)
						{
							msg.AddChild(SoftwareSystemsMessages.SingleElement(item));
						}
						report.Add(msg);
					}
				}
			}
		}
	}
}

#pragma warning restore 1591 
