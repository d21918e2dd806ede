/*
 * Defines the abstract persistent base for application composite element data prototypes. It adds
 * one persisted field, a type reference, to what DataPrototype already holds. A set of
 * multiplicity overrides reads the element's Category string and returns, for each data definition
 * property, the allowed bounds for that category; several of them defer to
 * SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity with fixed arguments. The TypeTref
 * descriptor, XML reading and writing, and the ORM field hooks all reach the single typeTref field
 * through the static OpenAccessEnhancedGettypeTref and OpenAccessEnhancedSettypeTref accessors, so
 * loads and changes go through the Telerik OpenAccess state manager whenever one is attached. The
 * static constructor registers that field with the OpenAccess registry and numbers it after every
 * field DataPrototype manages.
 */
using System;
using System.ComponentModel;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.BaseTypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.Autosar403.SWComponentTemplate;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ApplicationCompositeElementDataPrototypeSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Timing.TimingDescription;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Timing.TimingDescription.OperationArgumentInComponentInstanceRefSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Timing.TimingDescription.VariableInComponentInstanceRefSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
using System.Reflection;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AutosarParameterRefSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ParameterInAtomicSWCTypeInstanceRefSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableInAtomicSWCTypeInstanceRefSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes;
using Telerik.OpenAccess;
using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype {
	/// <summary>
	/// The common attributes of application composite elements.
	/// </summary>
	[global::Telerik.OpenAccess.PersistentAttribute()]
	[ContextIDAttribute((long)101, (long)700, (int)128)]
	public abstract class ApplicationCompositeElementDataPrototype : DataPrototype, global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IApplicationCompositeElementDataPrototype, global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.IDataPrototype, global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.IHasSwDataDefProps, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IIdentifiable, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.IContextElementRef,
		global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.ITargetRef, global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, global::torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, global::torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes.IReferrableRef, global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.AutosarParameterRefSubtypes.ILocalParameterRef, global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ParameterInAtomicSWCTypeInstanceRefSubtypes.IRootParameterDataPrototypeRef,
		global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ParameterInAtomicSWCTypeInstanceRefSubtypes.IContextDataPrototypeRef, global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ParameterInAtomicSWCTypeInstanceRefSubtypes.ITargetDataPrototypeRef, global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableInAtomicSWCTypeInstanceRefSubtypes.IContextDataPrototypeRef, global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariableInAtomicSWCTypeInstanceRefSubtypes.ITargetDataPrototypeRef, global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.IContextDataPrototypeRef,
		global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface.ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.ITargetDataPrototypeRef, global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ReferenceValueSpecificationSubtypes.IReferenceValueRef, global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Timing.TimingDescription.OperationArgumentInComponentInstanceRefSubtypes.IContextDataPrototypeRef, global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Timing.TimingDescription.OperationArgumentInComponentInstanceRefSubtypes.ITargetDataPrototypeRef, global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Timing.TimingDescription.VariableInComponentInstanceRefSubtypes.IContextDataPrototypeRef,
		global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Timing.TimingDescription.VariableInComponentInstanceRefSubtypes.ITargetDataProtoypeRef, global::torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef {

		#region Overrides

		/// <summary>
		/// Auto Generated
		/// </summary>
		public override global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity AdditionalNativeTypeQualifierMultiplicity {
			get {
				// Passes the current category and the pair 0, 0 to the shared helper. Most
				// non-switch overrides below use this same call shape and differ only in the last
				// two arguments. For these properties, an unlisted category is handled by the
				// helper, not by the default branches that close the switch-based overrides.
				return global::torneTec.ZalmeRa.Entities.Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(
					this.Category.Value, 0, 0);
			}
		}

		/// <summary>
		/// Auto Generated
		/// </summary>
		public override global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity AnnotationMultiplicity {
			get {
				// This bound ignores Category: annotations are allowed from zero up to
				// uint.MaxValue occurrences for every category.
				return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)0, uint.MaxValue);
			}
		}

		/// <summary>
		/// Auto Generated
		/// </summary>
		public override global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity BaseTypeMultiplicity {
			get {
				// The helper call matches AdditionalNativeTypeQualifierMultiplicity exactly, so
				// both properties always report the same bounds for a given category.
				return global::torneTec.ZalmeRa.Entities.Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(
					this.Category.Value, 0, 0);
			}
		}

		/// <summary>
		/// Auto Generated
		/// </summary>
		public override global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity CompuMethodMultiplicity {
			get {
				// The switch compares the category string with ordinal, case-sensitive equality.
				// So "value" or "Value" does not match "VALUE" and ends in the default branch, and
				// a null Value also lands there. Example: category "CURVE" gives 0..1 here, and
				// "ARRAY" gives 0..0.
				switch (this.Category.Value) {
					case "VALUE":
					case "VAL_BLK":
					case "STRING":
					case "BOOLEAN":
					case "CURVE":
					case "MAP":
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)0, (uint)1);
					case "STRUCTURE":
					case "ARRAY":
					case "COM_AXIS":
					case "RES_AXIS":
						// Composite and axis categories get the pair 0, 0, so no compu method is
						// admitted for them.
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)0, (uint)0);
					default:
						// Any category outside the ten listed falls back to 0..uint.MaxValue,
						// which places no restriction. Every switch-based override in this class
						// ends with this same fallback, so an unknown or misspelled category lifts
						// the limits rather than raising an error.
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)0, uint.MaxValue);
				}
			}
		}

		/// <summary>
		/// Auto Generated
		/// </summary>
		public override global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity DataConstrMultiplicity {
			get {
				// Uses the same category table as CompuMethodMultiplicity except that STRING moves
				// to the 0..0 group. A string element may therefore carry a compu method but no
				// data constraint.
				switch (this.Category.Value) {
					case "VALUE":
					case "VAL_BLK":
					case "BOOLEAN":
					case "CURVE":
					case "MAP":
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)0, (uint)1);
					case "STRUCTURE":
					case "ARRAY":
					case "STRING":
					case "COM_AXIS":
					case "RES_AXIS":
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)0, (uint)0);
					default:
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)0, uint.MaxValue);
				}
			}
		}


		/// <summary>
		/// Auto Generated
		/// </summary>
		public override global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity DisplayFormatMultiplicity {
			get {
				// The table is identical to CompuMethodMultiplicity. The switches share no code,
				// so a change to one category's rule has to be made in each one separately.
				switch (this.Category.Value) {
					case "VALUE":
					case "VAL_BLK":
					case "STRING":
					case "BOOLEAN":
					case "CURVE":
					case "MAP":
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)0, (uint)1);
					case "STRUCTURE":
					case "ARRAY":
					case "COM_AXIS":
					case "RES_AXIS":
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)0, (uint)0);
					default:
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)0, uint.MaxValue);
				}
			}
		}

		/// <summary>
		/// Auto Generated
		/// </summary>
		public override global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity ImplementationDataTypeMultiplicity {
			get {
				// Passes the fixed arguments 0, 0 with the category; the bounds returned for each
				// category are decided inside the helper.
				return global::torneTec.ZalmeRa.Entities.Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(
					this.Category.Value, 0, 0);
			}
		}

		/// <summary>
		/// Auto Generated
		/// </summary>
		public override global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity InvalidValueMultiplicity {
			get {
				// Only VALUE and BOOLEAN admit an invalid value (0..1). Every other known
				// category, including the block and axis kinds, is limited to 0..0.
				switch (this.Category.Value) {
					case "VALUE":
					case "BOOLEAN":
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)0, (uint)1);
					case "VAL_BLK":
					case "STRUCTURE":
					case "ARRAY":
					case "STRING":
					case "COM_AXIS":
					case "RES_AXIS":
					case "CURVE":
					case "MAP":
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)0, (uint)0);
					default:
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)0, uint.MaxValue);
				}
			}
		}


		/// <summary>
		/// Auto Generated
		/// </summary>
		public override global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity McFunctionMultiplicity {
			get {
				return global::torneTec.ZalmeRa.Entities.Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(
					this.Category.Value, 0, 0);
			}
		}

		/// <summary>
		/// Auto Generated
		/// </summary>
		public override global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwAddrMethodMultiplicity {
			get {
				// Passes 0, 1 instead of 0, 0; SwImplPolicyMultiplicity is the only other override
				// here that uses this pair.
				return global::torneTec.ZalmeRa.Entities.Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(
					this.Category.Value, 0, 1);
			}
		}

		/// <summary>
		/// Auto Generated
		/// </summary>
		public override global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwAlignmentMultiplicity {
			get {
				return global::torneTec.ZalmeRa.Entities.Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(
					this.Category.Value, 0, 0);
			}
		}

		/// <summary>
		/// Auto Generated
		/// </summary>
		public override global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwBitRepresentationMultiplicity {
			get {
				return global::torneTec.ZalmeRa.Entities.Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(
					this.Category.Value, 0, 0);
			}
		}

		/// <summary>
		/// Auto Generated
		/// </summary>
		public override global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwCalibrationAccessMultiplicity {
			get {
				return global::torneTec.ZalmeRa.Entities.Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(
					this.Category.Value, 0, 0);
			}
		}

		/// <summary>
		/// Auto Generated
		/// </summary>
		public override global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwCalprmAxisSetMultiplicity {
			get {
				// Axis-bearing categories require exactly one axis set. For "MAP" the result is
				// 1..1, and the lower bound of 1 makes the axis set mandatory. Scalar, block,
				// composite, string and boolean categories get 0..0.
				switch (this.Category.Value) {
					case "VALUE":
					case "VAL_BLK":
					case "STRUCTURE":
					case "ARRAY":
					case "STRING":
					case "BOOLEAN":
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)0, (uint)0);
					case "COM_AXIS":
					case "RES_AXIS":
					case "CURVE":
					case "MAP":
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)1, (uint)1);
					default:
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)0, uint.MaxValue);
				}
			}
		}

		/// <summary>
		/// Auto Generated
		/// </summary>
		public override global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwComparisonVariableMultiplicity {
			get {
				return global::torneTec.ZalmeRa.Entities.Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(
					this.Category.Value, 0, 0);
			}
		}

		/// <summary>
		/// Auto Generated
		/// </summary>
		public override global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwDataDependencyMultiplicity {
			get {
				return global::torneTec.ZalmeRa.Entities.Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(
					this.Category.Value, 0, 0);
			}
		}

		/// <summary>
		/// Auto Generated
		/// </summary>
		public override global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwHostVariableMultiplicity {
			get {
				return global::torneTec.ZalmeRa.Entities.Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(
					this.Category.Value, 0, 0);
			}
		}

		/// <summary>
		/// Auto Generated
		/// </summary>
		public override global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwImplPolicyMultiplicity {
			get {
				// Second use of the 0, 1 pair, alongside SwAddrMethodMultiplicity; every other
				// helper call in this class passes 0, 0.
				return global::torneTec.ZalmeRa.Entities.Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(
					this.Category.Value, 0, 1);
			}
		}

		/// <summary>
		/// Auto Generated
		/// </summary>
		public override global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwIntendedResolutionMultiplicity {
			get {
				// VALUE is the only category that admits an intended resolution; all nine other
				// known categories get 0..0.
				switch (this.Category.Value) {
					case "VALUE":
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)0, (uint)1);
					case "VAL_BLK":
					case "STRUCTURE":
					case "ARRAY":
					case "STRING":
					case "BOOLEAN":
					case "COM_AXIS":
					case "RES_AXIS":
					case "CURVE":
					case "MAP":
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)0, (uint)0);
					default:
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)0, uint.MaxValue);
				}
			}
		}

		/// <summary>
		/// Auto Generated
		/// </summary>
		public override global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwInterpolationMethodMultiplicity {
			get {
				// Interpolation is admitted (0..1) for VALUE, both axis kinds, CURVE and MAP.
				// VAL_BLK, STRUCTURE, ARRAY, STRING and BOOLEAN get 0..0.
				switch (this.Category.Value) {
					case "VALUE":
					case "COM_AXIS":
					case "RES_AXIS":
					case "CURVE":
					case "MAP":
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)0, (uint)1);
					case "VAL_BLK":
					case "STRUCTURE":
					case "ARRAY":
					case "STRING":
					case "BOOLEAN":
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)0, (uint)0);
					default:
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)0, uint.MaxValue);
				}
			}
		}

		/// <summary>
		/// Auto Generated
		/// </summary>
		public override global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwIsVirtualMultiplicity {
			get {
				return global::torneTec.ZalmeRa.Entities.Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(
					this.Category.Value, 0, 0);
			}
		}

		/// <summary>
		/// Auto Generated
		/// </summary>
		public override global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwPointerTargetProps_FunctionPointerSignatureMultiplicity {
			get {
				return global::torneTec.ZalmeRa.Entities.Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(
					this.Category.Value, 0, 0);
			}
		}

		/// <summary>
		/// Auto Generated
		/// </summary>
		public override global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwPointerTargetProps_SwDataDefPropsMultiplicity {
			get {
				return global::torneTec.ZalmeRa.Entities.Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(
					this.Category.Value, 0, 0);
			}
		}

		/// <summary>
		/// Auto Generated
		/// </summary>
		public override global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwPointerTargetPropsMultiplicity {
			get {
				return global::torneTec.ZalmeRa.Entities.Autosar403.SWComponentTemplate.SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(
					this.Category.Value, 0, 0);
			}
		}

		/// <summary>
		/// Auto Generated
		/// </summary>
		public override global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwRecordLayoutMultiplicity {
			get {
				// This switch has three outcomes: 0..0 for block, composite and boolean
				// categories, an optional 0..1 for STRING and VALUE, and a required 1..1 for axes,
				// curves and maps. Example: "COM_AXIS" yields a lower bound of 1, so a record
				// layout must be present.
				switch (this.Category.Value) {
					case "VAL_BLK":
					case "STRUCTURE":
					case "ARRAY":
					case "BOOLEAN":
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)0, (uint)0);
					case "STRING":
					case "VALUE":
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)0, (uint)1);
					case "COM_AXIS":
					case "RES_AXIS":
					case "CURVE":
					case "MAP":
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)1, (uint)1);
					default:
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)0, uint.MaxValue);
				}
			}
		}

		/// <summary>
		/// Auto Generated
		/// </summary>
		public override global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwRefreshTimingMultiplicity {
			get {
				// Refresh timing is optional only for the four categories VALUE, VAL_BLK, STRING
				// and BOOLEAN. Composite, axis, curve and map categories get 0..0.
				switch (this.Category.Value) {
					case "VALUE":
					case "VAL_BLK":
					case "STRING":
					case "BOOLEAN":
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)0, (uint)1);
					case "STRUCTURE":
					case "ARRAY":
					case "COM_AXIS":
					case "RES_AXIS":
					case "CURVE":
					case "MAP":
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)0, (uint)0);
					default:
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)0, uint.MaxValue);
				}
			}
		}

		/// <summary>
		/// Auto Generated
		/// </summary>
		public override global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwTextPropsMultiplicity {
			get {
				// STRING is the only category with a mandatory entry here: text properties must
				// occur exactly once (1..1). Every other known category forbids them with 0..0.
				switch (this.Category.Value) {
					case "STRING":
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)1, (uint)1);
					case "VALUE":
					case "VAL_BLK":
					case "STRUCTURE":
					case "ARRAY":
					case "BOOLEAN":
					case "COM_AXIS":
					case "RES_AXIS":
					case "CURVE":
					case "MAP":
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)0, (uint)0);
					default:
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)0, uint.MaxValue);
				}
			}
		}

		/// <summary>
		/// Auto Generated
		/// </summary>
		public override global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity SwValueBlockSizeMultiplicity {
			get {
				// Follows the same pattern as SwTextPropsMultiplicity, but for VAL_BLK. A value
				// block size is required exactly once for that category and excluded (0..0) for
				// the other nine known ones.
				switch (this.Category.Value) {
					case "VAL_BLK":
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)1, (uint)1);
					case "VALUE":
					case "STRUCTURE":
					case "ARRAY":
					case "STRING":
					case "BOOLEAN":
					case "COM_AXIS":
					case "RES_AXIS":
					case "CURVE":
					case "MAP":
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)0, (uint)0);
					default:
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)0, uint.MaxValue);
				}
			}
		}

		/// <summary>
		/// Auto Generated
		/// </summary>
		public override global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity UnitMultiplicity {
			get {
				// Unit is optional for VALUE, VAL_BLK, CURVE and MAP. Composite, string, boolean
				// and pure axis categories get 0..0.
				switch (this.Category.Value) {
					case "VALUE":
					case "VAL_BLK":
					case "CURVE":
					case "MAP":
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)0, (uint)1);
					case "STRUCTURE":
					case "ARRAY":
					case "STRING":
					case "BOOLEAN":
					case "COM_AXIS":
					case "RES_AXIS":
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)0, (uint)0);
					default:
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)0, uint.MaxValue);
				}
			}
		}

		/// <summary>
		/// Auto Generated
		/// </summary>
		public override global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity ValueAxisDataTypeMultiplicity {
			get {
				// Unlike most tables above, VALUE is in the 0..0 group here. VAL_BLK, the two axis
				// kinds, CURVE and MAP admit a value axis data type as 0..1.
				switch (this.Category.Value) {
					case "VAL_BLK":
					case "COM_AXIS":
					case "RES_AXIS":
					case "CURVE":
					case "MAP":
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)0, (uint)1);
					case "VALUE":
					case "STRUCTURE":
					case "ARRAY":
					case "STRING":
					case "BOOLEAN":
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)0, (uint)0);
					default:
						return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwDataDefPropsMultiplicity((uint)0, uint.MaxValue);
				}
			}
		}
		#endregion // Overrides

		#region Construction

		/// <summary>
		/// Creator used by ORM
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected ApplicationCompositeElementDataPrototype() {
		}

		#endregion Construction

		#region Construction

		/// <summary>
		/// Creator with owner
		/// </summary>
		/// <param name="owner">Owner of this element</param>
		public ApplicationCompositeElementDataPrototype(BaseElement owner) :
			this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner) {
		}

		// Seed name used by the owner-only constructor, which passes it with the owner and a null
		// third argument to ElementNameHelper.CreateNewDefaultName to build the element's initial
		// name.
		private static string DefaultName {
			get {
				
				return "ApplicationCompositeElementDataPrototype";
			}
		}


		/// <summary>
		/// Creator with name and owner
		/// </summary>
		/// <param name="name">Name of this element</param>
		/// <param name="owner">Owner of this element</param>
		public ApplicationCompositeElementDataPrototype(string name, BaseElement owner) :
			base(name, owner) {
		}

		/// <summary>
		/// Copying constructor
		/// </summary>
		/// <param name="source">Source element to copy values from</param>
		/// <param name="newOwner">New owner of new element</param>
		/// <param name="copyProtocol">Copy protocol used to copy</param>
		protected ApplicationCompositeElementDataPrototype(ApplicationCompositeElementDataPrototype source, IBaseElement newOwner, ICopyProtocol copyProtocol) :
			base(source, newOwner, copyProtocol) {			
		}

		#endregion

		#region Attributes

		// Cache for the TypeTref descriptor. It stays null until the property is first read and is
		// then reused for the life of the instance.
		IORPropertyDescriptor<ApplicationCompositeElementDataPrototypeSubtypes.ITypeTref> typeTrefDescriptor = null;
		/// <summary>
		/// All application composite datatype elements except application record element data prototypes
		/// are referenced by data type references. Application records elements use type references which
		/// are extended by the record element identifier. The AUTOSAR type AbstractDataType, that
		/// aggregates ApplicationCompositeElementDataPrototype, is an abstraction of all application
		/// composite data types and data type mappings, therefore we have created the new type
		/// ApplicationCompositeElementDataPrototype which is modeled as an AbstractDataType and which
		/// aggregates the data type reference typeTref.
		/// Tags: atp.Status=draft
		/// </summary>
		[UncheckedGetter]
		public IORPropertyDescriptor<ApplicationCompositeElementDataPrototypeSubtypes.ITypeTref> TypeTref {
			get {
				// Builds the descriptor on first access and stores it. Its getter and setter
				// lambdas cast the owner back to this class and call the static ORM accessors, so
				// every read or write through the descriptor goes through the same state-manager
				// path as direct ORM access. Because the result comes from a new expression or the
				// stored cache, TypeTref never returns null.
				return typeTrefDescriptor ?? (typeTrefDescriptor = new ORPropertyDescriptor<ApplicationCompositeElementDataPrototypeSubtypes.ITypeTref>("TypeTref", this,
					(BaseElement owner) => OpenAccessEnhancedGettypeTref((ApplicationCompositeElementDataPrototype)owner),
					(owner, value) => OpenAccessEnhancedSettypeTref((ApplicationCompositeElementDataPrototype)owner, value),
					new ORPropertyDescriptor<ApplicationCompositeElementDataPrototypeSubtypes.ITypeTref>.Checks(), true, true));
			}
		}
		#endregion Attributes

		#region Xml serialization

		/// <summary><seealso cref="IBaseElement.ReadFromXml" /></summary>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header) {
			// The inherited content is read first; TYPE-TREF is only looked for after the base
			// reader has finished with it.
			base.ReadFromXml(reader, header);
			// Clearing before the optional check means an element without TYPE-TREF ends up with
			// no reference, rather than keeping one set earlier.
			TypeTref.Clear();
			// TYPE-TREF is optional and is matched only in the reader's current namespace. If the
			// next element has another name, nothing is read here and the reference stays cleared.
			if (reader.IsStartElement("TYPE-TREF", reader.NamespaceURI)) {
				string localPath;
				string basePackagePath;
				// ReadObjectReferenceContent returns the reference content and fills the local
				// path and base package path through its out parameters. All three values are
				// handed to Set together.
				TypeTref.Set(reader.ReadObjectReferenceContent(out localPath, out basePackagePath), localPath, basePackagePath);
			}
		}
		
		/// <summary><seealso cref="IBaseElement.WriteToXml" /></summary>
	    public override void WriteToXml(XmlWriter writer) {
	        // Base content is written first, so TYPE-TREF follows the inherited elements, which is
	        // the same order ReadFromXml looks for it.
	        base.WriteToXml(writer);
			// A missing reference writes nothing. The getter is called again for each use, and
			// each call checks the state manager anew when one is attached.
			if (OpenAccessEnhancedGettypeTref(this) != null) {
				// A reference whose export path is null or empty is also left out, so only
				// references that carry a path are written as TYPE-TREF.
				if (!string.IsNullOrEmpty(OpenAccessEnhancedGettypeTref(this).ReferenceState.ExportInformation.Path)) {
				writer.WriteObjectReference(OpenAccessEnhancedGettypeTref(this), "TYPE-TREF");
			}
			}
	    }

		#endregion


		#region ORM Generated code

		// Backing store for the type reference. The getter returns it directly only when no state
		// manager is attached or the state manager reports the field as loaded.
		private torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference typeTref;

		// Number of fields managed by DataPrototype and its bases, set once in the static
		// constructor; this class's own field numbers start at this offset.
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		// This class adds exactly one managed slot, typeTref.
		private static readonly int OpenAccessEnhancedSlotCount;
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static ObjectReference OpenAccessEnhancedGettypeTref(ApplicationCompositeElementDataPrototype owner) {
			// With no state manager, the field is used as a plain member.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null) {
				int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
				// The absolute field number is this class's relative index 0 plus the inherited
				// count. Example: if DataPrototype reported 12 managed fields, typeTref is field
				// 12 and OpenAccessEnhancedGetManagedFieldCount returns 13.
				int index = 0 + inheritedFieldCount;
				// For a field that is not loaded, the state manager supplies the value; it is also
				// passed the current field value, and the result is cast back to ObjectReference.
				if (!stateManager.IsLoaded(owner, index)) return (global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)stateManager.GetObjectField(owner, index, owner.typeTref);
			}
			// Reached when there is no state manager or the field is already loaded.
			return owner.typeTref;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSettypeTref(ApplicationCompositeElementDataPrototype owner, ObjectReference value) {
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null) {
				int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
				// With a state manager, the old and new values go to SetObjectField and the field
				// is not assigned here. The field number uses the same offset as the getter.
				stateManager.SetObjectField(owner, 0 + inheritedFieldCount, owner.typeTref, value);
			} else {
				// Without a state manager, the field is updated by plain assignment.
				owner.typeTref = value;
			}
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
			int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
			// The incoming number counts across the whole class hierarchy, so subtracting the
			// inherited count maps typeTref to 0. Any other result belongs to another class in the
			// hierarchy.
			switch (fieldNumber - inheritedFieldCount) {
			// Relative field 0 is typeTref, and the value the state manager hands back replaces it
			// directly.
			case 0
				:
					typeTref = (global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				default:
					// Every other field number is forwarded to DataPrototype's implementation.
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber) {
			int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
			// Uses the same offset mapping as OpenAccessEnhancedReplaceField but in the opposite
			// direction: the current typeTref is handed to the state manager.
			switch (fieldNumber - inheritedFieldCount) {
			case 0
				:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.typeTref);
					break;
				default:
					// Fields owned by ancestors are provided by the base implementation.
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Initialization follows ORM conventions")]
		static ApplicationCompositeElementDataPrototype() {
			// Both counts are assigned before the field table is built and registered, because the
			// accessors and field hooks rely on the inherited count as their offset.
			OpenAccessEnhancedSlotCount = 1;
			// Calling DataPrototype's static method runs that class's static initialization first,
			// so its count is settled before this offset is taken from it.
			OpenAccessEnhancedInheritedFieldCount = DataPrototype.OpenAccessEnhancedGetManagedFieldCount();
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields =
					new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
			// Finds the field by reflection under the exact name "typeTref" as a non-public
			// instance field. If the field were renamed without updating this string, GetField
			// would return null. The three false flags and the "TypeTref" label are passed as is.
			fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ApplicationCompositeElementDataPrototype).GetField("typeTref", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "TypeTref");
			// Registers this type with its one-element field table and names DataPrototype as the
			// persistent base type.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ApplicationCompositeElementDataPrototype), null, fields, typeof(DataPrototype), null);
		}
		
		/// <summary>
		/// The field count for this class
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount() {
			// Total managed count: this class's single field plus every inherited one. It is the
			// same kind of value this class reads from DataPrototype in its static constructor.
			return 1 + OpenAccessEnhancedInheritedFieldCount;
		}
		
		/// <summary>
		/// Creates a new instance. Not to be used by end-users directly
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id) {
			// The class is abstract, so this override has no instance of its own to create and
			// returns null.
			return null;
		}
		
		/// <summary>
		/// Creates a new instance. Not to be used by end-users 
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
			// Like the overload that takes an object id, this returns null because the abstract
			// class cannot be instantiated.
			return null;
		}

		/// <summary>
		/// Intenal memberwise copy implementation. Not to be used by end-users.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone() {
			// Casts the base clone to this type; typeTref needs no extra handling here, so the
			// result is returned unchanged.
			ApplicationCompositeElementDataPrototype result = (ApplicationCompositeElementDataPrototype)base.OpenAccessEnhancedMemberwiseClone();
			return result;
		}
		#endregion

	}

}
