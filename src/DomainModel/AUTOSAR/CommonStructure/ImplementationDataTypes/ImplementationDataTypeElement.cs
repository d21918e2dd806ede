using System;
using System.Linq;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
using DM2 = torneTec.ZalmeRa.DomainModel;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
	#region FoundationAttributes
	[ContextIDAttribute(101, 700, 132)]
	#endregion FoundationAttributes

	[DataContract(IsReference = true)]
	///<summary>
	///Container of a subelement of an Implementation Data Type. An ImplementationDataType can be constructed from a quite small subset of Basic Software types of the language realization that is used. In comparison to ApplicationDataType this concept shall be used to define types for basic software modules.
	///</summary>
	public partial class ImplementationDataTypeElement : AbstractImplementationDataTypeElement, IImplementationDataTypeElement
	{
		[TransientField]
		private DM2.SoftwareSystemHelper.IUintFormula arraySizeProxy;

		#region FieldDefinitions
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[GeneratedCode("AR", "")]
		private DM2.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<ArrayImplPolicyEnum> arrayImplPolicyDescriptor;

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[GeneratedCode("AR", "")]
		private DM2.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<DM2.AUTOSAR.GenericStructure.VariantHandling.IPositiveIntegerValueVariationPoint, DM2.AUTOSAR.GenericStructure.VariantHandling.PositiveIntegerValueVariationPoint> arraySizeDescriptor;

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[GeneratedCode("AR", "")]
		private DM2.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<DM2.AUTOSAR.SWComponentTemplate.Datatype.ArraySizeHandlingEnum> arraySizeHandlingDescriptor;

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[GeneratedCode("AR", "")]
		private DM2.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<ArraySizeSemanticsEnum> arraySizeSemanticsDescriptor;

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[GeneratedCode("AR", "")]
		private DM2.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<bool>> isOptionalDescriptor;

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[GeneratedCode("AR", "")]
		private DM2.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IImplementationDataTypeElement, ImplementationDataTypeElement> subElementsDescriptor;

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[GeneratedCode("AR", "")]
		private DM2.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<DM2.AUTOSAR.DataDictionary.ISwDataDefProps, DM2.AUTOSAR.DataDictionary.SwDataDefProps> swDataDefPropsDescriptor;

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[GeneratedCode("AR", "")]
		private DM2.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<DM2.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint, DM2.AUTOSAR.GenericStructure.VariantHandling.VariationPoint> variationPointDescriptor;

		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private DM2.EntityFoundation.EntityDescriptors.ORListDescriptor<DM2.EntityFoundation.IAutosarProjectFile> autosarProjectFileRefsDescriptor;

		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private DM2.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<DM2.EntityFoundation.IAutosarProjectFile> activeSplitCarrierRefDescriptor;

		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private DM2.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<DM2.EntityFoundation.IAutosarProjectFile> mainSplitCarrierRefDescriptor;

		[TransientField]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private DM2.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

		[TransientField]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private DM2.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;
		#endregion FieldDefinitions

		protected override void Configure()
		{
			base.Configure();
			Category.Set("TYPE_REFERENCE");
		}
		#region Public interface
		public override DM2.EntityFoundation.Core.ElementCheckResult TrySetCategory(string value)
		{
			if (value == Category.Value)
			{
				return DM2.EntityFoundation.Core.ElementCheckResult.Empty;
			}
			var result = base.TrySetCategory(value);
			if (result)
			{
				SubElements.Clear();
				if (value == "ARRAY")
				{
					SubElements.AddNew();
					SubElements.First().ArraySizeSemantics.Set(ArraySizeSemanticsEnum.FIXED_SIZE); // Default
				}
				return FixActiveMultiplicities();  
			}
			else
			{
				return result;
			}
		}

		public DM2.SoftwareSystemHelper.CanCreateConstantKind CheckCanCreateConstant()
		{
			if (((bool)CheckCategory()) && (CheckSubElementMultiplicity() == true))
			{
				//Special logic for [VE_DATATYPES_720]
				if (this.Category.Value == "VALUE")
				{
					return DM2.SoftwareSystemHelper.CanCreateConstantKind.CanCreateConstant;
				}
				else if (this.Category.Value == "TYPE_REFERENCE")
				{
					if ((this.GetTypeReference() == null) || this.IsCirculary(new HashSet<DM2.AUTOSAR.SWComponentTemplate.Datatype.IAutosarDataType>()))
					{
						return DM2.SoftwareSystemHelper.CanCreateConstantKind.ValueSpecFormatInvalid;
					}
					else
					{
						return ((ImplementationDataType)this.GetTypeReference()).CheckCanCreateConstant();
					}
				}
                else if (this.Category.Value == "ARRAY")
                {
					if ((this.GetEffectiveArraySize() == null) || !this.GetEffectiveArraySize().CalculatedValue().HasValue)
					{
						return DM2.SoftwareSystemHelper.CanCreateConstantKind.ValueSpecFormatInvalid;
					}
                }

				foreach (IImplementationDataTypeElement subSubElement in SubElements)
				{
					DM2.SoftwareSystemHelper.CanCreateConstantKind result = ((ImplementationDataTypeElement)subSubElement).CheckCanCreateConstant();
					if (result != DM2.SoftwareSystemHelper.CanCreateConstantKind.CanCreateConstant)
					{
						return result;
					}
				}
                //Empty structures are allowed
                if ((this.Category.Value == "ARRAY") || (this.Category.Value == "STRUCTURE"))
                {
                    return DM2.SoftwareSystemHelper.CanCreateConstantKind.CanCreateConstant;
                }
                return DM2.SoftwareSystemHelper.CanCreateConstantKind.ConstantForTypeNotSupported;
			}
			return DM2.SoftwareSystemHelper.CanCreateConstantKind.ValueSpecFormatInvalid;
		}
		#region SubElementMultiplicity
		public DM2.EntityFoundation.Core.ElementCheckResult CheckCategoryAndStructure()
		{
			DM2.EntityFoundation.Core.ElementCheckResult checkResult = CheckCategory();
			if (!checkResult)
			{
				return checkResult;
			}
			else
			{
				if (!CheckSubElementMultiplicity())
				{
					return new DM2.EntityFoundation.Core.ElementCheckResult(delegate { return DM2.SoftwareSystems.Messages.SoftwareSystemsMessages.ImplementationDataTypeStructureMessage(this, Category.Value); }, delegate { return (Exception)new InterfaceLayer.Exceptions.ImplementationDataTypeException(DM2.SoftwareSystems.Messages.SoftwareSystemsMessages.ImplementationDataTypeStructureMessage(this, Category.Value)); });
				}
				else
				{
					return DM2.EntityFoundation.Core.ElementCheckResult.Empty;
				}
			}

		}

		public bool CheckSubElementMultiplicity()
		{
			if (SubElements.Count == 2)
			{
				return Category.Value == "STRUCTURE" || Category.Value == "UNION";
			}
			else if (SubElements.Count > 1)
			{
				return (Category.Value == "STRUCTURE" || Category.Value == "UNION");
			}
			else
			{
				return (SubElements.Count != 1) || (Category.Value == "STRUCTURE" || Category.Value == "UNION" || Category.Value == "ARRAY");
			}
		}
		#endregion

		public override string[] GetValidCategories()
		{
			return DM2.SoftwareSystemHelper.ImplementationDataTypeInfo.ValidCategories;
		}

        public DM2.EntityFoundation.Core.ElementCheckResult TrySetArraySize(string value)
        {
			return ArraySizeProxy.TrySetReadableContent(value);
        }

		public IImplementationDataTypeElement GetArrayElement()
		{
			if (Category.Value == "ARRAY")
			{
				return SubElements.FirstOrDefault();
			}
			else
			{
				return null;
			}
		}

		public DM2.EntityFoundation.Core.ElementCheckResult TrySetEffectiveArraySize(string value)
		{
			if (!IsWriteable)
			{
				return CheckIsWriteable();
			}
			else
			{
				if (Category.Value != "ARRAY")
				{
					return new DM2.EntityFoundation.Core.ElementCheckResult(delegate { return DM2.SoftwareSystems.Messages.SoftwareSystemsMessages.ArraySizeOnlyArrayCategoryMessage(); }, delegate { return (Exception)new InterfaceLayer.Exceptions.ArraySizeOnlyArrayCategoryException(DM2.SoftwareSystems.Messages.SoftwareSystemsMessages.ArraySizeOnlyArrayCategoryMessage()); });
				}
				else
				{
					if (SubElements.Count != 1)
					{
						return new DM2.EntityFoundation.Core.ElementCheckResult(delegate { return DM2.SoftwareSystems.Messages.SoftwareSystemsMessages.ImplementationDataTypeStructureMessage(this, Category.Value); }, delegate { return (Exception)new InterfaceLayer.Exceptions.ImplementationDataTypeException(DM2.SoftwareSystems.Messages.SoftwareSystemsMessages.ImplementationDataTypeStructureMessage(this, Category.Value)); });
					}
					else
					{
						return SubElements.First().TrySetArraySize(value);
					}
				}
			}
		}

		public DM2.AUTOSAR.GenericStructure.VariantHandling.IPositiveIntegerValueVariationPoint GetEffectiveArraySize()
		{
			if (SubElements.Count > 0)
			{
				return SubElements.First().ArraySize.Value;
			}
			else
			{ 
				return null;
			}
		}

		public DM2.EntityFoundation.Core.ElementCheckResult CheckEffectiveArraySize()
		{
			if (Category.Value != "ARRAY")
			{
				return new DM2.EntityFoundation.Core.ElementCheckResult(delegate { return DM2.SoftwareSystems.Messages.SoftwareSystemsMessages.ArraySizeOnlyArrayCategoryMessage(); }, delegate { return (Exception)new InterfaceLayer.Exceptions.ArraySizeOnlyArrayCategoryException(DM2.SoftwareSystems.Messages.SoftwareSystemsMessages.ArraySizeOnlyArrayCategoryMessage()); });
			}
			else
			{
				return DM2.EntityFoundation.Core.ElementCheckResult.Empty;
			}
		}

		public DM2.EntityFoundation.Core.ElementCheckResult TrySetEffectiveArraySizeSemantics(ArraySizeSemanticsEnum value)
		{
			if (!IsWriteable)
			{
				return CheckIsWriteable();
			}
			else
			{
				if (Category.Value != "ARRAY")
				{
					return new DM2.EntityFoundation.Core.ElementCheckResult(delegate { return DM2.SoftwareSystems.Messages.SoftwareSystemsMessages.ArraySizeOnlyArrayCategoryMessage(); }, delegate { return (Exception)new InterfaceLayer.Exceptions.ArraySizeOnlyArrayCategoryException(DM2.SoftwareSystems.Messages.SoftwareSystemsMessages.ArraySizeOnlyArrayCategoryMessage()); });
				}
				else
				{
					if (SubElements.Count == 0)
					{
						var dataElem = SubElements.AddNew();
						dataElem.TrySetCategory("VALUE");
					}
					return SubElements.First().ArraySizeSemantics.TrySet(value);
				}
			}
		}

		public ArraySizeSemanticsEnum GetEffectiveArraySizeSemantics()
		{
			if (SubElements.Count > 0)
			{
				return SubElements.First().ArraySizeSemantics.Value;
			}
			else
			{
				return default(ArraySizeSemanticsEnum);
			}
		}

		#endregion Public interface

		public DM2.SoftwareSystemHelper.IUintFormula ArraySizeProxy
		{
			get
			{
				if (arraySizeProxy == null)
				{
					arraySizeProxy = new DM2.Utility.Divers.UintFormula(ArraySize);
				}
				return arraySizeProxy;
			}
		}
	#region CompuMethod

		public DM2.AUTOSAR.AsamHdo.ComputationMethod.ICompuMethod GetCompuMethod()
		{
			DM2.AUTOSAR.DataDictionary.ISwDataDefPropsContent swDataDefProps = GetSwDataDefProps();
			if (swDataDefProps != null)
			{
				if (swDataDefProps.CompuMethodRef.Value != null)
				{
					return swDataDefProps.CompuMethodRef.Value;
				}
			}
			return null;
		}

		public DM2.AUTOSAR.AsamHdo.ComputationMethod.ICompuMethod GetResultingCompuMethod()
		{
			DM2.AUTOSAR.DataDictionary.ISwDataDefPropsContent swDataDefProps = GetSwDataDefProps();
			if (swDataDefProps != null)
			{
				switch (this.Category.Value)
				{
					case "VALUE":
						{
							//If we are a value, we are supposed to get compumethod specified by SW-DATA-DEF-PROPS
							return swDataDefProps.CompuMethodRef.Value;
						}
					case "TYPE_REFERENCE":
						{
							var result = swDataDefProps.CompuMethodRef.Value;
							if (result != null)
							{
								//Compu Methodd denfined, use it
								return result;
							}
							//No compu method definede, so try to get default from type reference
							var typeReference = swDataDefProps.ImplementationDataTypeRef.Value as IImplementationDataType;
							if (typeReference != null)
							{
								if (!this.IsCirculary(new HashSet<DM2.AUTOSAR.SWComponentTemplate.Datatype.IAutosarDataType>()))
								{
									return typeReference.GetResultingCompuMethod();
								}
							}
						}
						break;
					case "ARRAY":
						{
							if (this.GetArrayElement() != null) return this.GetArrayElement().GetResultingCompuMethod();
						}
						break;
					default:
						//The other cateories have no compu method
						return null;
				}
			}
			return null;
		}

		public DM2.EntityFoundation.Core.ElementCheckResult CheckCompuMethod()
		{
			DM2.AUTOSAR.DataDictionary.ISwDataDefPropsContent swDataDefProps = GetSwDataDefProps();
			if (swDataDefProps != null)
			{
				return swDataDefProps.CheckCompuMethodRef();
			}
			else
			{
				return DM2.EntityFoundation.Core.ElementCheckResult.Empty;
			}
		}

		public virtual DM2.EntityFoundation.Core.ElementCheckResult CheckSetCompuMethod(DM2.AUTOSAR.AsamHdo.ComputationMethod.ICompuMethod value)
		{
            if (CompuMethodMultiplicity.Max < 1)
            {
                return new DM2.EntityFoundation.Core.ElementCheckResult(delegate { return DM2.SoftwareSystems.Messages.SoftwareSystemsMessages.SwDataDefPropNotAllowedMessage(); }, delegate { return (Exception)new InterfaceLayer.Exceptions.SwDataDefPropNotAllowedException(); });
            }
			return CheckIsWriteable();
		}

		public DM2.EntityFoundation.Core.ElementCheckResult TrySetCompuMethod(DM2.AUTOSAR.AsamHdo.ComputationMethod.ICompuMethod value)
		{
			if (!IsWriteable)
			{
				return CheckIsWriteable();
			}
			else
			{
				return CreateOrGetSwDataDefProps().TrySetCompuMethodRef(value);
			}
		}

	#endregion
	}
}
