using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;


#pragma warning disable CS1591


namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Xml.Linq;
	using System.Linq;
	using torneTec.ZalmeRa.Core;
	using torneTec.ZalmeRa.DomainModel.AdaptiveHelper.CommonStructure.ImplementationDataType;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.DomainModel.Exceptions;
	using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
	using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
	using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
	using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SWComponentTemplate.Datatype;
	using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;
	using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes;
	using torneTec.ZalmeRa.DomainModel.Utility;
	using torneTec.ZalmeRa.DomainModel.Utility.CommonStructure.Constants;
	using torneTec.ZalmeRa.DomainModel.Utility.Divers;
	using torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps;
	
	
	/// <summary>
	/// Represents a ApplicationArrayDataType 
	/// <para>
	///  [Splittable] An ApplicationArrayDataType describes the topmost level of an array data structure. The main aspects are the number of elements and the type of the elements
	/// </para>
	/// </summary>
	[ContextID(101,700,125)]
	[DataContract(IsReference=true)]
	public class ApplicationArrayDataType : ApplicationCompositeDataType, IClassicAutosarDataType, IApplicationArrayDataType
	{
		[GeneratedCode("AR", "")]
		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		private PrimitiveDescriptor<string> dynamicArraySizeProfileDescriptor;

		[GeneratedCode("AR", "")]
		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		private CreateablePropertyDescriptor<IApplicationArrayElement, ApplicationArrayElement> elementDescriptor;

		[GeneratedCode("AR", "")]
		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		private BlueprintPolicysDescriptor blueprintPolicysDescriptor;
#region Element property implementation

#region Construction, Initialization and Copying

		[GeneratedCode("AR", "")]
		public ApplicationArrayDataType(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
		}
		
		[GeneratedCode("AR", "")]
		private static string DefaultName => "ApplicationArrayDataType";
		
		[GeneratedCode("AR", "")]
		public ApplicationArrayDataType(string name, BaseElement owner)
			: base(name, owner)
		{			
		}
		[GeneratedCode("AR", "")]
		protected ApplicationArrayDataType(ApplicationArrayDataType source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}
				
		protected override void Configure()
		{
			base.Configure();
			Category.Set( "ARRAY");
			Element.SetNew();
		}
#endregion
#region Properties
		
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> DynamicArraySizeProfile
		{
			get
			{
				dynamicArraySizeProfileDescriptor = dynamicArraySizeProfileDescriptor ?? new();
				if (!dynamicArraySizeProfileDescriptor.IsInitialized)
					dynamicArraySizeProfileDescriptor.Initialize(this, DynamicArraySizeProfileStatic);
				return dynamicArraySizeProfileDescriptor;
			}
		}
		
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic DynamicArraySizeProfileStatic => ApplicationArrayDataTypeStatic.DynamicArraySizeProfile ?? (ApplicationArrayDataTypeStatic.DynamicArraySizeProfile = new PrimitiveDescriptorStatic(nameof(DynamicArraySizeProfile)));
#endregion

#endregion

#region Element property implementation

#region Construction, Initialization and Copying
		
		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IApplicationArrayElement> Element
		{
			get
			{
				elementDescriptor = elementDescriptor ?? new();
				if (!elementDescriptor.IsInitialized)
					elementDescriptor.Initialize(this, ElementStatic, () => new ApplicationArrayElement(ElementNameHelper.CreateNewDefaultName(this, nameof(Element)), this));
				return elementDescriptor;
			}
		}
		
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic ElementStatic => ApplicationArrayDataTypeStatic.Element ?? (ApplicationArrayDataTypeStatic.Element = new PropertyDescriptorStatic(nameof(Element)));
#endregion
#endregion
#region BlueprintPolicys list property implementation

#region Construction, Initialization and Copying
		
		[GeneratedCode("AR", "")]
		public IBlueprintPolicysDescriptor BlueprintPolicys
		{
			get
			{
				blueprintPolicysDescriptor = blueprintPolicysDescriptor ?? new();
				if (!blueprintPolicysDescriptor.IsInitialized)
					blueprintPolicysDescriptor.Initialize(this, BlueprintPolicysStatic);
				return blueprintPolicysDescriptor;
			}
		}
		
		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic BlueprintPolicysStatic => ApplicationArrayDataTypeStatic.BlueprintPolicys ?? (ApplicationArrayDataTypeStatic.BlueprintPolicys = new ListDescriptorStatic(nameof(BlueprintPolicys)));
#endregion
		/// <summary>
		/// Descriptor for BlueprintPolicys
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataContract]
		internal class BlueprintPolicysDescriptor : ListDescriptor<IBlueprintPolicy, BlueprintPolicy>, IBlueprintPolicysDescriptor
		{
		
		#region Creation

			IBlueprintPolicyList CreateBlueprintPolicyList()
			{
				return AddNewBlueprintPolicyList();
			}
			
			[GeneratedCode("AR", "")]
			public override IEnumerable<ICreationDelegate> CreateableTypes
			{
				get
				{
					yield return new CreationDelegate(typeof(IBlueprintPolicyList), CreateBlueprintPolicyList, CheckAddNewBlueprintPolicyList);
					yield return new CreationDelegate(typeof(IBlueprintPolicyNotModifiable), CreateBlueprintPolicyNotModifiable, CheckAddNewBlueprintPolicyNotModifiable);
					yield return new CreationDelegate(typeof(IBlueprintPolicySingle), CreateBlueprintPolicySingle, CheckAddNewBlueprintPolicySingle);
				}
			}
		#endregion

			IBlueprintPolicyNotModifiable CreateBlueprintPolicyNotModifiable()
			{
				return AddNewBlueprintPolicyNotModifiable();
			}

			IBlueprintPolicySingle CreateBlueprintPolicySingle()
			{
				return AddNewBlueprintPolicySingle();
			}
			/// <summary>
			/// [Splittable] Creates a new container of type BlueprintPolicyList and adds it to the end of the list of referenced containers 
			/// </summary>
			/// <returns>The added container</returns>
			/// <exception cref="System.ArgumentException">This exceptions the will be thrown when the element could not be added</exception>
			[GeneratedCode("AR", "")]
			public IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false)
			{
				BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyList(out IBlueprintPolicyList value, configure));
				return value;
			}
			/// <summary>
			/// [Splittable]Creates a new container of type BlueprintPolicyList and adds it to the end of the list of referenced containers 
			/// </summary>
			/// <param name="value">The out parameter to get the added container</param>
			/// <returns><see cref="ElementChangeResult.ValueChanged"/> if the container could be added<br/><see cref="ElementChangeResult.NoChange"/> if it was a splittable container which can not be modified in this file<br/>Otherwise an exception will be thrown</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewBlueprintPolicyList(out IBlueprintPolicyList value, bool configure = false)
			{
				return TryAddNewGeneric<BlueprintPolicyList, IBlueprintPolicyList>(() => new BlueprintPolicyList((ApplicationArrayDataType)Owner), null, out value, configure);
			}
			/// <summary>
			/// [Splittable]Checks, if the operation TryAddNewBlueprintPolicyList will fail
			/// </summary>
			/// <returns><see cref="ElementChangeResult.ValueChanged"/> if the function would succeed in changing the value<br/><see cref="ElementChangeResult.NoChange"/> if it was a splittable container which can not be modified in this file<br/>Otherwise an exception will be thrown</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewBlueprintPolicyList()
			{
				return CheckAddNewGeneric(null);
			}
			/// <summary>
			/// [Splittable] Creates a new container of type BlueprintPolicyNotModifiable and adds it to the end of the list of referenced containers 
			/// </summary>
			/// <returns>The added container</returns>
			/// <exception cref="System.ArgumentException">This exceptions the will be thrown when the element could not be added</exception>
			[GeneratedCode("AR", "")]
			public IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false)
			{
				BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyNotModifiable(out IBlueprintPolicyNotModifiable value, configure));
				return value;
			}
			/// <summary>
			/// [Splittable]Creates a new container of type BlueprintPolicyNotModifiable and adds it to the end of the list of referenced containers 
			/// </summary>
			/// <param name="value">The out parameter to get the added container</param>
			/// <returns><see cref="ElementChangeResult.ValueChanged"/> if the container could be added<br/><see cref="ElementChangeResult.NoChange"/> if it was a splittable container which can not be modified in this file<br/>Otherwise an exception will be thrown</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(out IBlueprintPolicyNotModifiable value, bool configure = false)
			{
				return TryAddNewGeneric<BlueprintPolicyNotModifiable, IBlueprintPolicyNotModifiable>(() => new BlueprintPolicyNotModifiable((ApplicationArrayDataType)Owner), null, out value, configure);
			}
			/// <summary>
			/// [Splittable]Checks, if the operation TryAddNewBlueprintPolicyNotModifiable will fail
			/// </summary>
			/// <returns><see cref="ElementChangeResult.ValueChanged"/> if the function would succeed in changing the value<br/><see cref="ElementChangeResult.NoChange"/> if it was a splittable container which can not be modified in this file<br/>Otherwise an exception will be thrown</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewBlueprintPolicyNotModifiable()
			{
				return CheckAddNewGeneric(null);
			}
			/// <summary>
			/// [Splittable] Creates a new container of type BlueprintPolicySingle and adds it to the end of the list of referenced containers 
			/// </summary>
			/// <returns>The added container</returns>
			/// <exception cref="System.ArgumentException">This exceptions the will be thrown when the element could not be added</exception>
			[GeneratedCode("AR", "")]
			public IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false)
			{
				BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicySingle(out IBlueprintPolicySingle value, configure));
				return value;
			}
			/// <summary>
			/// [Splittable]Creates a new container of type BlueprintPolicySingle and adds it to the end of the list of referenced containers 
			/// </summary>
			/// <param name="value">The out parameter to get the added container</param>
			/// <returns><see cref="ElementChangeResult.ValueChanged"/> if the container could be added<br/><see cref="ElementChangeResult.NoChange"/> if it was a splittable container which can not be modified in this file<br/>Otherwise an exception will be thrown</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewBlueprintPolicySingle(out IBlueprintPolicySingle value, bool configure = false)
			{
				return TryAddNewGeneric<BlueprintPolicySingle, IBlueprintPolicySingle>(() => new BlueprintPolicySingle((ApplicationArrayDataType)Owner), null, out value, configure);
			}
			/// <summary>
			/// [Splittable]Checks, if the operation TryAddNewBlueprintPolicySingle will fail
			/// </summary>
			/// <returns><see cref="ElementChangeResult.ValueChanged"/> if the function would succeed in changing the value<br/><see cref="ElementChangeResult.NoChange"/> if it was a splittable container which can not be modified in this file<br/>Otherwise an exception will be thrown</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewBlueprintPolicySingle()
			{
				return CheckAddNewGeneric(null);
			}
		}
