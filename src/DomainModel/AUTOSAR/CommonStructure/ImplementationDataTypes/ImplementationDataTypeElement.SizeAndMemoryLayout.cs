using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;
using torneTec.ZalmeRa.DomainModel.Utility.Divers;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
	public partial class ImplementationDataTypeElement : torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes.AbstractImplementationDataTypeElement, IImplementationDataTypeElement, torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.IHasSwDataDefProps, torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType.IAutosarDataTypeCommonBase, torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType.IImplementationDataTypeContent, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISupportsDependencyDeletion
	{
		public void AddSwDataDefPropsToContainer(ISwDataDefPropsHelper value)
		{
			ISwDataDefPropsContent swDataDefProps = GetSwDataDefProps();
			if (swDataDefProps == null)
			{
				return;
			}
			if (base.Category.Value == "TYPE_REFERENCE")
			{
				HashSet<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IAutosarDataType> autosarDataTypes = new HashSet<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IAutosarDataType>();
				if (swDataDefProps.ImplementationDataTypeRef.Value != null && !IsCirculary(autosarDataTypes))
				{
					((IHasSwDataDefProps)swDataDefProps.ImplementationDataTypeRef.Value).AddSwDataDefPropsToContainer(value);
				}
			}
			if (base.Category.Value == "DATA_REFERENCE")
			{
				ISwPointerTargetProps swDataPointerDefProps = GetSwDataPointerDefProps();
				if (swDataPointerDefProps != null && swDataPointerDefProps.TargetCategory.Value == "TYPE_REFERENCE")
				{
					ISwDataDefPropsContent swDataDefProps2 = ((IHasSwDataDefProps)swDataPointerDefProps).GetSwDataDefProps();
					if (swDataDefProps2 != null)
					{
						HashSet<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IAutosarDataType> autosarDataTypes2 = new HashSet<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IAutosarDataType>();
						if (swDataDefProps2.ImplementationDataTypeRef.Value != null && !IsCirculary(autosarDataTypes2))
						{
							((IHasSwDataDefProps)swDataDefProps2.ImplementationDataTypeRef.Value).AddSwDataDefPropsToContainer(value);
						}
						value.AddValues(swDataDefProps2, (IHasSwDataDefProps)swDataPointerDefProps);
					}
				}
			}
			if (base.Category.Value == "ARRAY")
			{
				IImplementationDataTypeElement arrayElement = GetArrayElement();
				if (arrayElement != null)
				{
					((IHasSwDataDefProps)arrayElement).AddSwDataDefPropsToContainer(value);
				}
			}
			AddThisSwDataDefPropsToContainer(value, swDataDefProps);
		}

		private void AddThisSwDataDefPropsToContainer(ISwDataDefPropsHelper value, torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ISwDataDefPropsContent props)
		{
			if (!string.IsNullOrEmpty(props.AdditionalNativeTypeQualifier.Value) && AdditionalNativeTypeQualifierMultiplicity.Max > 0)
			{
				value.AdditionalNativeTypeQualifier = props.AdditionalNativeTypeQualifier.Value;
			}
			if (AnnotationMultiplicity.Max > 0)
			{
				value.Annotations.AddRange(props.Annotations);
			}
			if (props.BaseTypeRef.Value != null && BaseTypeMultiplicity.Max > 0)
			{
				value.BaseTypeRef = props.BaseTypeRef.Value;
			}
			if (props.CompuMethodRef.Value != null && CompuMethodMultiplicity.Max > 0)
			{
				value.CompuMethodRef = props.CompuMethodRef.Value;
			}
			if (props.DataConstrRef.Value != null && DataConstrMultiplicity.Max > 0)
			{
				value.DataConstrRef = props.DataConstrRef.Value;
			}
			if (!string.IsNullOrEmpty(props.DisplayFormat.Value) && DisplayFormatMultiplicity.Max > 0)
			{
				value.DisplayFormat = props.DisplayFormat.Value;
			}
			if (props.ImplementationDataTypeRef.Value != null && ImplementationDataTypeMultiplicity.Max > 0)
			{
				value.ImplementationDataTypeRef = props.ImplementationDataTypeRef.Value as IImplementationDataType;
			}
			if (props.InvalidValue.Value != null && InvalidValueMultiplicity.Max > 0)
			{
				value.InvalidValue = props.InvalidValue.Value;
			}
			if (props.SwAddrMethodRef.Value != null && SwAddrMethodMultiplicity.Max > 0)
			{
				value.SwAddrMethodRef = props.SwAddrMethodRef.Value;
			}
			if (props.SwAlignment.Value.HasValue && SwAlignmentMultiplicity.Max > 0)
			{
				value.SwAlignment = props.SwAlignment.Value;
			}
			if (props.SwCalibrationAccess.Value != 0 && SwCalibrationAccessMultiplicity.Max > 0)
			{
				value.SwCalibrationAccess = props.SwCalibrationAccess.Value;
			}
			if (props.SwCalprmAxisSet.Value != null && SwCalprmAxisSetMultiplicity.Max > 0)
			{
				value.SwCalprmAxisSet = props.SwCalprmAxisSet.Value;
			}
			if (value.SwImplPolicy == 0 && props.SwImplPolicy.Value != 0 && SwImplPolicyMultiplicity.Max > 0)
			{
				value.SwImplPolicy = props.SwImplPolicy.Value;
			}
			if (props.SwIntendedResolution.Value.HasValue && SwIntendedResolutionMultiplicity.Max > 0)
			{
				value.SwIntendedResolution = props.SwIntendedResolution.Value.Value;
			}
			if (props.SwInterpolationMethod.Value != null && SwInterpolationMethodMultiplicity.Max > 0)
			{
				value.SwInterpolationMethod = props.SwInterpolationMethod.Value;
			}
			if (props.SwIsVirtual.Value.HasValue && SwIsVirtualMultiplicity.Max > 0)
			{
				value.SwIsVirtual = props.SwIsVirtual.Value;
			}
			if (props.SwPointerTargetProps.Value != null && SwPointerTargetPropsMultiplicity.Max > 0)
			{
				value.SwPointerTargetProps = props.SwPointerTargetProps.Value;
			}
			if (props.SwRecordLayoutRef.Value != null && SwRecordLayoutMultiplicity.Max > 0)
			{
				value.SwRecordLayoutRef = props.SwRecordLayoutRef.Value;
			}
			if (props.SwRefreshTiming.Value != null && SwRefreshTimingMultiplicity.Max > 0)
			{
				value.SwRefreshTiming = props.SwRefreshTiming.Value;
			}
			if (props.SwTextProps.Value != null && SwTextPropsMultiplicity.Max > 0)
			{
				value.SwTextProps = props.SwTextProps.Value;
			}
			if (props.SwValueBlockSize.Value != null && SwValueBlockSizeMultiplicity.Max > 0)
			{
				value.SwValueBlockSize = props.SwValueBlockSize.Value;
				value.SwValueBlockSizeProxy = new DoubleFormula(props.SwValueBlockSize);
			}
			if (props.UnitRef.Value != null && UnitMultiplicity.Max > 0)
			{
				value.UnitRef = props.UnitRef.Value;
			}
			if (props.ValueAxisDataTypeRef.Value != null && ValueAxisDataTypeMultiplicity.Max > 0)
			{
				value.ValueAxisDataTypeRef = props.ValueAxisDataTypeRef.Value;
			}
		}

		public int DistanceToRange(double min, double max, bool preferUnsigned)
		{
			IImplementationDataTypeContent implementationDataTypeContent = ResolveReference();
			if (implementationDataTypeContent == null || implementationDataTypeContent.GetBaseTypeEnum() == 0)
			{
				return int.MaxValue;
			}
			BaseTypeEnum baseTypeEnum = implementationDataTypeContent.GetBaseTypeEnum();
			double? val = null;
			double? val2 = null;
			if (implementationDataTypeContent.GetDataConstr() != null)
			{
				val = implementationDataTypeContent.GetDataConstr().ResultingStrongestInternalMin(null);
				val2 = implementationDataTypeContent.GetDataConstr().ResultingStrongestInternalMax(null);
			}
			if ((val.HasValue && val.Value > min) || (val2.HasValue && val2.Value < max))
			{
				return int.MaxValue;
			}
			return ImplementationDataType.MeasureDistanceToBaseType(min, max, baseTypeEnum, preferUnsigned);
		}

		public ISwPointerTargetProps GetSwDataPointerDefProps()
		{
			if (GetSwDataDefProps() != null)
			{
				return GetSwDataDefProps().SwPointerTargetProps.Value;
			}
			return null;
		}

		public IEnumerable<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement> GetDeletionDependencies()
		{
			foreach (torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement item in base.ReferringEntities)
			{
				if (!(item is torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IArVariableInImplementationDataInstanceRef baseElement) || !(baseElement.Owner is torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IImplementationDataTypeSubElementRef))
				{
					continue;
				}
				torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.ISubElementMapping subElementMapping = (torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.ISubElementMapping)baseElement.Owner.Owner;
				if (subElementMapping.FirstElements.Count + subElementMapping.SecondElements.Count == 1 && subElementMapping.TextTableMappings.Count == 0)
				{
					yield return subElementMapping;
				}
				else
				{
					yield return item.Owner;
				}
			}
		}

		public bool IsSignedInteger()
		{
			return SwBaseTypeInfo.IsSignedInteger(GetBaseTypeEnum());
		}

		public bool IsUnsignedInteger()
		{
			return SwBaseTypeInfo.IsUnsignedInteger(GetBaseTypeEnum());
		}

		public bool IsInteger()
		{
			return SwBaseTypeInfo.IsInteger(GetBaseTypeEnum());
		}

		public uint GetSizeInBytes()
		{
			return GetBaseType()?.GetSizeInBytes() ?? torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes.SwBaseType.GetSizeInBytes(ImplementationDataType.GetPlatformType(base.ShortName.Value));
		}

		public IEnumerable<BaseTypeEnum> GetMemoryLayout()
		{
			return ImplementationDataType.GetMemoryLayout(this);
		}

		[GeneratedCode("AR", "")]
		public ImplementationDataTypeElement(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner)
			: this(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
		}

		[GeneratedCode("AR", "")]
		private static string DefaultName
		{
			get
			{
				return "ImplementationDataTypeElement";
			}
		}

		[GeneratedCode("AR", "")]
		public ImplementationDataTypeElement(string name, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner)
			: base(name, owner)
		{
		}

		[GeneratedCode("AR", "")]
		protected ImplementationDataTypeElement(ImplementationDataTypeElement source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		[GeneratedCode("AR", "")]
		public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<ArrayImplPolicyEnum> ArrayImplPolicy
		{
			get
			{
				arrayImplPolicyDescriptor = arrayImplPolicyDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<ArrayImplPolicyEnum>();
				if (!((torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.BaseDescriptor)arrayImplPolicyDescriptor).IsInitialized)
				{
					arrayImplPolicyDescriptor.Initialize(this, ArrayImplPolicyStatic, true, false, null);
				}
				return arrayImplPolicyDescriptor;
			}
		}
	}
}
