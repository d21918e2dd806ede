namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CalibrationData
{
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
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

	/// <inheritdoc cref="ISwValues" />
	/// Implementation of AUTOSAR non-splitable element SwValues
	/// <summary>
	/// AUTOSAR Class SwValues
	/// Prototype of multi dimensional array
	/// Introduced for AUTOSAR 3.2
	/// An element may have several values, e.g. if it is an array data type. The values appear in the order of the array index (i.e. the rightmost index first, then the next one, etc.). If there is an array a with dimensions 2 x 3 x 4, then there will be 24 values, the order will be a[0][0][0], a[0][0][1], a[0][0][2], a[0][0][3], a[0][1][0], etc. In case there is a value group x, this value will be appended to the variable name. A typical part of a code description is (for value group x): const uint16 SwValueX[4] = {} A very common manual supplement is: Variable, Address: <Element name>_x. The new name with the replaced description attribute should be: <Element name>_x[4] Note. One single value group element should be seen as a multidimensional array, which is addressed with the array syntax and each element (column) has specific data type. The value number representation is explaining the position in the array. The finite state representation is not an array. In a single value group element, the value number representation must be used. The ValueGroup class has an alignable attribute. In a single value group element, this attribute must be set with the value true. In case there are more than one value group element with same design id, the value group elements are seen as several arrays and the idea is that they should have same alignment.
	/// </summary>

	[DataContract(IsReference = true)]
	[ContextIDAttribute(101, 700, 144)]
	public class SwValues : ARObject, ISwValues
	{
		#region Constructors and Destructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SwValues" /> class.
		/// </summary>
		/// <param name="owner">
		/// The owner of the element. Preset argument by generated factory method.
		/// </param>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public SwValues(BaseElement owner)
												: base(owner)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SwValues" /> class.
		/// </summary>
		/// <param name="source">
		/// The source instance, i.e. element, which is copied.
		/// </param>
		/// <param name="newOwner">
		/// The new owner of the new element.
		/// </param>
		/// <param name="copyProtocol">
		/// The protocol information of the copy process.
		/// </param>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		protected SwValues(SwValues source, IBaseElement newOwner, ICopyProtocol copyProtocol)
									: base(source, newOwner, copyProtocol)
		{
		}

		#endregion
		#region Properties
		/// <inheritdoc />
		/// Container for attributes with mixed content e.g. string with tags
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = System.Int32.MaxValue - 2)]
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		private MixedContentDescriptor mixedContentDescriptor;
		/// <inheritdoc />
		/// <summary>
		/// Returns the descriptor that encapsulates the attribute.
		/// If necessary, the descriptor is installed first.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public IMixedContentDescriptor MixedContent
		{
			get
			{
				this.mixedContentDescriptor = this.mixedContentDescriptor ?? new MixedContentDescriptor();
				if (!this.mixedContentDescriptor.IsInitialized)
				{
					this.mixedContentDescriptor.Initialize(this, SwValues.MixedContentStatic, true, 0, 255);
				}
				return this.mixedContentDescriptor;
			}
		}

		/// <inheritdoc/>
		/// <summary>
		/// Returns the static descriptor that encapsulates property meta information.
		/// In cases of polymorphism, type specific meta information can be derived
		/// by use of <see cref="T:System.Type"/>.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IMixedContentDescriptorStatic MixedContentStatic { get { return SwValuesStatic.MixedContent ?? (SwValuesStatic.MixedContent = new MixedContentDescriptorStatic("MixedContent")); } }
		/// <inheritdoc />
		/// Container for attributes
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		private CreateableListDescriptor<INumericalOrText, NumericalOrText> vtfDescriptor;
		/// <inheritdoc />
		/// <summary>
		/// Returns the descriptor that encapsulates the attribute.
		/// If necessary, the descriptor is installed first.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public ICreateableListDescriptor<INumericalOrText> Vtf
		{
			get
			{
				this.vtfDescriptor = this.vtfDescriptor ?? new CreateableListDescriptor<INumericalOrText, NumericalOrText>();
				if (!this.vtfDescriptor.IsInitialized)
				{
					this.vtfDescriptor.Initialize(this, SwValues.VtfStatic, () => new NumericalOrText(this), true, 0, 255, false, () => this.MixedContent, null, null, null);
				}
				return this.vtfDescriptor;
			}
		}

		/// <inheritdoc/>
		/// <summary>
		/// Returns the static descriptor that encapsulates property meta information.
		/// In cases of polymorphism, type specific meta information can be derived
		/// by use of <see cref="T:System.Type"/>.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IListDescriptorStatic VtfStatic { get { return SwValuesStatic.Vtf ?? (SwValuesStatic.Vtf = new ListDescriptorStatic("Vtf")); } }
		/// <inheritdoc />
		/// Container for attributes
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		private CreateableListDescriptor<INumericalValueVariationPoint, NumericalValueVariationPoint> vfDescriptor;
		/// <inheritdoc />
		/// <summary>
		/// Returns the descriptor that encapsulates the attribute.
		/// If necessary, the descriptor is installed first.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public ICreateableListDescriptor<INumericalValueVariationPoint> Vf
		{
			get
			{
				this.vfDescriptor = this.vfDescriptor ?? new CreateableListDescriptor<INumericalValueVariationPoint, NumericalValueVariationPoint>();
				if (!this.vfDescriptor.IsInitialized)
				{
					this.vfDescriptor.Initialize(this, SwValues.VfStatic, () => new NumericalValueVariationPoint(this), true, 0, 255, false, () => this.MixedContent, null, null, null);
				}
				return this.vfDescriptor;
			}
		}

		/// <inheritdoc/>
		/// <summary>
		/// Returns the static descriptor that encapsulates property meta information.
		/// In cases of polymorphism, type specific meta information can be derived
		/// by use of <see cref="T:System.Type"/>.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IListDescriptorStatic VfStatic { get { return SwValuesStatic.Vf ?? (SwValuesStatic.Vf = new ListDescriptorStatic("Vf")); } }
		/// <inheritdoc />
		/// Container for attributes
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		private PrimitiveListDescriptor<string> vtDescriptor;
		/// <inheritdoc />
		/// <summary>
		/// Returns the descriptor that encapsulates the attribute.
		/// If necessary, the descriptor is installed first.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public IPrimitiveListDescriptor<string> Vt
		{
			get
			{
				this.vtDescriptor = this.vtDescriptor ?? new PrimitiveListDescriptor<string>();
				if (!this.vtDescriptor.IsInitialized)
				{
					this.vtDescriptor.Initialize(this, SwValues.VtStatic, true, 0, 255, false, () => this.MixedContent, null, null, null);
				}
				return this.vtDescriptor;
			}
		}

		/// <inheritdoc/>
		/// <summary>
		/// Returns the static descriptor that encapsulates property meta information.
		/// In cases of polymorphism, type specific meta information can be derived
		/// by use of <see cref="T:System.Type"/>.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IPrimitiveListDescriptorStatic VtStatic { get { return SwValuesStatic.Vt ?? (SwValuesStatic.Vt = new PrimitiveListDescriptorStatic("Vt")); } }
		/// <inheritdoc />
		/// Container for attributes
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		private PrimitiveListDescriptor<double> vDescriptor;
		/// <inheritdoc />
		/// <summary>
		/// Returns the descriptor that encapsulates the attribute.
		/// If necessary, the descriptor is installed first.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public IPrimitiveListDescriptor<double> V
		{
			get
			{
				this.vDescriptor = this.vDescriptor ?? new PrimitiveListDescriptor<double>();
				if (!this.vDescriptor.IsInitialized)
				{
					this.vDescriptor.Initialize(this, SwValues.VStatic, true, 0, 255, false, () => this.MixedContent, null, null, null);
				}
				return this.vDescriptor;
			}
		}

		/// <inheritdoc/>
		/// <summary>
		/// Returns the static descriptor that encapsulates property meta information.
		/// In cases of polymorphism, type specific meta information can be derived
		/// by use of <see cref="T:System.Type"/>.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IPrimitiveListDescriptorStatic VStatic { get { return SwValuesStatic.V ?? (SwValuesStatic.V = new PrimitiveListDescriptorStatic("V")); } }
		/// <inheritdoc />
		/// Container for attributes
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		private CreateableListDescriptor<IValueGroup, ValueGroup> vgDescriptor;
		/// <inheritdoc />
		/// <summary>
		/// Returns the descriptor that encapsulates the attribute.
		/// If necessary, the descriptor is installed first.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public ICreateableListDescriptor<IValueGroup> Vg
		{
			get
			{
				this.vgDescriptor = this.vgDescriptor ?? new CreateableListDescriptor<IValueGroup, ValueGroup>();
				if (!this.vgDescriptor.IsInitialized)
				{
					this.vgDescriptor.Initialize(this, SwValues.VgStatic, () => new ValueGroup(this), true, 0, 255, false, () => this.MixedContent, null, null, null);
				}
				return this.vgDescriptor;
			}
		}

		/// <inheritdoc/>
		/// <summary>
		/// Returns the static descriptor that encapsulates property meta information.
		/// In cases of polymorphism, type specific meta information can be derived
		/// by use of <see cref="T:System.Type"/>.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IListDescriptorStatic VgStatic { get { return SwValuesStatic.Vg ?? (SwValuesStatic.Vg = new ListDescriptorStatic("Vg")); } }
		#endregion
		#region Methods
		/// <inheritdoc/>
		/// <summary>
		/// Creates a copy instance of that element.
		/// Important note: Do not copy any properties in this method,
		/// as it would raise a property change event even if
		/// <see cref="T:torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement"/> is not installed!
		/// </summary>
		/// <param name="newOwner">
		/// The new owner of the element copy.
		/// </param>
		/// <param name="copyProtocol">
		/// The protocol information of the copy process.
		/// </param>
		/// <returns>
		/// The created copy instance of that element.
		/// </returns>
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new SwValues(this, newOwner, copyProtocol);
		}
		#endregion
		#region Deserialization
		/// <inheritdoc/>
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

			// Clear all non splits if requested:
			if (clearNonSplits)
			{
				this.Vtf.Clear();
				this.Vf.Clear();
				this.Vt.Clear();
				this.V.Clear();
				this.Vg.Clear();
			}

			// Read the XML sub elements
			foreach (XNode childNode in node.Nodes())
			{
				var child = childNode as XElement;
				if (child != null)
				{
					switch (child.Name.LocalName)
					{
						case "VTF":
							var myVTF = (NumericalOrText)this.Vtf.AddNew(false);
							myVTF.ReadFromXml(child, ref atElement, protocol, true);
							break;
						case "VF":
							var myVF = (NumericalValueVariationPoint)this.Vf.AddNew(false);
							myVF.ReadFromXml(child, ref atElement, protocol, true);
							break;
						case "VT":
							this.Vt.Add((string)child);
							break;
						case "V":
							this.V.Add(XmlReaderHelper.ReadCustomDouble(child, this) ?? default);
							break;
						case "VG":
							var myVG = (ValueGroup)this.Vg.AddNew(false);
							myVG.ReadFromXml(child, ref atElement, protocol, true);
							break;
					}
				}
			}
		}
		#endregion
		#region XmlWriter
		/// <inheritdoc/>
		[System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
		public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			// Write data model mixed content directly to xml
			if (MixedContent != null && writeNonSplits)
			{
				foreach (MixedContentElement metaInfo in this.MixedContent.MixedContentElements)
				{
					// MixedContent should be written without wrapping tags
					if (metaInfo.ArAttribute != "MixedContent")
						writer.WriteStartElement(metaInfo.XmlElementName());
					XmlReaderHelper.WriteMixedContent(metaInfo, writer);
					if (metaInfo.ArAttribute != "MixedContent")
						writer.WriteEndElement();
				}
			}

		}
		#endregion
		#region Splits
		/// <inheritdoc/>
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			// NonSplits
			if (!splitKeyList.Contains(this.MixedContent))
			{
				this.MixedContent.Clear();
			}
			if (!splitKeyList.Contains(this.Vtf))
			{
				this.Vtf.Clear();
			}
			if (!splitKeyList.Contains(this.Vf))
			{
				this.Vf.Clear();
			}
			if (!splitKeyList.Contains(this.Vt))
			{
				this.Vt.Clear();
			}
			if (!splitKeyList.Contains(this.V))
			{
				this.V.Clear();
			}
			if (!splitKeyList.Contains(this.Vg))
			{
				this.Vg.Clear();
			}

		}


		/// <inheritdoc/>
		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}

			if (!splitKeyList.Contains("VTF"))
			{
				XElement n;
				if ((n = node.Element(node.Name.Namespace + "VTF")) != null && !n.IsEmpty)
				{
					return true;
				}
			}
			if (!splitKeyList.Contains("VF"))
			{
				XElement n;
				if ((n = node.Element(node.Name.Namespace + "VF")) != null && !n.IsEmpty)
				{
					return true;
				}
			}
			if (!splitKeyList.Contains("VT"))
			{
				XElement n;
				if ((n = node.Element(node.Name.Namespace + "VT")) != null && !n.IsEmpty)
				{
					return true;
				}
			}
			if (!splitKeyList.Contains("V"))
			{
				XElement n;
				if ((n = node.Element(node.Name.Namespace + "V")) != null && !n.IsEmpty)
				{
					return true;
				}
			}
			if (!splitKeyList.Contains("VG"))
			{
				XElement n;
				if ((n = node.Element(node.Name.Namespace + "VG")) != null && !n.IsEmpty)
				{
					return true;
				}
			}
			return false;
		}

		/// <inheritdoc/>
		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}

			if (!splitKeyList.Contains(this.MixedContent))
			{
				if (this.MixedContent.Any())
				{
					return true;
				}
			}
			if (!splitKeyList.Contains(this.Vtf))
			{
				if (this.Vtf.Any())
				{
					return true;
				}
			}
			if (!splitKeyList.Contains(this.Vf))
			{
				if (this.Vf.Any())
				{
					return true;
				}
			}
			if (!splitKeyList.Contains(this.Vt))
			{
				if (this.Vt.Any())
				{
					return true;
				}
			}
			if (!splitKeyList.Contains(this.V))
			{
				if (this.V.Any())
				{
					return true;
				}
			}
			if (!splitKeyList.Contains(this.Vg))
			{
				if (this.Vg.Any())
				{
					return true;
				}
			}
			return false;
		}

		#endregion
	}
}