#endregion
#region Read and write methods for XML reading and writing

#region From ICloneableEntity

		/// <summary>
		/// Initializes a new instance and copies all properties.
		/// </summary>
		/// <returns>The new instance.</returns>
		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new ApplicationArrayDataType(this, newOwner, copyProtocol);
		}
#endregion

#region From SplitableChecker

		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(ShortName);
			splitKeyList.Add(VariationPoint);
		}
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			
			if(!splitKeyList.Contains(BlueprintPolicys))
				BlueprintPolicys.Clear();
			if (!splitKeyList.Contains(DynamicArraySizeProfile))
				DynamicArraySizeProfile.Set(null);
			if (!splitKeyList.Contains(Element))
				Element.Clear();
		}
		
		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if(base.HasNonSplits(node, splitKeyList))
				return true;
			
			if (!splitKeyList.Contains("BLUEPRINT-POLICYS") && node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS") is { IsEmpty: false } blueprintpolicysElement)
				return true;
			if (!splitKeyList.Contains("DYNAMIC-ARRAY-SIZE-PROFILE") && node.Element(node.Name.Namespace + "DYNAMIC-ARRAY-SIZE-PROFILE") != null)
				return true;
			if (!splitKeyList.Contains("ELEMENT") && node.Element(node.Name.Namespace + "ELEMENT") != null)
				return true;
			
			return false;
		}
		
		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if(base.HasNonSplits(splitKeyList))
				return true;
			

			if (!splitKeyList.Contains(BlueprintPolicys) && BlueprintPolicys.Any())
				return true;
			if (!splitKeyList.Contains(DynamicArraySizeProfile) && DynamicArraySizeProfile.Value != null)
				return true;
			if (!splitKeyList.Contains(Element) && Element.Value != null)
				return true;
			
			return false;
		}
		
		[GeneratedCode("AR", "")]
		public static string ParseSplitKey(ARObject owner, XElement node)
		{
			var resultantKey = string.Empty;
			var singleKey = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
			if (!string.IsNullOrEmpty(singleKey))
				resultantKey = singleKey;

			singleKey = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
			if (!string.IsNullOrEmpty(singleKey))
				resultantKey += "," + singleKey;
			
			return resultantKey;
		}
		
		/// <summary>
		/// Returns the object specific identifier
		/// </summary>
		[GeneratedCode("AR", "")]
		public override string SplitKey()
		{
			var resultantKey = string.Empty;
			string singleKey;
			if (!string.IsNullOrEmpty(singleKey = ShortName.Value))
				resultantKey = singleKey;
			if (!string.IsNullOrEmpty(singleKey = VariationPoint.Value?.ShortLabel.Value))
				resultantKey += "," + singleKey;

			return resultantKey;
		}

