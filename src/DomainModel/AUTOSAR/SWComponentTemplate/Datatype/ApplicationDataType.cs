using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    /// <summary>
    /// <p>A common base type for <see cref="ApplicationPrimitiveDataType"/>, 
    /// <see cref="ApplicationArrayDataType"/> and 
    /// <see cref="ApplicationRecordDataType"/>.</p>
    /// <p>The category decides whether this is an array, record or primitive type</p>
    /// <p>Furthermore, a compuMethod may be attached.</p>
    /// </summary>
    [DataContract(IsReference=true)]
	[ContextID(101, 700,114)]
	public abstract class ApplicationDataType : AutosarDataType, IApplicationDataType
	{

		
		
		/// <summary>
		/// Implementation for
		/// <see cref="IApplicationDataType.CheckIsCompatible(IApplicationDataType , IList{RawMessage} , Boolean, Boolean)"/>
		/// </summary>
		/// <remarks>
		/// For more information, see the interface documentation.
		/// </remarks>
		/// 
		public abstract bool CheckIsCompatible(IApplicationDataType receiver, IList<RawMessage> result, bool allowDegradation, bool allowConversion = false);

		
		/// <summary>
		/// Implementation for
		/// <see cref="IAutosarDataType.CheckIsCompatible(IImplementationDataTypeContent , Boolean, IList{RawMessage}, Boolean)"/>
		/// </summary>
		/// <remarks>
		/// For more information, see the interface documentation.
		/// </remarks>
		/// 
		public abstract bool CheckIsCompatible(IImplementationDataTypeContent receiver, bool treatReceiverAsPhysicalValue, IList<RawMessage> result, bool allowConversion = false);

		
		/// <summary>
		/// Implementation for <see cref="IAutosarDataType.CanBeAutoAssigned(IEnumerable{IImplementationDataType}, Boolean, Boolean)"/>
		/// </summary>
		/// <remarks>
		/// For more information, see the interface documentation.
		/// </remarks>
		/// 
		public abstract bool CanBeAutoAssigned(IEnumerable<IImplementationDataType> idts, bool preferUnsigned, bool exactMatch);
		

		/// <summary>
		/// Implementation for <see cref="IAutosarDataType.TryCreateIdt(IEnumerable{IImplementationDataType}, Boolean, Boolean, AutoAssignmentReport, Dictionary{IApplicationDataType, IImplementationDataType})" />
		/// </summary>
		/// <remarks>
		/// For more information, see the interface documentation.
		/// </remarks>
		/// 
		public abstract torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes.ImplementationDataType TryCreateIdt(IEnumerable<IImplementationDataType> idts, bool preferUnsigned, bool exactMatch, AutoAssignmentReport report, Dictionary<IApplicationDataType, IImplementationDataType> assigned);


		public override torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity AdditionalNativeTypeQualifierMultiplicity
		{
			get
			{
				return SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(Category.Value, 0, 0);
			}
		}


		public override torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity AnnotationMultiplicity
		{
			get
			{
				return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
			}
		}


		public override torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity BaseTypeMultiplicity
		{
			get
			{
				return SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(Category.Value, 0, 0);
			}
		}


		public override torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity CompuMethodMultiplicity
		{
			get
			{
				switch (Category.Value)
				{
					case "VALUE":
					case "CURVE":
					case "VAL_BLK":
					case "BOOLEAN":
					case "MAP":
					case "CUBOID":
					case "CUBE_4":
					case "CUBE_5":
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 1);
					case "ARRAY":
					case "STRING":
					case "STRUCTURE":
					case "COM_AXIS":
					case "RES_AXIS":
					case "ASSOCIATIVE_MAP":
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);
					default:
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
				}
			}
		}


		public override torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity DataConstrMultiplicity
		{
			get
			{
				switch (Category.Value)
				{
					case "VALUE":
					case "ARRAY":
					case "CURVE":
					case "VAL_BLK":
					case "BOOLEAN":
					case "MAP":
					case "CUBOID":
					case "CUBE_4":
					case "CUBE_5":
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 1);
					case "STRING":
					case "STRUCTURE":
					case "COM_AXIS":
					case "RES_AXIS":
					case "ASSOCIATIVE_MAP":
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);
					default:
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
				}
			}
		}


		public override torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity DisplayFormatMultiplicity
		{
			get
			{
				switch (Category.Value)
				{
					case "VALUE":
					case "ARRAY":
					case "CURVE":
					case "VAL_BLK":
					case "BOOLEAN":
					case "STRING":
					case "CUBOID":
					case "CUBE_4":
					case "CUBE_5":
					case "MAP":
					case "ASSOCIATIVE_MAP":
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 1);
					case "STRUCTURE":
					case "COM_AXIS":
					case "RES_AXIS":
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);
					default:
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
				}
			}
		}




		public override torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity ImplementationDataTypeMultiplicity
		{
			get
			{
				return SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(Category.Value, 0, 0);
			}
		}

		public override torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity InvalidValueMultiplicity
		{
			get
			{
				switch (Category.Value)
				{
					case "VALUE":
					case "STRING":
					case "BOOLEAN":
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 1);
					case "ARRAY":
					case "CURVE":
					case "CUBOID":
					case "CUBE_4":
					case "CUBE_5":
					case "VAL_BLK":
					case "STRUCTURE":
					case "COM_AXIS":
					case "RES_AXIS":
					case "MAP":
					case "ASSOCIATIVE_MAP":
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);
					default:
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
				}
			}
		}

		public override torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity StepSizeMultiplicity
		{
			get
			{
				switch (Category.Value)
				{
					case "VALUE":
					case "ARRAY":
					case "CURVE":
					case "VAL_BLK":
					case "COM_AXIS":
					case "RES_AXIS":
					case "MAP":
					case "CUBOID":
					case "CUBE_4":
					case "CUBE_5":
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 1);
					case "BOOLEAN":
					case "STRING":
					case "STRUCTURE":
					case "ASSOCIATIVE_MAP":
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);
					default:
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
				}
			}
		}

		public override torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwAddrMethodMultiplicity
		{
			get
			{
				if (Category.Value == "ASSOCIATIVE_MAP")
				{
					return SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(Category.Value, 0, 0);
				}
				return SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(Category.Value, 0, 1);
			}
		}

		public override torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwAlignmentMultiplicity
		{
			get
			{
				return SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(Category.Value, 0, 0);
			}
		}

		public override torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwBitRepresentationMultiplicity
		{
			get
			{
				return SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(Category.Value, 0, 0);
			}
		}

		public override torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwCalibrationAccessMultiplicity
		{
			get
			{
				switch (Category.Value)
				{
					case "VALUE":
					case "ARRAY":
					case "VAL_BLK":
					case "BOOLEAN":
					case "STRUCTURE":
					case "STRING":
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 1);
					case "CURVE":
					case "CUBOID":
					case "CUBE_4":
					case "CUBE_5":
					case "COM_AXIS":
					case "RES_AXIS":
					case "MAP":
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(1, 1);
					case "ASSOCIATIVE_MAP":
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);
					default:
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
				}
			}
		}

		public override torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwCalprmAxisSetMultiplicity
		{
			get
			{
				switch (Category.Value)
				{
					case "VALUE":
					case "ARRAY":
					case "VAL_BLK":
					case "BOOLEAN":
					case "STRUCTURE":
					case "STRING":
					case "ASSOCIATIVE_MAP":
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);
					case "CURVE":
					case "CUBOID":
					case "CUBE_4":
					case "CUBE_5":
					case "COM_AXIS":
					case "RES_AXIS":
					case "MAP":
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(1, 1);
					default:
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
				}
			}
		}

		public override torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwComparisonVariableMultiplicity
		{
			get
			{
				return SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(Category.Value, 0, 0);
			}
		}

		public override torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwDataDependencyMultiplicity
		{
			get
			{
				return SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(Category.Value, 0, 0);
			}
		}

		public override torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwHostVariableMultiplicity
		{
			get
			{
				return SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(Category.Value, 0, 0);
			}
		}

		public override torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwImplPolicyMultiplicity
		{
			get
			{
				if (Category.Value == "ASSOCIATIVE_MAP")
				{
					return SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(Category.Value, 0, 0);
				}
				return SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(Category.Value, 0, 1);
			}
		}

		public override torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwIntendedResolutionMultiplicity
		{
			get
			{
				switch (Category.Value)
				{
					case "VALUE":
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 1);
					case "ARRAY":
					case "CURVE":
					case "VAL_BLK":
					case "BOOLEAN":
					case "STRUCTURE":
					case "STRING":
					case "CUBOID":
					case "CUBE_4":
					case "CUBE_5":
					case "COM_AXIS":
					case "RES_AXIS":
					case "MAP":
					case "ASSOCIATIVE_MAP":
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);
					default:
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
				}
			}
		}

		public override torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwInterpolationMethodMultiplicity
		{
			get
			{
				switch (Category.Value)
				{
					case "VALUE":
					case "CURVE":
					case "COM_AXIS":
					case "RES_AXIS":
					case "MAP":
					case "CUBOID":
					case "CUBE_4":
					case "CUBE_5":
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 1);
					case "ARRAY":
					case "STRING":
					case "VAL_BLK":
					case "BOOLEAN":
					case "STRUCTURE":
					case "ASSOCIATIVE_MAP":
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);
					default:
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
				}
			}
		}

		public override torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwIsVirtualMultiplicity
		{
			get
			{
				return SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(Category.Value, 0, 0);
			}
		}

		public override torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwPointerTargetProps_FunctionPointerSignatureMultiplicity
		{
			get
			{
				return SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(Category.Value, 0, 0);
			}
		}

		public override torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwPointerTargetProps_SwDataDefPropsMultiplicity
		{
			get
			{
				return SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(Category.Value, 0, 0);
			}
		}

		public override torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwPointerTargetPropsMultiplicity
		{
			get
			{
				return SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(Category.Value, 0, 0);
			}
		}

		public override torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwRecordLayoutMultiplicity
		{
			get
			{
				switch (Category.Value)
				{
					case "STRUCTURE":
					case "ARRAY":
					case "BOOLEAN":
					case "ASSOCIATIVE_MAP":
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);
					case "VALUE":
					case "VAL_BLK":
					case "STRING":
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 1);
					case "CURVE":
					case "CUBOID":
					case "CUBE_4":
					case "CUBE_5":
					case "COM_AXIS":
					case "RES_AXIS":
					case "MAP":
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(1, 1);
					default:
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
				}
			}
		}

		public override torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwRefreshTimingMultiplicity
		{
			get
			{
				switch (Category.Value)
				{
					case "VALUE":
					case "VAL_BLK":
					case "BOOLEAN":
					case "STRING":
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 1);
					case "ARRAY":
					case "CURVE":
					case "CUBOID":
					case "CUBE_4":
					case "CUBE_5":
					case "STRUCTURE":
					case "COM_AXIS":
					case "RES_AXIS":
					case "MAP":
					case "ASSOCIATIVE_MAP":
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);
					default:
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
				}
			}
		}

		public override torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwTextPropsMultiplicity
		{
			get
			{
				switch (Category.Value)
				{

					case "STRING":
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(1, 1);
					case "CUBOID":
					case "CUBE_4":
					case "CUBE_5":
					case "VALUE":
					case "ARRAY":
					case "CURVE":
					case "VAL_BLK":
					case "BOOLEAN":
					case "STRUCTURE":
					case "COM_AXIS":
					case "RES_AXIS":
					case "MAP":
					case "ASSOCIATIVE_MAP":
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);
					default:
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
				}
			}
		}

		public override torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity SwValueBlockSizeMultiplicity
		{
			get
			{
				switch (Category.Value)
				{
					case "VAL_BLK":
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(1, 1);
					case "BOOLEAN":
					case "VALUE":
					case "ARRAY":
					case "CURVE":
					case "STRUCTURE":
					case "STRING":
					case "CUBOID":
					case "CUBE_4":
					case "CUBE_5":
					case "COM_AXIS":
					case "RES_AXIS":
					case "MAP":
					case "ASSOCIATIVE_MAP":
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);
					default:
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
				}
			}
		}

		public override torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity UnitMultiplicity
		{
			get
			{
				switch (Category.Value)
				{
					case "VALUE":
					case "CURVE":
					case "VAL_BLK":
					case "BOOLEAN":
					case "STRING":
					case "CUBOID":
					case "CUBE_4":
					case "CUBE_5":
					case "MAP":
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 1);
					case "ARRAY":
					case "STRUCTURE":
					case "COM_AXIS":
					case "RES_AXIS":
					case "ASSOCIATIVE_MAP":
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);
					default:
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
				}
			}
		}

		public override torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity ValueAxisDataTypeMultiplicity
		{
			get
			{
				switch (Category.Value)
				{
					case "VAL_BLK":
					case "COM_AXIS":
					case "RES_AXIS":
					case "CURVE":
					case "MAP":
					case "CUBOID":
					case "CUBE_4":
					case "CUBE_5":
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 1);
					case "BOOLEAN":
					case "VALUE":
					case "ARRAY":
					case "STRING":
					case "STRUCTURE":
					case "ASSOCIATIVE_MAP":
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, 0);
					default:
						return new torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.SwDataDefPropsMultiplicity(0, uint.MaxValue);
				}
			}
		}




		/// <summary>
		/// Extended implementation for
		/// <see cref="IAutosarDataType.TrySetCategory(String)"/>
		/// </summary>
		/// <remarks>
		/// Additionally, the category of referring array elements is adjusted.
		/// </remarks>
		/// 
		public override ElementCheckResult TrySetCategory(string value)
		{
			ElementCheckResult result = base.TrySetCategory(value);
			if (result)
			{
				AdjustReferringArrayCategories();
			}
			return result;
		}


		/// <summary>
		/// <p>Checks the display format and the implementation policy of this 
		/// type's SwDataDefProps against <paramref name="rightProps"/>.</p>
		/// <p>An implementation policy of STANDARD is treated as CONST.</p>
		/// </summary>
		internal bool CheckIsCompatibleDataDefProps(ISwDataDefPropsHelper rightProps, IList<RawMessage> result)
		{
			ISwDataDefPropsConditional l = GetSwDataDefProps();
			if (l == null)
			{
				return true;
			}

			if (!string.IsNullOrEmpty(rightProps.DisplayFormat) && !string.IsNullOrEmpty(l.DisplayFormat.Value))
			{
				if (rightProps.DisplayFormat != l.DisplayFormat.Value)
				{
					if (result != null)
					{
						result.Add(torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.AdtIdtDisplayFormatDiffersMessage(l.DisplayFormat.Value, rightProps.DisplayFormat));
					}
					else
					{
						return false;
					}
				}
			}

			SwImplPolicyEnum lSwImplPolicy = l.SwImplPolicy.Value == SwImplPolicyEnum.STANDARD ? SwImplPolicyEnum.CONST : l.SwImplPolicy.Value;
			SwImplPolicyEnum rSwImplPolicy = rightProps.SwImplPolicy == SwImplPolicyEnum.STANDARD ? SwImplPolicyEnum.CONST : rightProps.SwImplPolicy;

			if (lSwImplPolicy != rSwImplPolicy)
			{
				if (result != null)
				{
					result.Add(torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.AdtIdtSwImplPolicyDiffersMessage(l.SwImplPolicy.Value.ToString(), rightProps.SwImplPolicy.ToString()));
				}
				return false;
			}
			return result == null || result.Count == 0;
		}


		public IEnumerable<IBaseElement> GetDeletionDependencies()
		{
			foreach (IBaseElement owner in ReferringEntities)
			{
				if (owner is IDataTypeMap)
				{
					yield return owner;
				}
			}
			yield break;
		}


		private void AdjustReferringArrayCategories()
		{
			foreach (IApplicationArrayElement element in ReferringEntities.OfType<IApplicationArrayElement>())
			{
				element.Category.Set(Category.Value);
			}
		}


		/// <summary>
		/// <p>Find the element in <paramref name="idt"/> which would be the data 
		/// prototype for this type when using <paramref name="iref"/>.</p>
		/// <p>Example: When <paramref name="idt"/> is the IDT built from this ADT, 
		/// and <paramref name="iref"/> is within the type reference of a PR-port 
		/// data element having this type, the result is <paramref name="idt"/>. 
		/// If <paramref name="idt"/> is the IDT being built from an array type 
		/// containing this type as its element type, and iref refers to a data 
		/// element type within this type, the result is the IDT built from this 
		/// type.</p>
		/// </summary>
		public IImplementationDataTypeElement GetResultingIdtSubElement(IImplementationDataType idt, IApplicationCompositeElementInPortInterfaceInstanceRef iref)
		{
			List<IIdentifiable> list = new List<IIdentifiable>(iref.ContextDataPrototypeRef);
			list.Add(iref.TargetDataPrototypeRef.Value);

			if (list.Contains(null) || IsCirculary(new HashSet<IAutosarDataType>()))
			{
				return null;
			}

			return GetResultingIdtSubElementImpl(idt, list, 0);
		}


		internal virtual IImplementationDataTypeElement GetResultingIdtSubElementImpl(IImplementationDataTypeContent idt, List<IIdentifiable> iref, int pos)
		{
			return null;
		}


		public virtual double DistanceToIdt(IImplementationDataTypeContent idt, bool preferUnsigned)
		{
			return double.PositiveInfinity;
		}


		public void GatherUsedInDataTypeMaps(List<IDataTypeMap> result)
		{
			result.AddRange(ReferringEntities.OfType<IDataTypeMap>());
		}


		#region Autogenerated code


		/// <summary>
		/// standard constructor
		/// </summary>
		/// <remarks>
		/// for modifications, see <see cref="ApplicationDataType(String, BaseElement)"/>
		/// </remarks>
		/// 
        [GeneratedCode("AR", "")]
		public ApplicationDataType(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : 
				this(ElementNameHelper.CreateNewDefaultName(owner : owner, defaultName : DefaultName, exceptionName : null), owner)
		{
		}

		[GeneratedCode("AR", "")]
		private static string DefaultName { get { return "ApplicationDataType"; } }


		/// <summary>
		/// special constructor
		/// </summary>
		/// <remarks>
		/// for modifications, see <see cref="ApplicationDataType(String, BaseElement)"/>
		/// </remarks>
		/// 
        [GeneratedCode("AR", "")]
		public ApplicationDataType(string name, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : base(name, owner)
		{
		}


        [GeneratedCode("AR", "")]
		protected ApplicationDataType(ApplicationDataType source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
		{
		}


		#endregion // Autogenerated code
	}
}
