namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
	#region Using Directives
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Xml;
	using System.Xml.Linq;
	using System.Xml.XPath;
	using System.Runtime.Serialization;
	using System.Collections.Specialized;
	
	using AUTOSAR = torneTec.ZalmeRa.DomainModel.AUTOSAR;
	using AE = torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform;
	using DIA = torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract;
	using USED = torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract.Dem;
	using SWC = torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate;
	using HDO = torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo;
	using ACD = torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
	using SSL = torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
	using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
	#endregion

	// Use aliases to avoid ambiguous names.
	using AUTOSARCore = torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
	using AUTOSAR4 = torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
	using EntityDescriptors = torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
	using Xml = torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
	using IAutosarProjectFile = torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile;
	
    /// <summary>
    /// The description of a variation point preventing code duplication and having different appearances.
    /// <para>Defining UML object: VariationPointProxy</para>
    /// <para>ARXML element: VARIATION-POINT-PROXY</para>
    /// </summary>
	[DataContract(IsReference = true)]
	[ContextID(101, 700, 324)]
	public class VariationPointProxy :
		GenericStructure.GeneralTemplateClasses.Identifiable, 
		IVariationPointProxy
	{
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[GeneratedCode("AR", "")]
		private EntityDescriptors.CreateablePropertyDescriptor<GenericStructure.VariantHandling.IConditionByFormula, GenericStructure.VariantHandling.ConditionByFormula> conditionAccessDescriptor = null;
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
		[GeneratedCode("AR", "")]
		private EntityDescriptors.ARPropertyDescriptor<VariationPointProxySubtypes.IImplementationDataTypeRef> implementationDataTypeRefDescriptor = null;
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
		[GeneratedCode("AR", "")]
		private EntityDescriptors.ARPropertyDescriptor<GenericStructure.VariantHandling.IPostBuildVariantCriterion> postBuildValueAccessRefDescriptor = null;
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[GeneratedCode("AR", "")]
		private EntityDescriptors.CreateableListDescriptor<GenericStructure.VariantHandling.IPostBuildVariantCondition, GenericStructure.VariantHandling.PostBuildVariantCondition> postBuildVariantConditionsDescriptor = null;
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[GeneratedCode("AR", "")]
		private ValueAccessDescriptor valueAccessDescriptor = null;
		
        /// <summary>
        /// Gets the implementation data used to transfer the final data of this VariationPointProxy to the application software.
        /// The returned type is ImplementationDataType or ImplementationDataTypeElement.
        /// </summary>
        /// <returns>The ImplementationDataType or ImplementationDataTypeElement or null if this element does not support these sub types.</returns>
        public IImplementationDataTypeContent GetClassicImplementationDataType()
        {
            return this.ImplementationDataTypeRef.Value as IImplementationDataTypeContent;
        }
        
        #region Constructor
        /// <summary>
        /// Constructs a new <see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy"/>.
        /// </summary>
		[GeneratedCode("AR", "")]
		public VariationPointProxy(AUTOSARCore.BaseElement owner) 
		    : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{ }
		/// <summary>
		/// Gets the default name.
		/// </summary>
		[GeneratedCode("AR", "")]
		private static string DefaultName
		{
			get { return "VariationPointProxy"; }
		}

        /// <summary>
        /// Constructs a new <see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy"/>.
        /// </summary>
		[GeneratedCode("AR", "")]
        public VariationPointProxy(string name, AUTOSARCore.BaseElement owner)
            : base(name, owner)
        {
        }
        /// <summary>
        /// Constructs a new <see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy"/>.
        /// </summary>
		[GeneratedCode("AR", "")]
		protected VariationPointProxy(VariationPointProxy source, AUTOSARCore.IBaseElement newOwner, AUTOSARCore.ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
			
		}
		#endregion
		#region properties
		/// <summary>
        /// The variation point is evaluated at design time by ZalmeRa. With this condition it must be specified
        /// whether the variation point should be kept or removed from the model.
        /// </summary>
		[GeneratedCode("AR", "")]
		public EntityDescriptors.ICreateablePropertyDescriptor<GenericStructure.VariantHandling.IConditionByFormula> ConditionAccess
		{
			get
			{
				this.conditionAccessDescriptor = this.conditionAccessDescriptor 
					?? new EntityDescriptors.CreateablePropertyDescriptor<GenericStructure.VariantHandling.IConditionByFormula, GenericStructure.VariantHandling.ConditionByFormula>();
				if (!this.conditionAccessDescriptor.IsInitialized)
				{
					this.conditionAccessDescriptor.Initialize(this, ConditionAccessStatic, () => new GenericStructure.VariantHandling.ConditionByFormula(this), true, false, null, null);
				}
				return this.conditionAccessDescriptor;
			}
		}
		/// <summary>
		/// Gets a static view on the property ConditionAccess.
		/// </summary>
		[GeneratedCode("AR", "")]
		public new static EntityDescriptors.IPropertyDescriptorStatic ConditionAccessStatic
		{
			get
			{
				return VariationPointProxyStatic.ConditionAccess ?? (VariationPointProxyStatic.ConditionAccess = new EntityDescriptors.PropertyDescriptorStatic("ConditionAccess"));
			}
		}
		/// <summary>
		/// Reference to the final data type on which the variation point operates.
		/// </summary>
		[GeneratedCode("AR", "")]
		public EntityDescriptors.IARPropertyDescriptor<VariationPointProxySubtypes.IImplementationDataTypeRef> ImplementationDataTypeRef
		{
			get
			{
				this.implementationDataTypeRefDescriptor = this.implementationDataTypeRefDescriptor 
					?? new EntityDescriptors.ARPropertyDescriptor<VariationPointProxySubtypes.IImplementationDataTypeRef>();
				if (!this.implementationDataTypeRefDescriptor.IsInitialized)
				{
					this.implementationDataTypeRefDescriptor.Initialize(this, ImplementationDataTypeRefStatic, true, false, false, false, null, null);
				}
				return this.implementationDataTypeRefDescriptor;
			}
		}
		/// <summary>
		/// Gets a static view on the property ImplementationDataTypeRef.
		/// </summary>
		[GeneratedCode("AR", "")]
		public new static EntityDescriptors.IPropertyDescriptorStatic ImplementationDataTypeRefStatic
		{
			get
			{
				return VariationPointProxyStatic.ImplementationDataTypeRef ?? (VariationPointProxyStatic.ImplementationDataTypeRef = new EntityDescriptors.PropertyDescriptorStatic("ImplementationDataTypeRef"));
			}
		}
		/// <summary>
		/// Defines PostBuilVariantCriterion which shall be used if PostBuild variance is selected.
		/// </summary>
		[GeneratedCode("AR", "")]
		public EntityDescriptors.IARPropertyDescriptor<GenericStructure.VariantHandling.IPostBuildVariantCriterion> PostBuildValueAccessRef
		{
			get
			{
				this.postBuildValueAccessRefDescriptor = this.postBuildValueAccessRefDescriptor 
					?? new EntityDescriptors.ARPropertyDescriptor<GenericStructure.VariantHandling.IPostBuildVariantCriterion>();
				if (!this.postBuildValueAccessRefDescriptor.IsInitialized)
				{
					this.postBuildValueAccessRefDescriptor.Initialize(this, PostBuildValueAccessRefStatic, true, false, false, false, null, null);
				}
				return this.postBuildValueAccessRefDescriptor;
			}
		}
		/// <summary>
		/// Gets a static view on the property PostBuildValueAccessRef.
		/// </summary>
		[GeneratedCode("AR", "")]
		public new static EntityDescriptors.IPropertyDescriptorStatic PostBuildValueAccessRefStatic
		{
			get
			{
				return VariationPointProxyStatic.PostBuildValueAccessRef ?? (VariationPointProxyStatic.PostBuildValueAccessRef = new EntityDescriptors.PropertyDescriptorStatic("PostBuildValueAccessRef"));
			}
		}
		/// <summary>
		/// List of PostBuildVariantConditions that CAN activate this variation point
		/// </summary>
		[GeneratedCode("AR", "")]
		public EntityDescriptors.ICreateableListDescriptor<GenericStructure.VariantHandling.IPostBuildVariantCondition> PostBuildVariantConditions
		{
			get
			{
				this.postBuildVariantConditionsDescriptor = this.postBuildVariantConditionsDescriptor 
					?? new EntityDescriptors.CreateableListDescriptor<GenericStructure.VariantHandling.IPostBuildVariantCondition, GenericStructure.VariantHandling.PostBuildVariantCondition>();
				if (!this.postBuildVariantConditionsDescriptor.IsInitialized)
				{
					this.postBuildVariantConditionsDescriptor.Initialize(this, PostBuildVariantConditionsStatic, () => new GenericStructure.VariantHandling.PostBuildVariantCondition(this), true, 0, 255, false, null, null, null);
				}
				return this.postBuildVariantConditionsDescriptor;
			}
		}
		/// <summary>
		/// Gets a static view on the property PostBuildVariantConditions.
		/// </summary>
		[GeneratedCode("AR", "")]
		public new static EntityDescriptors.IListDescriptorStatic PostBuildVariantConditionsStatic
		{
			get
			{
				return VariationPointProxyStatic.PostBuildVariantConditions ?? (VariationPointProxyStatic.PostBuildVariantConditions = new EntityDescriptors.ListDescriptorStatic("PostBuildVariantConditions"));
			}
		}
		/// <inheritdoc cref="VariationPointProxyDescriptors.IValueAccessDescriptor"/>
		[GeneratedCode("AR", "")]
		public VariationPointProxyDescriptors.IValueAccessDescriptor ValueAccess
		{
			get
			{
				this.valueAccessDescriptor = this.valueAccessDescriptor 
					?? new ValueAccessDescriptor();
				if (!this.valueAccessDescriptor.IsInitialized)
				{
					this.valueAccessDescriptor.Initialize(this, ValueAccessStatic, true, false, null);
				}
				return this.valueAccessDescriptor;
			}
		}
		/// <summary>
		/// Gets a static view on the property ValueAccess.
		/// </summary>
		[GeneratedCode("AR", "")]
		public new static EntityDescriptors.IPropertyDescriptorStatic ValueAccessStatic
		{
			get
			{
				return VariationPointProxyStatic.ValueAccess ?? (VariationPointProxyStatic.ValueAccess = new EntityDescriptors.PropertyDescriptorStatic("ValueAccess"));
			}
		}
		#endregion
		#region overwritten methods
		/// <summary>
		/// Creates an internal element for a deep copy operation.
		/// </summary>
		[GeneratedCode("AR", "")]
		public override AUTOSARCore.BaseElement CreateElementForCopy(AUTOSARCore.IBaseElement newOwner, AUTOSARCore.ICopyProtocol copyProtocol)
		{
			return new VariationPointProxy(this, newOwner, copyProtocol);
		}
		/// <summary>
		/// Reads the information of the element from xml.
		/// </summary>
		public override void ReadFromXml(XElement node, ref uint atElement, Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			int postBuildVariantConditionsCount = 0;
			{
				XElement child;
				if ((child = node.Element(node.Name.Namespace + "CONDITION-ACCESS")) != null)
				{
					if (this.ConditionAccess.Value == null)
					{
						this.ConditionAccess.SetNew(false);
					}
					this.ConditionAccess.Value.ReadFromXml(child, ref atElement, protocol, true);
				}
				else
				{
					if (((clearNonSplits) && (this.ConditionAccess.Value != null)))
					{
						this.ConditionAccess.Clear();
					}
				}
			}
			{
				XElement child;
				if ((child = node.Element(node.Name.Namespace + "IMPLEMENTATION-DATA-TYPE-REF")) != null)
				{
					string uri;
					string urn;
					uint? reversePosition;
					string versionContext;
					ImplementationDataTypeRef.Set(Xml.XmlReaderHelper.ReadObjectReferenceContent(child, out uri, out urn, out reversePosition, out versionContext), uri, urn, reversePosition, versionContext);
				}
				else
				{
					if (((clearNonSplits) && (this.ImplementationDataTypeRef.Value != null)))
					{
						this.ImplementationDataTypeRef.Clear();
					}
				}
			}
			{
				XElement child;
				if ((child = node.Element(node.Name.Namespace + "POST-BUILD-VALUE-ACCESS-REF")) != null)
				{
					string uri;
					string urn;
					uint? reversePosition;
					string versionContext;
					PostBuildValueAccessRef.Set(Xml.XmlReaderHelper.ReadObjectReferenceContent(child, out uri, out urn, out reversePosition, out versionContext), uri, urn, reversePosition, versionContext);
				}
				else
				{
					if (((clearNonSplits) && (this.PostBuildValueAccessRef.Value != null)))
					{
						this.PostBuildValueAccessRef.Clear();
					}
				}
			}
			{
				XElement child;
				if ((child = node.Element(node.Name.Namespace + "POST-BUILD-VARIANT-CONDITIONS")) != null)
				{
					postBuildVariantConditionsCount = clearNonSplits ? 0 : this.PostBuildVariantConditions.Count;
					foreach (var postBuildVariantConditionsPart in child.Elements(child.Name.Namespace + "POST-BUILD-VARIANT-CONDITION"))
					{
						if (this.PostBuildVariantConditions.Count == postBuildVariantConditionsCount)
						{
							var item = this.PostBuildVariantConditions.AddNew(false);
							item.ReadFromXml(postBuildVariantConditionsPart, ref atElement, protocol, true);
						}
						else
						{
							this.PostBuildVariantConditions.ElementAt(postBuildVariantConditionsCount).ReadFromXml(postBuildVariantConditionsPart, ref atElement, protocol, true);
						}
						postBuildVariantConditionsCount ++;
					}
				}
				while (((clearNonSplits) && (this.PostBuildVariantConditions.Count > postBuildVariantConditionsCount)))
				{
					this.PostBuildVariantConditions.Last().Delete();
				}
			}
			{
				XElement child;
				if ((child = node.Element(node.Name.Namespace + "VALUE-ACCESS")) != null)
				{
					if ((child = child.Elements().FirstOrDefault()) != null)
					{
						switch (child.Name.LocalName)
						{
							case "BOOLEAN-VALUE-VARIATION-POINT":
								if (!(this.ValueAccess.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.BooleanValueVariationPoint))
								{
									this.ValueAccess.SetNewBooleanValueVariationPoint(false);
								}
								this.ValueAccess.Value.ReadFromXml(child, ref atElement, protocol, true);
								break;
							case "DIAGNOSTIC-DEBOUNCE-BEHAVIOR-ENUM-VALUE-VARIATION-POINT":
								if (!(this.ValueAccess.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract.Dem.DiagnosticDebouncingAlgorithm.DiagnosticDebounceBehaviorEnumValueVariationPoint))
								{
									this.ValueAccess.SetNewDiagnosticDebounceBehaviorEnumValueVariationPoint(false);
								}
								this.ValueAccess.Value.ReadFromXml(child, ref atElement, protocol, true);
								break;
							case "DIAGNOSTIC-INDICATOR-TYPE-ENUM-VALUE-VARIATION-POINT":
								if (!(this.ValueAccess.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract.Dem.DiagnosticIndicator.DiagnosticIndicatorTypeEnumValueVariationPoint))
								{
									this.ValueAccess.SetNewDiagnosticIndicatorTypeEnumValueVariationPoint(false);
								}
								this.ValueAccess.Value.ReadFromXml(child, ref atElement, protocol, true);
								break;
							case "DIAGNOSTIC-TEST-RESULT-UPDATE-ENUM-VALUE-VARIATION-POINT":
								if (!(this.ValueAccess.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract.Dem.DiagnosticTestResult.DiagnosticTestResultUpdateEnumValueVariationPoint))
								{
									this.ValueAccess.SetNewDiagnosticTestResultUpdateEnumValueVariationPoint(false);
								}
								this.ValueAccess.Value.ReadFromXml(child, ref atElement, protocol, true);
								break;
							case "DIAGNOSTIC-UDS-SEVERITY-ENUM-VALUE-VARIATION-POINT":
								if (!(this.ValueAccess.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract.Dem.DiagnosticTroubleCode.DiagnosticUdsSeverityEnumValueVariationPoint))
								{
									this.ValueAccess.SetNewDiagnosticUdsSeverityEnumValueVariationPoint(false);
								}
								this.ValueAccess.Value.ReadFromXml(child, ref atElement, protocol, true);
								break;
							case "DIAGNOSTIC-WWH-OBD-DTC-CLASS-ENUM-VALUE-VARIATION-POINT":
								if (!(this.ValueAccess.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract.Dem.DiagnosticTroubleCode.DiagnosticWwhObdDtcClassEnumValueVariationPoint))
								{
									this.ValueAccess.SetNewDiagnosticWwhObdDtcClassEnumValueVariationPoint(false);
								}
								this.ValueAccess.Value.ReadFromXml(child, ref atElement, protocol, true);
								break;
							case "FLOAT-VALUE-VARIATION-POINT":
								if (!(this.ValueAccess.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.FloatValueVariationPoint))
								{
									this.ValueAccess.SetNewFloatValueVariationPoint(false);
								}
								this.ValueAccess.Value.ReadFromXml(child, ref atElement, protocol, true);
								break;
							case "INTEGER-VALUE-VARIATION-POINT":
								if (!(this.ValueAccess.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IntegerValueVariationPoint))
								{
									this.ValueAccess.SetNewIntegerValueVariationPoint(false);
								}
								this.ValueAccess.Value.ReadFromXml(child, ref atElement, protocol, true);
								break;
							case "LIMIT":
								if (!(this.ValueAccess.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.LimitValueVariationPoint))
								{
									this.ValueAccess.SetNewLimitValueVariationPoint(false);
								}
								this.ValueAccess.Value.ReadFromXml(child, ref atElement, protocol, true);
								break;
							case "NUMERICAL-VALUE-VARIATION-POINT":
								if (!(this.ValueAccess.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.NumericalValueVariationPoint))
								{
									this.ValueAccess.SetNewNumericalValueVariationPoint(false);
								}
								this.ValueAccess.Value.ReadFromXml(child, ref atElement, protocol, true);
								break;
							case "POSITIVE-INTEGER-VALUE-VARIATION-POINT":
								if (!(this.ValueAccess.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.PositiveIntegerValueVariationPoint))
								{
									this.ValueAccess.SetNewPositiveIntegerValueVariationPoint(false);
								}
								this.ValueAccess.Value.ReadFromXml(child, ref atElement, protocol, true);
								break;
							case "TIME-VALUE-VALUE-VARIATION-POINT":
								if (!(this.ValueAccess.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.AttributeValueVariationPoints.TimeValueValueVariationPoint))
								{
									this.ValueAccess.SetNewTimeValueValueVariationPoint(false);
								}
								this.ValueAccess.Value.ReadFromXml(child, ref atElement, protocol, true);
								break;
							case "UNLIMITED-INTEGER-VALUE-VARIATION-POINT":
								if (!(this.ValueAccess.Value is torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.UnlimitedIntegerValueVariationPoint))
								{
									this.ValueAccess.SetNewUnlimitedIntegerValueVariationPoint(false);
								}
								this.ValueAccess.Value.ReadFromXml(child, ref atElement, protocol, true);
								break;
						}
					}
				}
				else
				{
					if (((clearNonSplits) && (this.ValueAccess.Value != null)))
					{
						this.ValueAccess.Clear();
					}
				}
			}
		}

        /// <summary>
        /// Writes the description of a data element into an xml stream.
        /// </summary>
        /// <param name="writer">Represents the xml stream that is written to.</param>
        /// <param name="autosarProjectFile">Specifies the <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile">
        /// AutosarProjectFile</see> in which the generated xml element is stored.
        /// If it is empty, all elements are generated.</param>
        /// <param name="writeNonSplits">Specifies whether non-splits are written as well.</param>
        /// <param name="splitKeyList">The list of included properties. This is only processed if non-split properties are written.</param> 
		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<EntityDescriptors.IBaseDescriptor> splitKeyList)
		{
			writeNonSplits = ((autosarProjectFile == null) || ((IAutosarProjectFile)this.MainSplitCarrierRef.Value == autosarProjectFile) || (!this.IsSplitable));
			this.FillSplitKeyList(splitKeyList = new HashSet<EntityDescriptors.IBaseDescriptor>());
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (this.ConditionAccess.Value != null)
			{
				if ((writeNonSplits) || ((splitKeyList != null) && (splitKeyList.Contains(this.ConditionAccess))))
				{
					writer.WriteStartElement("CONDITION-ACCESS");
					this.ConditionAccess.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
			if(!string.IsNullOrEmpty(this.ImplementationDataTypeRef.AUTOSARReference.ExportInformation.Path))
			{
				if ((writeNonSplits) || ((splitKeyList != null) && (splitKeyList.Contains(this.ImplementationDataTypeRef))))
				{
					Xml.XmlReaderHelper.WriteObjectReference(writer, this.ImplementationDataTypeRef.AUTOSARReference, "IMPLEMENTATION-DATA-TYPE-REF");
				}
			}
			if(!string.IsNullOrEmpty(this.PostBuildValueAccessRef.AUTOSARReference.ExportInformation.Path))
			{
				if ((writeNonSplits) || ((splitKeyList != null) && (splitKeyList.Contains(this.PostBuildValueAccessRef))))
				{
					Xml.XmlReaderHelper.WriteObjectReference(writer, this.PostBuildValueAccessRef.AUTOSARReference, "POST-BUILD-VALUE-ACCESS-REF");
				}
			}
			if ((this.PostBuildVariantConditions.Count > 0) & writeNonSplits)
			{
				writer.WriteStartElement("POST-BUILD-VARIANT-CONDITIONS");
					foreach (var postBuildVariantConditionsPart in this.PostBuildVariantConditions)
					{
						writer.WriteStartElement("POST-BUILD-VARIANT-CONDITION");
						postBuildVariantConditionsPart.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
						writer.WriteEndElement();
					}
				writer.WriteEndElement();
			}
			if (this.ValueAccess.Value != null & writeNonSplits)
			{
				writer.WriteStartElement("VALUE-ACCESS");
				if (this.ValueAccess.Value.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.BooleanValueVariationPoint))
				{
					writer.WriteStartElement("BOOLEAN-VALUE-VARIATION-POINT");
				}
				else if (this.ValueAccess.Value.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract.Dem.DiagnosticDebouncingAlgorithm.DiagnosticDebounceBehaviorEnumValueVariationPoint))
				{
					writer.WriteStartElement("DIAGNOSTIC-DEBOUNCE-BEHAVIOR-ENUM-VALUE-VARIATION-POINT");
				}
				else if (this.ValueAccess.Value.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract.Dem.DiagnosticIndicator.DiagnosticIndicatorTypeEnumValueVariationPoint))
				{
					writer.WriteStartElement("DIAGNOSTIC-INDICATOR-TYPE-ENUM-VALUE-VARIATION-POINT");
				}
				else if (this.ValueAccess.Value.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract.Dem.DiagnosticTestResult.DiagnosticTestResultUpdateEnumValueVariationPoint))
				{
					writer.WriteStartElement("DIAGNOSTIC-TEST-RESULT-UPDATE-ENUM-VALUE-VARIATION-POINT");
				}
				else if (this.ValueAccess.Value.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract.Dem.DiagnosticTroubleCode.DiagnosticUdsSeverityEnumValueVariationPoint))
				{
					writer.WriteStartElement("DIAGNOSTIC-UDS-SEVERITY-ENUM-VALUE-VARIATION-POINT");
				}
				else if (this.ValueAccess.Value.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract.Dem.DiagnosticTroubleCode.DiagnosticWwhObdDtcClassEnumValueVariationPoint))
				{
					writer.WriteStartElement("DIAGNOSTIC-WWH-OBD-DTC-CLASS-ENUM-VALUE-VARIATION-POINT");
				}
				else if (this.ValueAccess.Value.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.FloatValueVariationPoint))
				{
					writer.WriteStartElement("FLOAT-VALUE-VARIATION-POINT");
				}
				else if (this.ValueAccess.Value.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IntegerValueVariationPoint))
				{
					writer.WriteStartElement("INTEGER-VALUE-VARIATION-POINT");
				}
				else if (this.ValueAccess.Value.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.LimitValueVariationPoint))
				{
					writer.WriteStartElement("LIMIT");
				}
				else if (this.ValueAccess.Value.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.NumericalValueVariationPoint))
				{
					writer.WriteStartElement("NUMERICAL-VALUE-VARIATION-POINT");
				}
				else if (this.ValueAccess.Value.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.PositiveIntegerValueVariationPoint))
				{
					writer.WriteStartElement("POSITIVE-INTEGER-VALUE-VARIATION-POINT");
				}
				else if (this.ValueAccess.Value.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.AttributeValueVariationPoints.TimeValueValueVariationPoint))
				{
					writer.WriteStartElement("TIME-VALUE-VALUE-VARIATION-POINT");
				}
				else if (this.ValueAccess.Value.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.UnlimitedIntegerValueVariationPoint))
				{
					writer.WriteStartElement("UNLIMITED-INTEGER-VALUE-VARIATION-POINT");
				}
				this.ValueAccess.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
				writer.WriteEndElement();
				writer.WriteEndElement();
			}
		}
		#endregion
		#region splittable element handling
    
		#region autosarProjectFile handling
		/// <summary>
        /// Gets all <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile">AutosarProjectFiles</see>
        /// this element is assigned to.
        /// </summary>
    	[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public EntityDescriptors.IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
		{
			get
			{
				this.autosarProjectFileRefsDescriptor = this.autosarProjectFileRefsDescriptor 
					?? new EntityDescriptors.ORListDescriptor<IAutosarProjectFile>();
				if (!this.autosarProjectFileRefsDescriptor.IsInitialized)
				{
					this.autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true, null, null);
				}
				return this.autosarProjectFileRefsDescriptor;
			}
		}
	    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private EntityDescriptors.ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor = null;
        /// <summary>
        /// Gets a static view on the property <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IAmANamespace.AutosarProjectFileRefs">AutosarProjectFileRefs</see>.
        /// </summary>
   		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static EntityDescriptors.IListDescriptorStatic AutosarProjectFileRefsStatic
		{
			get
			{
				return VariationPointProxyStatic.AutosarProjectFileRefs ?? (VariationPointProxyStatic.AutosarProjectFileRefs = new EntityDescriptors.ListDescriptorStatic("AutosarProjectFileRefs"));
			}
		}
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private EntityDescriptors.ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor = null;
        /// <summary>
        /// Gets a static view on the property <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier.ActiveSplitCarrierRef">ActiveSplitCarrierRef</see>.
        /// </summary>
   		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static EntityDescriptors.IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
		{
			get
			{
				return VariationPointProxyStatic.ActiveSplitCarrierRef ?? (VariationPointProxyStatic.ActiveSplitCarrierRef = new EntityDescriptors.PropertyDescriptorStatic("ActiveSplitCarrierRef"));
			}
		}	    
        /// <summary>
        /// Gets the <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile">AutosarProjectFile</see>
        /// that has been specified as the results holder of the current operation.
        /// </summary>
    	[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public EntityDescriptors.IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
		{
			get
			{
				this.mainSplitCarrierRefDescriptor = this.mainSplitCarrierRefDescriptor 
					?? new EntityDescriptors.ORPropertyDescriptor<IAutosarProjectFile>();
				if (!this.mainSplitCarrierRefDescriptor.IsInitialized)
				{
					this.mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, CheckSetMainSplitCarrierRef);
				}
				return this.mainSplitCarrierRefDescriptor;
			}
		}
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private EntityDescriptors.ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor = null;
        /// <summary>
        /// Gets a static view on the property <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier.MainSplitCarrierRef">MainSplitCarrierRef</see>.
        /// </summary>
   		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static EntityDescriptors.IPropertyDescriptorStatic MainSplitCarrierRefStatic
		{
			get
			{
				return VariationPointProxyStatic.MainSplitCarrierRef ?? (VariationPointProxyStatic.MainSplitCarrierRef = new EntityDescriptors.PropertyDescriptorStatic("MainSplitCarrierRef"));
			}
		}    
        /// <summary>
        /// Gets a static view on the property <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier.ReadableSplitKey">ReadableSplitKey</see>.
        /// </summary>
   		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static EntityDescriptors.IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
		{
			get
			{
				return VariationPointProxyStatic.ReadableSplitKey ?? (VariationPointProxyStatic.ReadableSplitKey = new EntityDescriptors.ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
			}
		}
    	[TransientField]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private EntityDescriptors.ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor = null;

        /// <summary>
        /// Gets a value indicating if this element is assigned to a unique autosar project file.
        /// <para>True if the element is assigned to a unique project file.</para>
        /// <para>False if the element is assigned to no project file or to more then one project file.</para>
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public EntityDescriptors.IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
    	{
        	get
        	{
				this.uniqueAutosarProjectFileAssignmentDescriptor = this.uniqueAutosarProjectFileAssignmentDescriptor
					?? new EntityDescriptors.ReadOnlyPropertyDescriptor<bool>();
				if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
				{
					this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, GenericStructure.GeneralTemplateClasses.CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile(), false);
				}
				return this.uniqueAutosarProjectFileAssignmentDescriptor;
        	}
		}
    	[TransientField]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private EntityDescriptors.ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor = null;
        /// <summary>
        /// Gets a static view on the property <see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectableElement.UniqueAutosarProjectFileAssignmentStatic">UniqueAutosarProjectFileAssignmentStatic</see>.
        /// </summary>
   		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static EntityDescriptors.IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
		{
			get
			{
				return GenericStructure.GeneralTemplateClasses.CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (GenericStructure.GeneralTemplateClasses.CollectableElementStatic.UniqueAutosarProjectFileAssignment = new EntityDescriptors.ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));
			}
		}
		/// <summary>
		/// Gets all <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile">AutosarProjectFiles</see>
		/// this element is assigned to.
		/// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
			if (this.AutosarProjectFileRefs.Any() || !this.IsSplitable)
			{
				return this.AutosarProjectFileRefs;
			}
			return base.GetAutosarProjectFileRefs();
        }
		/// <summary>
		/// Gets a value indicating whether the element is available in only one project file.
		/// </summary>
		/// <returns><c>true</c> if element is defined only in one <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile">AutosarProjectFile</see>,
		/// <c>false</c> either if the element is not element in any file or if the element is in more than one file.</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public bool HasUniqueAutosarProjectFile()
		{
			return Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
		}

		/// <summary>
		/// Gets a value indicating whether this element belongs to the specified <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile">AutosarProjectFile</see>.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
		{
			return this.GetAutosarProjectFileRefs().Contains(file);
		}

		/// <summary>
		/// Moves this element from the project file <paramref name="source"></paramref> to the project file <paramref name="target"></paramref>.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
		{
			Splittables.MoveToAutosarProjectFile(this, source, target);
		}
		/// <summary>
		/// Returns <see cref="ElementCheckResult.Ok">ElementCheckResult.Ok</see> if the element can be moved from the project file <paramref name="source"></paramref> to the project file <paramref name="target"></paramref>.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public AUTOSARCore.ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
		{
			return Splittables.CanMoveToAutosarProjectFile(this, source, target);
		}
		/// <summary>
		/// Moves this element completely to the specified project file.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
		{
			Splittables.MoveToThisAutosarProjectFileOnly(this, target);
		}
		/// <summary>
		/// Returns <see cref="ElementCheckResult.Ok">ElementCheckResult.Ok</see> if this element can be completely assigned to the specified project file.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public AUTOSARCore.ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
		{
			return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
		}
		
		/// <summary>
		/// Adds a split element to the project file specified.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
		{
			Splittables.AddSplitToAutosarProjectFile(this, target);
		}
		/// <summary>
		/// Returns <see cref="ElementCheckResult.Ok">ElementCheckResult.Ok</see> if this element can be moved to the specified project file.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public AUTOSARCore.ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
		{
			return Splittables.CanAddSplitToAutosarProjectFile(this, target);
		}
		/// <summary>
		/// Gets the <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile">AutosarProjectFile</see> to put new splittables into this element.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
		{
			return Splittables.GetAutosarProjectFileForNewSplittable(this);
		}
		/// <summary>
		/// Gets the owner, if it is a <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier">SplitCarrier</see>.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public AUTOSARCore.ISplitCarrier OwnerSplitCarrier
		{
			get
			{
				return this.Owner as AUTOSARCore.ISplitCarrier;
			}
		}
        /// <summary>
        /// Sets a link to an <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile">AutosarProjectFile</see>
        /// in this element. No further handling.
        /// </summary>
   		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
        	this.AutosarProjectFileRefs.Add(target);
        }
        /// <summary>
        /// Removes a link to an <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile">AutosarProjectFile</see>
        /// from this element. No further handling.
        /// </summary>
   		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
			this.AutosarProjectFileRefs.Remove(target);
        }
        /// <summary>
        /// Gets the kist of <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile">AutosarProjectFiles</see>
        /// to which this element is assigned.  No further handling.
        /// </summary>
   		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
			return this.AutosarProjectFileRefs;
        }
		/// <summary>
		/// Initializes splitable elements when adding new the element.
		/// </summary>
		/// <param name="suppressEvent"></param>
   		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
		{
			if (this.IsSplitable)
			{
				Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
			}
		}
		/// <summary>
		/// Deletes an element.
		/// </summary>
   		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void DeleteElement()
		{
			foreach(var file in this.GetAutosarProjectFileRefs())
			{
				file.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
			}
			base.DeleteElement();
		}
		/// <summary>
		/// This method is called after an element has been copied.
		/// </summary>
   		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
		{
			base.InitializeAfterDeepCopy(copyProtocol);
			this.AutosarProjectFileRefs.Clear();
		}
		/// <summary>
		/// Sets the owner of this element.
		/// </summary>
   		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override ElementCheckResult TrySetOwner(BaseElement value)
		{
			if (this.Owner != null && this.IsSplitable)
			{
				Splittables.StoreForMove(this);
			}
			ElementCheckResult result = base.TrySetOwner(value);
			return result;
		}

        /// <summary>
        /// Adds a new split to the file assignment based on the owningfile and raises
        /// the StructureChanges event to notify change listeners. 
        /// If value is removed from a collection or a reference is removed, the value is removed from the file assignment as well.
        /// <para>This method checks if the main split carrier is defined in the file assignment.</para>
        /// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override void InternalFireStructureChangedToAutosarProjectFiles()
		{
			if (this.IsSplitable)
			{
				Splittables.FireStructureChangedToAutosarProjectFiles(this);
			}
		}
		#endregion
		
		
        /// <summary>
        /// Clears all properties that are not part of the list. The elements of lists that are not part of the list are removed completely.
        /// </summary>
        protected override void InternalDeleteNonSplitProperties(HashSet<EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(ConditionAccess))
			{
				this.ConditionAccess.Clear();
			}
			if (!splitKeyList.Contains(ImplementationDataTypeRef))
			{
				this.ImplementationDataTypeRef.Clear();
			}
			if (!splitKeyList.Contains(PostBuildValueAccessRef))
			{
				this.PostBuildValueAccessRef.Clear();
			}
			if (!splitKeyList.Contains(PostBuildVariantConditions))
			{
				this.PostBuildVariantConditions.Clear();
			}
			if (!splitKeyList.Contains(ValueAccess))
			{
				this.ValueAccess.Clear();
			}
		}

        /// <summary>
        /// Determines whether a node contains non-split data.
        /// </summary>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList)) { return true; }
            
			if (!splitKeyList.Contains("CONDITION-ACCESS") && (node.Element(node.Name.Namespace + "CONDITION-ACCESS") != null)) { return true; }
			if (!splitKeyList.Contains("IMPLEMENTATION-DATA-TYPE-REF") && (node.Element(node.Name.Namespace + "IMPLEMENTATION-DATA-TYPE-REF") != null)) { return true; }
			if (!splitKeyList.Contains("POST-BUILD-VALUE-ACCESS-REF") && (node.Element(node.Name.Namespace + "POST-BUILD-VALUE-ACCESS-REF") != null)) { return true; }
			if (!splitKeyList.Contains("POST-BUILD-VARIANT-CONDITIONS") && node.Element(node.Name.Namespace + "POST-BUILD-VARIANT-CONDITIONS") is XElement postBuildVariantConditionsNode && !postBuildVariantConditionsNode.IsEmpty) { return true; }
			if (!splitKeyList.Contains("VALUE-ACCESS") && (node.Element(node.Name.Namespace + "VALUE-ACCESS") != null)) { return true; }
			return false;
        }

        /// <summary>
        /// Determines whether an element contains non-split data.
        /// </summary>
        protected override bool HasNonSplits(HashSet<EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList)) { return true; }
            
			if (!splitKeyList.Contains(ConditionAccess) && (this.ConditionAccess.Value != null)) { return true; }
			if (!splitKeyList.Contains(ImplementationDataTypeRef) && (this.ImplementationDataTypeRef.Value != null)) { return true; }
			if (!splitKeyList.Contains(PostBuildValueAccessRef) && (this.PostBuildValueAccessRef.Value != null)) { return true; }
			if (!splitKeyList.Contains(PostBuildVariantConditions) && this.PostBuildVariantConditions.Any()) { return true; }
			if (!splitKeyList.Contains(ValueAccess) && (this.ValueAccess.Value != null)) { return true; }
			return false;
        }
        
        /// <summary>
        /// Gets a value indicating whether the element is available in only one split.
        /// </summary>
        public override bool IsSplitable
        {
            get { return ((this.Owner != null) && ((BaseElement)this.Owner).IsSplitable); }
        }
		
        /// <summary>
        /// Fills the key list of this splittable element.
        /// </summary>
        protected override void FillSplitKeyList(HashSet<EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
			splitKeyList.Add(this.ShortName);
        }

        /// <summary>
        /// Parses the node and extracts the key of the node.
        /// </summary>
        public static new string ParseSplitKey(GenericStructure.GeneralTemplateClasses.ARObject owner, XElement node)
        {
            return node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
        }
        /// <summary>
        /// Gets a string representing the element key of this part of the split element.
        /// </summary>
        public override string SplitKey()
        {
            return this.ShortName.Value;
        }

		#endregion
		
        /// <summary>
        /// Describes the <see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy.ValueAccess">valueAccess</see> property of the
        /// element <see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy">VariationPointProxy</see>.
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataContract]
		internal class ValueAccessDescriptor : EntityDescriptors.PropertyDescriptor<GenericStructure.VariantHandling.IAttributeValueVariationPoint, GenericStructure.VariantHandling.AttributeValueVariationPoint>, VariationPointProxyDescriptors.IValueAccessDescriptor
		{
			/// <summary>
			/// Creates delegates for all element types that can be created here.
			/// </summary>
			[GeneratedCode("AR", "")]
			public override IEnumerable<EntityDescriptors.ICreationDelegate> CreateableTypes 
			{
				get
				{
					yield return new EntityDescriptors.CreationDelegate(typeof(GenericStructure.VariantHandling.IBooleanValueVariationPoint), CreateBooleanValueVariationPoint, CheckSetNewBooleanValueVariationPoint);
					yield return new EntityDescriptors.CreationDelegate(typeof(USED.DiagnosticDebouncingAlgorithm.IDiagnosticDebounceBehaviorEnumValueVariationPoint), CreateDiagnosticDebounceBehaviorEnumValueVariationPoint, CheckSetNewDiagnosticDebounceBehaviorEnumValueVariationPoint);
					yield return new EntityDescriptors.CreationDelegate(typeof(USED.DiagnosticIndicator.IDiagnosticIndicatorTypeEnumValueVariationPoint), CreateDiagnosticIndicatorTypeEnumValueVariationPoint, CheckSetNewDiagnosticIndicatorTypeEnumValueVariationPoint);
					yield return new EntityDescriptors.CreationDelegate(typeof(USED.DiagnosticTestResult.IDiagnosticTestResultUpdateEnumValueVariationPoint), CreateDiagnosticTestResultUpdateEnumValueVariationPoint, CheckSetNewDiagnosticTestResultUpdateEnumValueVariationPoint);
					yield return new EntityDescriptors.CreationDelegate(typeof(USED.DiagnosticTroubleCode.IDiagnosticUdsSeverityEnumValueVariationPoint), CreateDiagnosticUdsSeverityEnumValueVariationPoint, CheckSetNewDiagnosticUdsSeverityEnumValueVariationPoint);
					yield return new EntityDescriptors.CreationDelegate(typeof(USED.DiagnosticTroubleCode.IDiagnosticWwhObdDtcClassEnumValueVariationPoint), CreateDiagnosticWwhObdDtcClassEnumValueVariationPoint, CheckSetNewDiagnosticWwhObdDtcClassEnumValueVariationPoint);
					yield return new EntityDescriptors.CreationDelegate(typeof(GenericStructure.VariantHandling.IFloatValueVariationPoint), CreateFloatValueVariationPoint, CheckSetNewFloatValueVariationPoint);
					yield return new EntityDescriptors.CreationDelegate(typeof(GenericStructure.VariantHandling.IIntegerValueVariationPoint), CreateIntegerValueVariationPoint, CheckSetNewIntegerValueVariationPoint);
					yield return new EntityDescriptors.CreationDelegate(typeof(GenericStructure.VariantHandling.ILimitValueVariationPoint), CreateLimitValueVariationPoint, CheckSetNewLimitValueVariationPoint);
					yield return new EntityDescriptors.CreationDelegate(typeof(GenericStructure.VariantHandling.INumericalValueVariationPoint), CreateNumericalValueVariationPoint, CheckSetNewNumericalValueVariationPoint);
					yield return new EntityDescriptors.CreationDelegate(typeof(GenericStructure.VariantHandling.IPositiveIntegerValueVariationPoint), CreatePositiveIntegerValueVariationPoint, CheckSetNewPositiveIntegerValueVariationPoint);
					yield return new EntityDescriptors.CreationDelegate(typeof(GenericStructure.VariantHandling.AttributeValueVariationPoints.ITimeValueValueVariationPoint), CreateTimeValueValueVariationPoint, CheckSetNewTimeValueValueVariationPoint);
					yield return new EntityDescriptors.CreationDelegate(typeof(GenericStructure.VariantHandling.IUnlimitedIntegerValueVariationPoint), CreateUnlimitedIntegerValueVariationPoint, CheckSetNewUnlimitedIntegerValueVariationPoint);
				}
			}
        	/// <summary>
        	/// Element creation delegate method.
        	/// </summary>
			object CreateBooleanValueVariationPoint()
			{
				return this.SetNewBooleanValueVariationPoint(false);
			}
        	/// <summary>
        	/// Element creation delegate method.
        	/// </summary>
			object CreateDiagnosticDebounceBehaviorEnumValueVariationPoint()
			{
				return this.SetNewDiagnosticDebounceBehaviorEnumValueVariationPoint(false);
			}
        	/// <summary>
        	/// Element creation delegate method.
        	/// </summary>
			object CreateDiagnosticIndicatorTypeEnumValueVariationPoint()
			{
				return this.SetNewDiagnosticIndicatorTypeEnumValueVariationPoint(false);
			}
        	/// <summary>
        	/// Element creation delegate method.
        	/// </summary>
			object CreateDiagnosticTestResultUpdateEnumValueVariationPoint()
			{
				return this.SetNewDiagnosticTestResultUpdateEnumValueVariationPoint(false);
			}
        	/// <summary>
        	/// Element creation delegate method.
        	/// </summary>
			object CreateDiagnosticUdsSeverityEnumValueVariationPoint()
			{
				return this.SetNewDiagnosticUdsSeverityEnumValueVariationPoint(false);
			}
        	/// <summary>
        	/// Element creation delegate method.
        	/// </summary>
			object CreateDiagnosticWwhObdDtcClassEnumValueVariationPoint()
			{
				return this.SetNewDiagnosticWwhObdDtcClassEnumValueVariationPoint(false);
			}
        	/// <summary>
        	/// Element creation delegate method.
        	/// </summary>
			object CreateFloatValueVariationPoint()
			{
				return this.SetNewFloatValueVariationPoint(false);
			}
        	/// <summary>
        	/// Element creation delegate method.
        	/// </summary>
			object CreateIntegerValueVariationPoint()
			{
				return this.SetNewIntegerValueVariationPoint(false);
			}
        	/// <summary>
        	/// Element creation delegate method.
        	/// </summary>
			object CreateLimitValueVariationPoint()
			{
				return this.SetNewLimitValueVariationPoint(false);
			}
        	/// <summary>
        	/// Element creation delegate method.
        	/// </summary>
			object CreateNumericalValueVariationPoint()
			{
				return this.SetNewNumericalValueVariationPoint(false);
			}
        	/// <summary>
        	/// Element creation delegate method.
        	/// </summary>
			object CreatePositiveIntegerValueVariationPoint()
			{
				return this.SetNewPositiveIntegerValueVariationPoint(false);
			}
        	/// <summary>
        	/// Element creation delegate method.
        	/// </summary>
			object CreateTimeValueValueVariationPoint()
			{
				return this.SetNewTimeValueValueVariationPoint(false);
			}
        	/// <summary>
        	/// Element creation delegate method.
        	/// </summary>
			object CreateUnlimitedIntegerValueVariationPoint()
			{
				return this.SetNewUnlimitedIntegerValueVariationPoint(false);
			}
			/// <inheritdoc cref="VariationPointProxyDescriptors.IValueAccessDescriptor.SetNewBooleanValueVariationPoint"/>
			[GeneratedCode("AR", "")]
		    public GenericStructure.VariantHandling.IBooleanValueVariationPoint SetNewBooleanValueVariationPoint(bool configure = false)
			{
				GenericStructure.VariantHandling.IBooleanValueVariationPoint value;
				BaseElement.EvaluateResultForException(this.TrySetNewBooleanValueVariationPoint(out value, configure));
				return value;
			}
			/// <inheritdoc cref="VariationPointProxyDescriptors.IValueAccessDescriptor.TrySetNewBooleanValueVariationPoint"/>
			[GeneratedCode("AR", "")]
			public ElementCheckResult TrySetNewBooleanValueVariationPoint(out GenericStructure.VariantHandling.IBooleanValueVariationPoint value, bool configure = false)
			{
				return this.TrySetNewGeneric(() => new GenericStructure.VariantHandling.BooleanValueVariationPoint(((VariationPointProxy)this.Owner)), null, out value, configure);
			}
            /// <summary>
            /// Returns <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult.Ok">ElementCheckResult.Ok</see> if it is possible to create a new <see cref="GenericStructure.VariantHandling.IBooleanValueVariationPoint">IBooleanValueVariationPoint</see> in this property.
            /// </summary>
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckSetNewBooleanValueVariationPoint()
			{
				return this.CheckSetNewGeneric(null);
			}
			/// <inheritdoc cref="VariationPointProxyDescriptors.IValueAccessDescriptor.SetNewDiagnosticDebounceBehaviorEnumValueVariationPoint"/>
			[GeneratedCode("AR", "")]
		    public USED.DiagnosticDebouncingAlgorithm.IDiagnosticDebounceBehaviorEnumValueVariationPoint SetNewDiagnosticDebounceBehaviorEnumValueVariationPoint(bool configure = false)
			{
				USED.DiagnosticDebouncingAlgorithm.IDiagnosticDebounceBehaviorEnumValueVariationPoint value;
				BaseElement.EvaluateResultForException(this.TrySetNewDiagnosticDebounceBehaviorEnumValueVariationPoint(out value, configure));
				return value;
			}
			/// <inheritdoc cref="VariationPointProxyDescriptors.IValueAccessDescriptor.TrySetNewDiagnosticDebounceBehaviorEnumValueVariationPoint"/>
			[GeneratedCode("AR", "")]
			public ElementCheckResult TrySetNewDiagnosticDebounceBehaviorEnumValueVariationPoint(out USED.DiagnosticDebouncingAlgorithm.IDiagnosticDebounceBehaviorEnumValueVariationPoint value, bool configure = false)
			{
				return this.TrySetNewGeneric(() => new USED.DiagnosticDebouncingAlgorithm.DiagnosticDebounceBehaviorEnumValueVariationPoint(((VariationPointProxy)this.Owner)), null, out value, configure);
			}
            /// <summary>
            /// Returns <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult.Ok">ElementCheckResult.Ok</see> if it is possible to create a new <see cref="USED.DiagnosticDebouncingAlgorithm.IDiagnosticDebounceBehaviorEnumValueVariationPoint">IDiagnosticDebounceBehaviorEnumValueVariationPoint</see> in this property.
            /// </summary>
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckSetNewDiagnosticDebounceBehaviorEnumValueVariationPoint()
			{
				return this.CheckSetNewGeneric(null);
			}
			/// <inheritdoc cref="VariationPointProxyDescriptors.IValueAccessDescriptor.SetNewDiagnosticIndicatorTypeEnumValueVariationPoint"/>
			[GeneratedCode("AR", "")]
		    public USED.DiagnosticIndicator.IDiagnosticIndicatorTypeEnumValueVariationPoint SetNewDiagnosticIndicatorTypeEnumValueVariationPoint(bool configure = false)
			{
				USED.DiagnosticIndicator.IDiagnosticIndicatorTypeEnumValueVariationPoint value;
				BaseElement.EvaluateResultForException(this.TrySetNewDiagnosticIndicatorTypeEnumValueVariationPoint(out value, configure));
				return value;
			}
			/// <inheritdoc cref="VariationPointProxyDescriptors.IValueAccessDescriptor.TrySetNewDiagnosticIndicatorTypeEnumValueVariationPoint"/>
			[GeneratedCode("AR", "")]
			public ElementCheckResult TrySetNewDiagnosticIndicatorTypeEnumValueVariationPoint(out USED.DiagnosticIndicator.IDiagnosticIndicatorTypeEnumValueVariationPoint value, bool configure = false)
			{
				return this.TrySetNewGeneric(() => new USED.DiagnosticIndicator.DiagnosticIndicatorTypeEnumValueVariationPoint(((VariationPointProxy)this.Owner)), null, out value, configure);
			}
            /// <summary>
            /// Returns <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult.Ok">ElementCheckResult.Ok</see> if it is possible to create a new <see cref="USED.DiagnosticIndicator.IDiagnosticIndicatorTypeEnumValueVariationPoint">IDiagnosticIndicatorTypeEnumValueVariationPoint</see> in this property.
            /// </summary>
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckSetNewDiagnosticIndicatorTypeEnumValueVariationPoint()
			{
				return this.CheckSetNewGeneric(null);
			}
			/// <inheritdoc cref="VariationPointProxyDescriptors.IValueAccessDescriptor.SetNewDiagnosticTestResultUpdateEnumValueVariationPoint"/>
			[GeneratedCode("AR", "")]
		    public USED.DiagnosticTestResult.IDiagnosticTestResultUpdateEnumValueVariationPoint SetNewDiagnosticTestResultUpdateEnumValueVariationPoint(bool configure = false)
			{
				USED.DiagnosticTestResult.IDiagnosticTestResultUpdateEnumValueVariationPoint value;
				BaseElement.EvaluateResultForException(this.TrySetNewDiagnosticTestResultUpdateEnumValueVariationPoint(out value, configure));
				return value;
			}
			/// <inheritdoc cref="VariationPointProxyDescriptors.IValueAccessDescriptor.TrySetNewDiagnosticTestResultUpdateEnumValueVariationPoint"/>
			[GeneratedCode("AR", "")]
			public ElementCheckResult TrySetNewDiagnosticTestResultUpdateEnumValueVariationPoint(out USED.DiagnosticTestResult.IDiagnosticTestResultUpdateEnumValueVariationPoint value, bool configure = false)
			{
				return this.TrySetNewGeneric(() => new USED.DiagnosticTestResult.DiagnosticTestResultUpdateEnumValueVariationPoint(((VariationPointProxy)this.Owner)), null, out value, configure);
			}
            /// <summary>
            /// Returns <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult.Ok">ElementCheckResult.Ok</see> if it is possible to create a new <see cref="USED.DiagnosticTestResult.IDiagnosticTestResultUpdateEnumValueVariationPoint">IDiagnosticTestResultUpdateEnumValueVariationPoint</see> in this property.
            /// </summary>
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckSetNewDiagnosticTestResultUpdateEnumValueVariationPoint()
			{
				return this.CheckSetNewGeneric(null);
			}
			/// <inheritdoc cref="VariationPointProxyDescriptors.IValueAccessDescriptor.SetNewDiagnosticUdsSeverityEnumValueVariationPoint"/>
			[GeneratedCode("AR", "")]
		    public USED.DiagnosticTroubleCode.IDiagnosticUdsSeverityEnumValueVariationPoint SetNewDiagnosticUdsSeverityEnumValueVariationPoint(bool configure = false)
			{
				USED.DiagnosticTroubleCode.IDiagnosticUdsSeverityEnumValueVariationPoint value;
				BaseElement.EvaluateResultForException(this.TrySetNewDiagnosticUdsSeverityEnumValueVariationPoint(out value, configure));
				return value;
			}
			/// <inheritdoc cref="VariationPointProxyDescriptors.IValueAccessDescriptor.TrySetNewDiagnosticUdsSeverityEnumValueVariationPoint"/>
			[GeneratedCode("AR", "")]
			public ElementCheckResult TrySetNewDiagnosticUdsSeverityEnumValueVariationPoint(out USED.DiagnosticTroubleCode.IDiagnosticUdsSeverityEnumValueVariationPoint value, bool configure = false)
			{
				return this.TrySetNewGeneric(() => new USED.DiagnosticTroubleCode.DiagnosticUdsSeverityEnumValueVariationPoint(((VariationPointProxy)this.Owner)), null, out value, configure);
			}
            /// <summary>
            /// Returns <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult.Ok">ElementCheckResult.Ok</see> if it is possible to create a new <see cref="USED.DiagnosticTroubleCode.IDiagnosticUdsSeverityEnumValueVariationPoint">IDiagnosticUdsSeverityEnumValueVariationPoint</see> in this property.
            /// </summary>
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckSetNewDiagnosticUdsSeverityEnumValueVariationPoint()
			{
				return this.CheckSetNewGeneric(null);
			}
			/// <inheritdoc cref="VariationPointProxyDescriptors.IValueAccessDescriptor.SetNewDiagnosticWwhObdDtcClassEnumValueVariationPoint"/>
			[GeneratedCode("AR", "")]
		    public USED.DiagnosticTroubleCode.IDiagnosticWwhObdDtcClassEnumValueVariationPoint SetNewDiagnosticWwhObdDtcClassEnumValueVariationPoint(bool configure = false)
			{
				USED.DiagnosticTroubleCode.IDiagnosticWwhObdDtcClassEnumValueVariationPoint value;
				BaseElement.EvaluateResultForException(this.TrySetNewDiagnosticWwhObdDtcClassEnumValueVariationPoint(out value, configure));
				return value;
			}
			/// <inheritdoc cref="VariationPointProxyDescriptors.IValueAccessDescriptor.TrySetNewDiagnosticWwhObdDtcClassEnumValueVariationPoint"/>
			[GeneratedCode("AR", "")]
			public ElementCheckResult TrySetNewDiagnosticWwhObdDtcClassEnumValueVariationPoint(out USED.DiagnosticTroubleCode.IDiagnosticWwhObdDtcClassEnumValueVariationPoint value, bool configure = false)
			{
				return this.TrySetNewGeneric(() => new USED.DiagnosticTroubleCode.DiagnosticWwhObdDtcClassEnumValueVariationPoint(((VariationPointProxy)this.Owner)), null, out value, configure);
			}
            /// <summary>
            /// Returns <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult.Ok">ElementCheckResult.Ok</see> if it is possible to create a new <see cref="USED.DiagnosticTroubleCode.IDiagnosticWwhObdDtcClassEnumValueVariationPoint">IDiagnosticWwhObdDtcClassEnumValueVariationPoint</see> in this property.
            /// </summary>
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckSetNewDiagnosticWwhObdDtcClassEnumValueVariationPoint()
			{
				return this.CheckSetNewGeneric(null);
			}
			/// <inheritdoc cref="VariationPointProxyDescriptors.IValueAccessDescriptor.SetNewFloatValueVariationPoint"/>
			[GeneratedCode("AR", "")]
		    public GenericStructure.VariantHandling.IFloatValueVariationPoint SetNewFloatValueVariationPoint(bool configure = false)
			{
				GenericStructure.VariantHandling.IFloatValueVariationPoint value;
				BaseElement.EvaluateResultForException(this.TrySetNewFloatValueVariationPoint(out value, configure));
				return value;
			}
			/// <inheritdoc cref="VariationPointProxyDescriptors.IValueAccessDescriptor.TrySetNewFloatValueVariationPoint"/>
			[GeneratedCode("AR", "")]
			public ElementCheckResult TrySetNewFloatValueVariationPoint(out GenericStructure.VariantHandling.IFloatValueVariationPoint value, bool configure = false)
			{
				return this.TrySetNewGeneric(() => new GenericStructure.VariantHandling.FloatValueVariationPoint(((VariationPointProxy)this.Owner)), null, out value, configure);
			}
            /// <summary>
            /// Returns <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult.Ok">ElementCheckResult.Ok</see> if it is possible to create a new <see cref="GenericStructure.VariantHandling.IFloatValueVariationPoint">IFloatValueVariationPoint</see> in this property.
            /// </summary>
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckSetNewFloatValueVariationPoint()
			{
				return this.CheckSetNewGeneric(null);
			}
			/// <inheritdoc cref="VariationPointProxyDescriptors.IValueAccessDescriptor.SetNewIntegerValueVariationPoint"/>
			[GeneratedCode("AR", "")]
		    public GenericStructure.VariantHandling.IIntegerValueVariationPoint SetNewIntegerValueVariationPoint(bool configure = false)
			{
				GenericStructure.VariantHandling.IIntegerValueVariationPoint value;
				BaseElement.EvaluateResultForException(this.TrySetNewIntegerValueVariationPoint(out value, configure));
				return value;
			}
			/// <inheritdoc cref="VariationPointProxyDescriptors.IValueAccessDescriptor.TrySetNewIntegerValueVariationPoint"/>
			[GeneratedCode("AR", "")]
			public ElementCheckResult TrySetNewIntegerValueVariationPoint(out GenericStructure.VariantHandling.IIntegerValueVariationPoint value, bool configure = false)
			{
				return this.TrySetNewGeneric(() => new GenericStructure.VariantHandling.IntegerValueVariationPoint(((VariationPointProxy)this.Owner)), null, out value, configure);
			}
            /// <summary>
            /// Returns <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult.Ok">ElementCheckResult.Ok</see> if it is possible to create a new <see cref="GenericStructure.VariantHandling.IIntegerValueVariationPoint">IIntegerValueVariationPoint</see> in this property.
            /// </summary>
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckSetNewIntegerValueVariationPoint()
			{
				return this.CheckSetNewGeneric(null);
			}
			/// <inheritdoc cref="VariationPointProxyDescriptors.IValueAccessDescriptor.SetNewLimitValueVariationPoint"/>
			[GeneratedCode("AR", "")]
		    public GenericStructure.VariantHandling.ILimitValueVariationPoint SetNewLimitValueVariationPoint(bool configure = false)
			{
				GenericStructure.VariantHandling.ILimitValueVariationPoint value;
				BaseElement.EvaluateResultForException(this.TrySetNewLimitValueVariationPoint(out value, configure));
				return value;
			}
			/// <inheritdoc cref="VariationPointProxyDescriptors.IValueAccessDescriptor.TrySetNewLimitValueVariationPoint"/>
			[GeneratedCode("AR", "")]
			public ElementCheckResult TrySetNewLimitValueVariationPoint(out GenericStructure.VariantHandling.ILimitValueVariationPoint value, bool configure = false)
			{
				return this.TrySetNewGeneric(() => new GenericStructure.VariantHandling.LimitValueVariationPoint(((VariationPointProxy)this.Owner)), null, out value, configure);
			}
            /// <summary>
            /// Returns <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult.Ok">ElementCheckResult.Ok</see> if it is possible to create a new <see cref="GenericStructure.VariantHandling.ILimitValueVariationPoint">ILimitValueVariationPoint</see> in this property.
            /// </summary>
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckSetNewLimitValueVariationPoint()
			{
				return this.CheckSetNewGeneric(null);
			}
			/// <inheritdoc cref="VariationPointProxyDescriptors.IValueAccessDescriptor.SetNewNumericalValueVariationPoint"/>
			[GeneratedCode("AR", "")]
		    public GenericStructure.VariantHandling.INumericalValueVariationPoint SetNewNumericalValueVariationPoint(bool configure = false)
			{
				GenericStructure.VariantHandling.INumericalValueVariationPoint value;
				BaseElement.EvaluateResultForException(this.TrySetNewNumericalValueVariationPoint(out value, configure));
				return value;
			}
			/// <inheritdoc cref="VariationPointProxyDescriptors.IValueAccessDescriptor.TrySetNewNumericalValueVariationPoint"/>
			[GeneratedCode("AR", "")]
			public ElementCheckResult TrySetNewNumericalValueVariationPoint(out GenericStructure.VariantHandling.INumericalValueVariationPoint value, bool configure = false)
			{
				return this.TrySetNewGeneric(() => new GenericStructure.VariantHandling.NumericalValueVariationPoint(((VariationPointProxy)this.Owner)), null, out value, configure);
			}
            /// <summary>
            /// Returns <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult.Ok">ElementCheckResult.Ok</see> if it is possible to create a new <see cref="GenericStructure.VariantHandling.INumericalValueVariationPoint">INumericalValueVariationPoint</see> in this property.
            /// </summary>
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckSetNewNumericalValueVariationPoint()
			{
				return this.CheckSetNewGeneric(null);
			}
			/// <inheritdoc cref="VariationPointProxyDescriptors.IValueAccessDescriptor.SetNewPositiveIntegerValueVariationPoint"/>
			[GeneratedCode("AR", "")]
		    public GenericStructure.VariantHandling.IPositiveIntegerValueVariationPoint SetNewPositiveIntegerValueVariationPoint(bool configure = false)
			{
				GenericStructure.VariantHandling.IPositiveIntegerValueVariationPoint value;
				BaseElement.EvaluateResultForException(this.TrySetNewPositiveIntegerValueVariationPoint(out value, configure));
				return value;
			}
			/// <inheritdoc cref="VariationPointProxyDescriptors.IValueAccessDescriptor.TrySetNewPositiveIntegerValueVariationPoint"/>
			[GeneratedCode("AR", "")]
			public ElementCheckResult TrySetNewPositiveIntegerValueVariationPoint(out GenericStructure.VariantHandling.IPositiveIntegerValueVariationPoint value, bool configure = false)
			{
				return this.TrySetNewGeneric(() => new GenericStructure.VariantHandling.PositiveIntegerValueVariationPoint(((VariationPointProxy)this.Owner)), null, out value, configure);
			}
            /// <summary>
            /// Returns <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult.Ok">ElementCheckResult.Ok</see> if it is possible to create a new <see cref="GenericStructure.VariantHandling.IPositiveIntegerValueVariationPoint">IPositiveIntegerValueVariationPoint</see> in this property.
            /// </summary>
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckSetNewPositiveIntegerValueVariationPoint()
			{
				return this.CheckSetNewGeneric(null);
			}
			/// <inheritdoc cref="VariationPointProxyDescriptors.IValueAccessDescriptor.SetNewTimeValueValueVariationPoint"/>
			[GeneratedCode("AR", "")]
		    public GenericStructure.VariantHandling.AttributeValueVariationPoints.ITimeValueValueVariationPoint SetNewTimeValueValueVariationPoint(bool configure = false)
			{
				GenericStructure.VariantHandling.AttributeValueVariationPoints.ITimeValueValueVariationPoint value;
				BaseElement.EvaluateResultForException(this.TrySetNewTimeValueValueVariationPoint(out value, configure));
				return value;
			}
			/// <inheritdoc cref="VariationPointProxyDescriptors.IValueAccessDescriptor.TrySetNewTimeValueValueVariationPoint"/>
			[GeneratedCode("AR", "")]
			public ElementCheckResult TrySetNewTimeValueValueVariationPoint(out GenericStructure.VariantHandling.AttributeValueVariationPoints.ITimeValueValueVariationPoint value, bool configure = false)
			{
				return this.TrySetNewGeneric(() => new GenericStructure.VariantHandling.AttributeValueVariationPoints.TimeValueValueVariationPoint(((VariationPointProxy)this.Owner)), null, out value, configure);
			}
            /// <summary>
            /// Returns <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult.Ok">ElementCheckResult.Ok</see> if it is possible to create a new <see cref="GenericStructure.VariantHandling.AttributeValueVariationPoints.ITimeValueValueVariationPoint">ITimeValueValueVariationPoint</see> in this property.
            /// </summary>
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckSetNewTimeValueValueVariationPoint()
			{
				return this.CheckSetNewGeneric(null);
			}
			/// <inheritdoc cref="VariationPointProxyDescriptors.IValueAccessDescriptor.SetNewUnlimitedIntegerValueVariationPoint"/>
			[GeneratedCode("AR", "")]
		    public GenericStructure.VariantHandling.IUnlimitedIntegerValueVariationPoint SetNewUnlimitedIntegerValueVariationPoint(bool configure = false)
			{
				GenericStructure.VariantHandling.IUnlimitedIntegerValueVariationPoint value;
				BaseElement.EvaluateResultForException(this.TrySetNewUnlimitedIntegerValueVariationPoint(out value, configure));
				return value;
			}
			/// <inheritdoc cref="VariationPointProxyDescriptors.IValueAccessDescriptor.TrySetNewUnlimitedIntegerValueVariationPoint"/>
			[GeneratedCode("AR", "")]
			public ElementCheckResult TrySetNewUnlimitedIntegerValueVariationPoint(out GenericStructure.VariantHandling.IUnlimitedIntegerValueVariationPoint value, bool configure = false)
			{
				return this.TrySetNewGeneric(() => new GenericStructure.VariantHandling.UnlimitedIntegerValueVariationPoint(((VariationPointProxy)this.Owner)), null, out value, configure);
			}
            /// <summary>
            /// Returns <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult.Ok">ElementCheckResult.Ok</see> if it is possible to create a new <see cref="GenericStructure.VariantHandling.IUnlimitedIntegerValueVariationPoint">IUnlimitedIntegerValueVariationPoint</see> in this property.
            /// </summary>
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckSetNewUnlimitedIntegerValueVariationPoint()
			{
				return this.CheckSetNewGeneric(null);
			}
		}
	}
}