#endregion
		
#region From ARObject
		protected override void DeleteNonSplitPropertiesSpecialHandling()
		{
			base.DeleteNonSplitPropertiesSpecialHandling();
			VariationPoint.Value?.DeleteNonSplitProperties();
		}

		
#endregion

#region From ApplicationDataType

		/// <summary>
		/// Returns the valid data type categories.
		/// </summary>
		/// <returns>The valid data type categories.</returns>
		public override string[] GetValidCategories()
		{
			return ApplicationDataTypeInfo.ValidArrayCategories;
		}

#endregion

#region From ApplicationCompositeDataType

		public override ElementCheckResult CheckConstantValueStructure(IValueSpecification value, out ElementCheckResult rangeTest, ISwDataDefPropsHelper props)
		{
			var result = base.CheckConstantValueStructure(value, out rangeTest, props);
			if (!result) return result;

			value = ConstantValueHelper.ResolveReference(value);
			if (value is IArrayValueSpecification val)
			{
				if (props != null) props.AddValues(GetSwDataDefProps(), this);
				else props = new SwDataDefPropsHelper(GetSwDataDefProps(), this);
				return ((ApplicationArrayElement)Element.Value).CheckConstantValueStructure(val, out rangeTest, props);
			}
			return new ElementCheckResult(() => SoftwareSystemsMessages.Constr1224(this, value), () => new ConstantValueException(SoftwareSystemsMessages.Constr1224(this, value)));
		}
		public override CanCreateConstantKind CheckCanCreateConstant()
		{
			if (!CheckCategory())
				return CanCreateConstantKind.NotSupported;
			if (ElementTypeTRef == null || IsCirculary(new HashSet<IAutosarDataType>()))
				return CanCreateConstantKind.NotSupported;
			if (MaxNumberOfElements == null || !MaxNumberOfElements.CalculatedValue().HasValue)
				return CanCreateConstantKind.NotSupported;

			return ElementTypeTRef.CheckCanCreateConstant();
		}
		
		public override void BuildConstantValueStructure(IValueSpecification value)
		{
			var count = MaxNumberOfElements.CalculatedValue();
			if (count.HasValue)
			{
				if (value is IArrayValueSpecification arrayVal && ElementTypeTRef!=null)
				{
					arrayVal.Elements.Clear();
					for (var i = 0; i < count; i++)
					{
						var helper = arrayVal.GetElementsProxy(null);
						helper.TryCreateForDataType(ElementTypeTRef);
						helper.TrySetShortLabel("ArrayElement" + i);
					}
				}
			}
		}
#endregion

#region From IAutosarDataType

		public override bool IsClassicDataType => true;
		
		/// <summary>
		/// Checks if everything is valid. Does not do constant checks or variation checks.
		/// </summary>
		/// <returns>Returns <see cref="ElementCheckResult.DirectElementError"/> if the object has direct errors.</returns>
		public override ElementCheckResult CheckCategoryAndStructure()
		{
			if (MaxNumberOfElements == null || !MaxNumberOfElements.CalculatedValue().HasValue)
				return new ElementCheckResult(() => SoftwareSystemsMessages.MissingArrayMaxNumberOfElementsMessage(this), () => new ApplicationDataTypeException(SoftwareSystemsMessages.MissingArrayMaxNumberOfElementsMessage(this)));
			if (ElementTypeTRef == null)
				return new ElementCheckResult(() => SoftwareSystemsMessages.MissingArrayElementTypeMessage(this), () => new ApplicationDataTypeException(SoftwareSystemsMessages.MissingArrayElementTypeMessage(this)));
			
				return base.CheckCategoryAndStructure();
		}

		/// <summary>
		/// Adds the AUTOSAR-variables from this instance and all containing AUTOSAR-variables to a sorted list of values.
		/// </summary>
		public override void AddSwDataDefPropsToContainer(ISwDataDefPropsHelper value)
		{
			ElementTypeTRef?.AddSwDataDefPropsToContainer(value);
			Element.Value?.AddSwDataDefPropsToContainer(value);
			base.AddSwDataDefPropsToContainer(value);
		}

#endregion

#region From ICompuMethodContainer

		/// <summary>
		/// Allows access to <see cref="ISwDataDefPropsContent.CompuMethodRef" />.
		/// </summary>
		public ICompuMethod CompuMethod => Element.Value?.GetCompuMethodRef();

		/// <summary>
		/// Allows to check <see cref="ISwDataDefPropsContent.CompuMethodRef" />.
		/// </summary>
		public override ElementCheckResult CheckCompuMethod()
		{
			return Element.Value?.GetSwDataDefProps()?.CheckCompuMethodRef() ?? ElementCheckResult.Empty;
		}

		/// <summary>
		/// Allows to write <see cref="ISwDataDefPropsContent.CompuMethodRef" /> with referential integrity check.
		/// </summary>
		/// <param name="value"> The value to set. </param>
		/// <returns>
		/// <see cref="ElementChangeResult.ValueChanged" /> indicates that the operation is successful.
		/// <see cref="ElementChangeResult.NoChange" /> indicates that the value isn't changed because the user '
		/// 'doesn't have the right to write the value (e.g. missing permission)
		/// Otherwise, an exception will be thrown.
		/// </returns>
		public override ElementCheckResult TrySetCompuMethod(ICompuMethod value)
		{
			if (Element.Value == null) Element.SetNew(true);
			return Element.Value.CreateOrGetSwDataDefProps().CompuMethodRef.TrySet(value);
		}

		public PropertyInheritanceInfo CompuInheritance() => Element.Value?.GetCompuInhertiance() ?? PropertyInheritanceInfo.None;
#endregion

#region ApplicationArrayDataType specific

		/// <summary>
		/// Allows to write <see cref="IApplicationArrayElement.MaxNumberOfElements"/>.
		/// </summary>
		/// <exception cref="InvalidFormulaException">if <paramref name="value"/> doesn't represent valid formula syntax.</exception>
		/// <param name="value">The value to write.</param>
		/// <returns><see cref="ElementChangeResult.ValueChanged"/> indicates that the operation is successful or this doesn't represent valid element(e.g. phisical element) missing permissions<br/>Otherwise, an exception will be thrown.</returns>
		public ElementCheckResult TrySetMaxNumberOfElements(string value)
		{
			if (Element.Value == null) Element.SetNew(true);
			return Element.Value.MaxNumberOfElementsProxy.TrySetReadableContent(value);
		}
		/// <summary>
		/// Allows read access to <see cref="IApplicationArrayElement.MaxNumberOfElements" />
		/// </summary>
		public IPositiveIntegerValueVariationPoint MaxNumberOfElements => Element.Value?.MaxNumberOfElements.Value;

		/// <summary>
		/// Allows to write <see cref="IApplicationArrayElement.ArraySizeSemantics"/>.
		/// </summary>
		/// <param name="value">The value to write.</param>
		/// <returns><see cref="ElementChangeResult.ValueChanged"/> indicates that the operation is successful or this doesn't represent valid element(e.g. phisical element, missing permissions, invalid enum values)<br/>Otherwise, an exception will be thrown.</returns>
		public ElementCheckResult TrySetArraySizeSemantics(ArraySizeSemanticsEnum value)
		{
			if (Element.Value == null) Element.SetNew(true);

			if (value == ArraySizeSemanticsEnum.VARIABLE_SIZE)
			{
				if (ArraySizeSemantics != ArraySizeSemanticsEnum.VARIABLE_SIZE)
				{
					TrySetArraySizeHandling(ArraySizeHandlingEnum.FIXED);
					DynamicArraySizeProfile.TrySet(@"VSA_LINEAR");
				}
			}
			else
			{
				if (ArraySizeSemantics == ArraySizeSemanticsEnum.VARIABLE_SIZE)
				{
					if (ArraySizeHandling != ArraySizeHandlingEnum.ALL_INDICES_SAME_ARRAY_SIZE)
						TrySetArraySizeHandling(ArraySizeHandlingEnum.ALL_INDICES_SAME_ARRAY_SIZE);
					DynamicArraySizeProfile.TrySet(null);
				}
			}

			return Element.Value.ArraySizeSemantics.TrySet(value);
		}
		/// <summary>
		/// Allows read access to <see cref="IApplicationArrayElement.ArraySizeSemantics" />
		/// </summary>
		/// <remarks>The default value of the property is <see cref="ArraySizeSemanticsEnum.FIXED_SIZE"/>.</remarks>
		public ArraySizeSemanticsEnum ArraySizeSemantics =>
			Element.Value?.ArraySizeSemantics.Value ??
			ArraySizeSemanticsEnum.FIXED_SIZE;
		/// <summary>
		/// Allows read access to <see cref="IApplicationArrayElement.ArraySizeHandling" />
		/// </summary>
		/// <remarks>The default value of the property is <see cref="ArraySizeHandlingEnum.ALL_INDICES_SAME_ARRAY_SIZE"/>.</remarks>
		public ArraySizeHandlingEnum ArraySizeHandling =>
			Element.Value?.ArraySizeHandling.Value ??
			ArraySizeHandlingEnum.ALL_INDICES_SAME_ARRAY_SIZE;

		/// <summary>
		/// Allows to write <see cref="IApplicationArrayElement.ArraySizeHandling"/>.
		/// </summary>
		/// <param name="value">The value to write.</param>
		/// <returns><see cref="ElementChangeResult.ValueChanged"/> indicates that the operation is successful or this doesn't represent valid element(e.g. phisical element, missing permissions, invalid enum values)<br/>Otherwise, an exception will be thrown.</returns>
		public ElementCheckResult TrySetArraySizeHandling(ArraySizeHandlingEnum value)
		{
			if (Element.Value == null) Element.SetNew(true);
			return Element.Value.ArraySizeHandling.TrySet(value);
		}

		/// <summary>
		/// Allows read access to <see cref="IApplicationArrayElement.DataConstr" />
		/// </summary>
		public IDataConstr DataConstr => GetSwDataDefProps()?.DataConstrRef.Value ?? Element.Value?.DataConstr;
		/// <summary>
		/// Allows to write <see cref="IApplicationArrayElement.TypeTref" /> with referential integrity check.
		/// </summary>
		/// <param name="value"> The value to set. </param>
		/// <returns>
		/// <see cref="ElementChangeResult.ValueChanged" /> indicates that the operation is successful.
		/// <see cref="ElementChangeResult.NoChange" /> indicates that the value isn't changed because the user '
		/// 'doesn't have the right to write the value (e.g. missing permission)
		/// Otherwise, an exception will be thrown.
		/// </returns>
		public ElementCheckResult TrySetElementTypeTRef(IApplicationDataType value)
		{
			var checkResult = CheckSetElementTypeTRef(value);
			if (!checkResult)
				return checkResult;
			if (Element.Value == null) Element.SetNew(true);
			Element.Value.SetTypeTref((ApplicationCompositeElementDataPrototypeSubtypes.ITypeTref)value);
			return checkResult;
		}
		/// <summary>
		/// Allows to check TrySetElementTypeTRef.
		/// </summary>
		/// <param name="value"> The value to set. </param>
		/// <returns>
		/// <see cref="ElementChangeResult.ValueChanged" /> indicates that the operation is successful.
		/// <see cref="ElementChangeResult.NoChange" /> indicates that the value isn't changed because the user '
		/// 'doesn't have the right to write the value (e.g. missing permission)
		/// Otherwise, an exception will be thrown.
		/// </returns>
		public ElementCheckResult CheckSetElementTypeTRef(IApplicationDataType value)
		{
			if (value == null)
				return CheckIsWriteable();
			if (value is ApplicationCompositeDataType composite)
			{
				var visited=new HashSet<ApplicationCompositeDataType>();
				if (composite.CanReachType(this, visited))
					return new ElementCheckResult(SoftwareSystemsMessages.CircularAdtDefinitionMessage, () => new CircularAdtDefinitionException(SoftwareSystemsMessages.CircularAdtDefinitionMessage()));
			}
			return AreAutosarRootsSuitable(this, value);
		}
		public override bool CanReachType(ApplicationCompositeDataType toReach, HashSet<ApplicationCompositeDataType> visited)
		{
			if (this == toReach)
				return true;
			
			if (visited.Contains(this))
				return false;
			visited.Add(this);

			return ElementTypeTRef is ApplicationCompositeDataType composite && composite.CanReachType(toReach, visited);
		}
		
		
		/// <summary>
		/// Allows read access to <see cref="IApplicationCompositeElementDataPrototype.TypeTref" />
		/// </summary>
		public IApplicationDataType ElementTypeTRef => Element.Value?.TypeTref.Value;
		
		/// <summary>
		/// Allows to check <see cref="IApplicationCompositeElementDataPrototype.TypeTref" />.
		/// </summary>
		public ElementCheckResult CheckElementTypeTRef()=>Element.Value != null ? ReferenceHelper.CheckReference(Element.Value.TypeTref.AUTOSARReference) : ElementCheckResult.Empty;

		public override bool IsUInt8Array()
		{
			var constr = DataConstr;
			if (constr == null)
				return false;
			var min = constr.ResultingStrongestInternalMin(CompuMethod);
			var max = constr.ResultingStrongestInternalMax(CompuMethod);
			return min >= 0 && max <= 255 && min <= max;
		}
		public override bool IsVariableSizeArray()
		{
			return ArraySizeSemantics == ArraySizeSemanticsEnum.VARIABLE_SIZE;
		}

		public override CompositionKind GetCompositionKind()
		{
			return CompositionKind.Array;
		}

		public override bool IsCirculary(HashSet<IAutosarDataType> visited)
		{
			if(visited.Contains(this))
				return true;
			visited.Add(this);

			return Element.Value?.TypeTref.Value is AutosarDataType adt && adt.IsCirculary(visited);
		}
		
		public override IList<Tuple<IReferrable, uint?>> GetChildElements()
		{
			//Dynamic arrays can't be checked for child elements
			if(ArraySizeSemantics== ArraySizeSemanticsEnum.VARIABLE_SIZE)
				return null;
			var count = MaxNumberOfElements?.CalculatedValue();
			if (!count.HasValue)
				return null;

			var res = new List<Tuple<IReferrable, uint?>>((int)count.Value);
			for (uint i = 0; i < count; ++i)
				res.Add(new Tuple<IReferrable, uint?>(Element.Value, i));
			return res;
		}

		internal override void GetCompositeElementsWithNodesImpl(IList<IList<Tuple<IReferrable, uint?>>> result, IList<Tuple<IReferrable, uint?>> current)
		{
			//Dynamic arrays can't be checked for child elements
			if (ArraySizeSemantics == ArraySizeSemanticsEnum.VARIABLE_SIZE)
				return;
			var count = MaxNumberOfElements?.CalculatedValue();
			if (!count.HasValue)
				return;

			for (uint i = 0; i < count; ++i)
			{
				var newCurr = new List<Tuple<IReferrable, uint?>>(current);

				newCurr.Add(new Tuple<IReferrable, uint?>(Element.Value, i));

				result.Add(newCurr);
				((AutosarDataType)ElementTypeTRef)?.GetCompositeElementsWithNodesImpl(result, newCurr);
			}
		}
		internal override void GetCompositeLeafElementsImpl(IList<ICompositeElementRef> result, ICompositeElementRef current)
		{
			//Dynamic arrays can't be checked for child elements
			if (ArraySizeSemantics == ArraySizeSemanticsEnum.VARIABLE_SIZE)
				return;
			var count = MaxNumberOfElements?.CalculatedValue();
			if (!count.HasValue)
				return;

			for (uint i = 0; i < count; ++i)
			{
				current.Add(new Tuple<IReferrable, uint?>(Element.Value, i));
				var prevCount = result.Count;
				((AutosarDataType)ElementTypeTRef)?.GetCompositeLeafElementsImpl(result, current);
				if(prevCount==result.Count)
					result.Add(new CompositeElementRef(current));
				current.RemoveAt(current.Count - 1);
			}
		}
		public override bool CheckIsCompatible(IApplicationDataType receiver, IList<RawMessage> result, bool allowDegradation, bool allowConversion=false)
		{
			if(this==receiver)
				return true;
			if (receiver is not IApplicationArrayDataType receiverArray)
			{
				result?.Add(SoftwareSystemsMessages.AdtArrayToNonArrayMessage(receiver.ElementType));
				return false;
			}

			IList<RawMessage> subResult = result != null ? new List<RawMessage>() : null;
			if(!CheckArrayElementIsCompatible((ApplicationArrayDataType)receiverArray, subResult, allowDegradation) && subResult == null)
				return false;
			
			if (subResult is { Count: > 0 })
			{
				var newResult= SoftwareSystemsMessages.DataTypesIncompatibleMessage(this, receiverArray);
				foreach (var msg in subResult)
					newResult.AddChild(msg);
				result.Add(newResult);
				return false;

			}

			return result == null || result.Count == 0;
		}

		private bool CheckArrayElementIsCompatible(ApplicationArrayDataType receiver, IList<RawMessage> result, bool allowDegradation)
		{
			if(Element.Value == receiver.Element.Value)
				return true;
			if (Element.Value == null)
			{
				if (receiver.Element.Value.ArraySizeSemantics.Value != ArraySizeSemanticsEnum.FIXED_SIZE)
				{
					if (result != null)
						result.Add(SoftwareSystemsMessages.ArraySizeSemanticsIncompatibleMessage(ArraySizeSemanticsEnum.FIXED_SIZE.ToString(), receiver.Element.Value.ArraySizeSemantics.Value.ToString()));
					else return false;
				}

				if (receiver.Element.Value.MaxNumberOfElements.Value != null)
				{
					if (result != null)
						result.Add(SoftwareSystemsMessages.ArrayElementsIncompatibleMessage(string.Empty, receiver.Element.Value.MaxNumberOfElements.Value.ReadableContent()));
					else return false;
				}

				return result == null || result.Count == 0;
			}

			if (receiver.Element.Value == null)
			{
				if (Element.Value.ArraySizeSemantics.Value != ArraySizeSemanticsEnum.FIXED_SIZE)
				{
					if (result != null)
						result.Add(SoftwareSystemsMessages.ArraySizeSemanticsIncompatibleMessage(Element.Value.ArraySizeSemantics.Value.ToString(), ArraySizeSemanticsEnum.FIXED_SIZE.ToString()));
					else return false;
				}

				if (Element.Value.MaxNumberOfElements.Value != null)
				{
					if (result != null)
						result.Add(SoftwareSystemsMessages.ArrayElementsIncompatibleMessage(Element.Value.MaxNumberOfElements.Value.ReadableContent(), string.Empty));
					else return false;
				}

				return result == null || result.Count == 0;
			}
			return ((ApplicationArrayElement)Element.Value).CheckIsCompatibleToArrayElement(result, receiver.Element.Value, null, null, allowDegradation) && (result == null || result.Count == 0);
		}
		private bool CheckIsCompatibleVsa(IImplementationDataTypeContent receiver, bool treatReceiverAsPhysicalValue, IList<RawMessage> report, bool allowConversion=false)
		{
			if (Element.Value == null)
			{
				report?.Add(SoftwareSystemsMessages.MissingArrayElementTypeMessage(this));
				return false;
			}
			if(IsCirculary(new HashSet<IAutosarDataType>()))
			{
				report?.Add(SoftwareSystemsMessages.CircularDataTypeMessage(this));
				return false;
			}
			switch (DynamicArraySizeProfile.Value)
			{
				case "VSA_LINEAR":
					return CheckIsCompatibleVsaLinear(receiver, treatReceiverAsPhysicalValue, report, allowConversion);
				case "VSA_SQUARE":
					return CheckIsCompatibleVsaSquare(receiver, treatReceiverAsPhysicalValue, report, allowConversion);
				case "VSA_RECTANGULAR":
					return CheckIsCompatibleVsaRectangular(receiver, treatReceiverAsPhysicalValue, report, allowConversion);
				case "VSA_FULLY_FLEXIBLE":
					return CheckIsCompatibleCheckIsCompatibleVsaRectangular(receiver, treatReceiverAsPhysicalValue, report, allowConversion);
				default:
					return CheckIsCompatibleVsaCustom(receiver, treatReceiverAsPhysicalValue, report, allowConversion);
			}
		}

		private bool CheckIsCompatibleVsaCustom(IImplementationDataTypeContent receiver, bool treatReceiverAsPhysicalValue, IList<RawMessage> report, bool allowConversion)
		{
			//Not supported by generic structure
			return true; 

		}

		private bool CheckIsCompatibleCheckIsCompatibleVsaRectangular(IImplementationDataTypeContent receiver, bool treatReceiverAsPhysicalValue, IList<RawMessage> report, bool allowConversion)
		{
			//Not supported by generic structure
			return true; 
		}

		private bool CheckIsCompatibleVsaRectangular(IImplementationDataTypeContent receiver, bool treatReceiverAsPhysicalValue,IList<RawMessage> report, bool allowConversion)
		{
			//Not supported by generic structure
			return true; 
		}

		private bool CheckIsCompatibleVsaSquare(IImplementationDataTypeContent receiver, bool treatReceiverAsPhysicalValue, IList<RawMessage> report, bool allowConversion)
		{
			//Not supported by generic structure
			return true; 
		}

		private bool CheckIsCompatibleVsaLinear(IImplementationDataTypeContent receiver, bool treatReceiverAsPhysicalValue,IList<RawMessage> report, bool allowConversion=false)
		{
			if(receiver is not ImplementationDataType rec)
			{
				report?.Add(SoftwareSystemsMessages.VsaAdtToIdtCompatibility1(receiver));
				return false;
			}

			if (!rec.GetSizeIndicatorAndPayload(out var size, out var array, report))
				return false;
			
			bool valid = true;
			if (!rec.CheckSizeField(size, array, report))
			{
				if (report == null)
					return false;
				valid = false;
			}
			if (!rec.CheckPayloadField(array, report, true))
			{
				if (report == null)
					return false;
				valid = false;
			}

			if (!valid)
				return false;
			return ((ApplicationArrayElement)Element.Value).CheckIsCompatibleToIdtElement(report, array.SubElements.First(), treatReceiverAsPhysicalValue,null, null, allowConversion);
		}
		
		public override bool CheckIsCompatible(IImplementationDataTypeContent receiver, bool treatReceiverAsPhysicalValue, IList<RawMessage> result, bool allowConversion=false)
		{
			var resolvedReceiver=receiver.ResolveReference();
			if (resolvedReceiver == null)
			{
				result?.Add(SoftwareSystemsMessages.InvalidTypeReferenceMessage(receiver));
				return false;
			}
			if (!string.IsNullOrEmpty(DynamicArraySizeProfile.Value))
				return CheckIsCompatibleVsa(resolvedReceiver, treatReceiverAsPhysicalValue,result,allowConversion);

			if (Category.Value != ((IIdentifiable) resolvedReceiver).Category.Value)
			{
				result?.Add(SoftwareSystemsMessages.CategoryNotCompatibleMessageWithConstr(this, Category.Value, resolvedReceiver, ((IIdentifiable)resolvedReceiver).Category.Value, "constr_1060"));
				return false;
			}
			if (Element.Value == null && resolvedReceiver.GetArrayElement() == null)
				return result == null || result.Count == 0;
			if (Element.Value == null)
			{
				if (resolvedReceiver.GetEffectiveArraySizeSemantics() != ArraySizeSemanticsEnum.FIXED_SIZE)
				{
					if (result != null)
						result.Add(SoftwareSystemsMessages.ArraySizeSemanticsIncompatibleMessage(ArraySizeSemanticsEnum.FIXED_SIZE.ToString(), resolvedReceiver.GetEffectiveArraySizeSemantics().ToString()));
					else return false;
				}

				if (resolvedReceiver.GetEffectiveArraySize() != null)
				{
					if (result != null)
						result.Add(SoftwareSystemsMessages.ArrayElementsIncompatibleMessage(string.Empty, resolvedReceiver.GetEffectiveArraySize().ReadableContent()));
					else return false;
				}

				return result == null || result.Count == 0;
			}

			var visited = new HashSet<IAutosarDataType>();
			if (IsCirculary(visited))
			{
				result?.Add(SoftwareSystemsMessages.CircularDataTypeMessage(this));
				return false;
			}

			if (resolvedReceiver.SubElements.Count != 1)
			{
				result?.Add(SoftwareSystemsMessages.ArrayElementCountWrongMessage(resolvedReceiver,resolvedReceiver.SubElements.Count.ToString()));
				return false;
			}
			return ((ApplicationArrayElement)Element.Value).CheckIsCompatibleToIdtElement(result, resolvedReceiver.GetArrayElement(), treatReceiverAsPhysicalValue, null, null, allowConversion) && (result == null || result.Count == 0);
		}

		internal override IImplementationDataTypeElement GetResultingIdtSubElementImpl(IImplementationDataTypeContent idt, List<IIdentifiable> iref, int pos)
		{
			if(idt.GetCategory() != "ARRAY" || idt.GetArrayElement()==null || iref[pos]!= Element.Value)
				return null;
			if (pos == iref.Count - 1)
				return idt.GetArrayElement();


			if (idt.GetArrayElement().ResolveReference() is { } arrayElem && ElementTypeTRef != null)
				return ((ApplicationDataType)ElementTypeTRef).GetResultingIdtSubElementImpl(arrayElem, iref, ++pos);
			return null;
		}


		public override double DistanceToIdt(IImplementationDataTypeContent idt, bool preferUnsigned)
		{
			if(idt==null || Element.Value==null || Element.Value.TypeTref.Value == null)
				return double.PositiveInfinity;
			idt = idt.ResolveReference();
			if(idt==null || idt.Category.Value!= "ARRAY" || idt.GetArrayElement() == null)
				return double.PositiveInfinity;
			if (MaxNumberOfElements == null || idt.GetEffectiveArraySize() == null || MaxNumberOfElements.CalculatedValue() != idt.GetEffectiveArraySize().CalculatedValue() || MaxNumberOfElements.CalculatedValue() == null)
				return double.PositiveInfinity;
			
			var visited = new HashSet<IAutosarDataType>();
			if (IsCirculary(visited))
				return double.PositiveInfinity;

			return ((ApplicationDataType)Element.Value.TypeTref.Value).DistanceToIdt(idt.GetArrayElement(), preferUnsigned);

		}

		public override bool CanBeAutoAssigned(IEnumerable<IImplementationDataType> idts, bool preferUnsigned, bool exactMatch)
		{
			if (Element.Value == null || Element.Value.TypeTref.Value == null || !string.IsNullOrEmpty(DynamicArraySizeProfile.Value))
				return false;
			if (MaxNumberOfElements == null || !MaxNumberOfElements.CalculatedValue().HasValue)
				return false;

			var visited = new HashSet<IAutosarDataType>();
			if (IsCirculary(visited))
				return false;

			return ((ApplicationDataType)Element.Value.TypeTref.Value).CanBeAutoAssigned(idts, preferUnsigned, exactMatch);
		}

		public override ImplementationDataType TryCreateIdt(IEnumerable<IImplementationDataType> idts, bool preferUnsigned, bool exactMatch, AutoAssignmentReport report, Dictionary<IApplicationDataType, IImplementationDataType> assigned)
		{
			if (!CheckIsWriteable())
				return null;
			if (assigned.TryGetValue(this, out var created))
				return (ImplementationDataType)created;

			if (!CanBeAutoAssigned(idts, preferUnsigned, exactMatch))
				return null;

			var idt = (ImplementationDataType)((IARPackage)Owner).Elements.AddNewImplementationDataType();
			idt.ShortName.Set(ElementNameHelper.CreateNewDefaultName(Owner, ShortName.Value + "_IDT"));
			assigned.Add(this, idt);
			CreateIdtArrayProperties(idts, preferUnsigned, exactMatch, report, idt, assigned);
			return idt;
		}

		private void CreateIdtArrayProperties(IEnumerable<IImplementationDataType> idts, bool preferUnsigned, bool exactMatch, AutoAssignmentReport report, IImplementationDataTypeContent created, Dictionary<IApplicationDataType, IImplementationDataType> assigned)
		{
			created.TrySetCategory("ARRAY");
			created.TrySetEffectiveArraySize(MaxNumberOfElements.ReadableContent());
			created.TrySetEffectiveArraySizeSemantics(ArraySizeSemantics);

			created.GetArrayElement().TrySetCategory("TYPE_REFERENCE");
			created.GetArrayElement().TrySetTypeReference(((ApplicationDataType)ElementTypeTRef).TryCreateIdt(idts, preferUnsigned, exactMatch, report, assigned));
		}

#endregion

#endregion
		protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
		{
			var retVal = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
			if (VariationPoint.Value != null)
			{
				retVal.Add(VariationPoint.Value.ShortLabel);
			}
			return retVal;
		}
#region IarObjectRead methods
		
		public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{			
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
			atElement++;
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

			if (clearNonSplits)
			{
				this.BlueprintPolicys.Clear();
			}
			
			XElement element;
			if( (element = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null) 
			{
				foreach(var subnode in element.Elements())
				{
					switch (subnode.Name.LocalName)
					{
						case "BLUEPRINT-POLICY-LIST":
							((ARObject)this.BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(subnode, ref atElement, protocol);
							break;
						case "BLUEPRINT-POLICY-NOT-MODIFIABLE":
							((ARObject)this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(subnode, ref atElement, protocol);
							break;
						case "BLUEPRINT-POLICY-SINGLE":
							((ARObject)this.BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(subnode, ref atElement, protocol);
							break;
						default:
							break;
					}
				}
			}
			

			 if ((element = node.Element(node.Name.Namespace + "DYNAMIC-ARRAY-SIZE-PROFILE")) != null) 
			 {
			 	 this.DynamicArraySizeProfile.Set(element.Value == string.Empty ? null : element.Value);
			 }
			 else if (clearNonSplits)
			 {
			 	 this.DynamicArraySizeProfile.Set(null);
			 }
			

			if ((element = node.Element(node.Name.Namespace + "ELEMENT")) != null) 
			{
				if (Element.Value == null) {
					Element.SetNew(false);
					Element.Value.Uuid.Set(null);
				}
				((ARObject)this.Element.Value).ReadFromXml(element, ref atElement, protocol);
			}
			else if(clearNonSplits && Element.Value != null)
				this.Element.Clear();
			

		}
#endregion		
#region IarObjectWrite methods
		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			writeNonSplits = (autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable);
			HashSet<IBaseDescriptor> descriptorHashSet;
			FillSplitKeyList(descriptorHashSet = new());
			if (writeNonSplits)
				WriteAttributesToXml(writer);
			if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ShortName)))
			{
			if (!string.IsNullOrEmpty(ShortNameBlueprintValue.Value) || !string.IsNullOrEmpty(ShortNameNamePattern.Value))
			{
				writer.WriteStartElement("SHORT-NAME");
				if (!string.IsNullOrEmpty(ShortNameBlueprintValue.Value))
				{
					writer.WriteAttributeString("BLUEPRINT-VALUE", ShortNameBlueprintValue.Value);
				}
				if (!string.IsNullOrEmpty(ShortNameNamePattern.Value))
				{
					writer.WriteAttributeString("NAME-PATTERN", ShortNameNamePattern.Value);
				}
				writer.WriteString(this.ShortName.Value);
				writer.WriteEndElement();
			}
			else
			if (!string.IsNullOrEmpty(this.ShortName.Value))
			{
				writer.WriteElementString("SHORT-NAME", this.ShortName.Value);
			}
		}
			if (this.ShortNameFragments.Count > 0 & writeNonSplits)
			{
			writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
			foreach (var node in ShortNameFragments)
			{
				writer.WriteStartElement("SHORT-NAME-FRAGMENT");
				node.WriteToXml(writer, autosarProjectFile, writeNonSplits);
				writer.WriteEndElement();
			}
			writer.WriteEndElement();
		}
			if (this.LongName.Value != null)
			{
			if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(LongName)))
			{
				writer.WriteStartElement("LONG-NAME");
				this.LongName.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
				writer.WriteEndElement();
			}
		}
			if (this.Desc.Value != null)
			{
			if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Desc)))
			{
				writer.WriteStartElement("DESC");
				this.Desc.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
				writer.WriteEndElement();
			}
		}
			if (!string.IsNullOrEmpty(this.Category.Value))
			{
			if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Category)))
			{
				writer.WriteElementString("CATEGORY", this.Category.Value);
			}
		}
			if (this.AdminData.Value != null)
			{
			if (!IsSplitable || autosarProjectFile == null || AdminData.Value.BelongsToAutosarProjectFile(autosarProjectFile))
			{
				writer.WriteStartElement("ADMIN-DATA");
				this.AdminData.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
				writer.WriteEndElement();
			}
		}
			if (this.Introduction.Value != null)
			{
			if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Introduction)))
			{
				writer.WriteStartElement("INTRODUCTION");
				this.Introduction.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
				writer.WriteEndElement();
			}
		}
			if (this.Annotations.Count > 0 & writeNonSplits)
			{
			writer.WriteStartElement("ANNOTATIONS");
			foreach (var node in Annotations)
			{
				writer.WriteStartElement("ANNOTATION");
				node.WriteToXml(writer, autosarProjectFile, writeNonSplits);
				writer.WriteEndElement();
			}
			writer.WriteEndElement();
		}
			if (this.BlueprintPolicys.Count > 0 & writeNonSplits)
			{
			writer.WriteStartElement("BLUEPRINT-POLICYS");
			foreach (var node in BlueprintPolicys)
			{
				if (node.GetType() == typeof(BlueprintPolicyList))
				{
					writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
				}
				else if (node.GetType() == typeof(BlueprintPolicyNotModifiable))
				{
					writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
				}
				else if (node.GetType() == typeof(BlueprintPolicySingle))
				{
					writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");
				}
				node.WriteToXml(writer, autosarProjectFile, writeNonSplits);
				writer.WriteEndElement();
			}
			writer.WriteEndElement();
		}
			if (this.VariationPoint.Value != null)
			{
			if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(VariationPoint)))
			{
				writer.WriteStartElement("VARIATION-POINT");
				this.VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
				writer.WriteEndElement();
			}
		}
			if (this.SwDataDefProps.Value != null)
			{
			if (!IsSplitable || autosarProjectFile == null || SwDataDefProps.Value.BelongsToAutosarProjectFile(autosarProjectFile))
			{
				writer.WriteStartElement("SW-DATA-DEF-PROPS");
				this.SwDataDefProps.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
				writer.WriteEndElement();
			}
		}
			if (!string.IsNullOrEmpty(this.DynamicArraySizeProfile.Value))
			{
			if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(DynamicArraySizeProfile)))
			{
				writer.WriteElementString("DYNAMIC-ARRAY-SIZE-PROFILE", this.DynamicArraySizeProfile.Value);
			}
		}
			if (this.Element.Value != null)
			{
			if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Element)))
			{
				writer.WriteStartElement("ELEMENT");
				this.Element.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
				writer.WriteEndElement();
			}
		}
		}
		#endregion
	}
}

#pragma warning restore CS1591
