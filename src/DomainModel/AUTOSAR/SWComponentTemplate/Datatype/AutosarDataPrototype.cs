using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CppImplementationDataType;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.SomethingInPortInterfaceInstanceRef.DataPrototypeInServiceInterfaceInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingDescription.OperationArgumentInComponentInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract.InstanceRefs.DataPrototypeInSystemInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.DataPrototypeMappingSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AutosarParameterRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ParameterInAtomicSWCTypeInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.VariableInAtomicSWCTypeInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer.InstanceRef.DataPrototypeInClientServerInterfaceInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer.InstanceRef.DataPrototypeInSenderReceiverInterfaceInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.Exceptions;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
	#region AutosarDataPrototype base element
	[DataContract(IsReference = true)]
	[ContextID(101, 700, 123)]
	public abstract class AutosarDataPrototype: DataPrototype, 
IAutosarDataPrototype, 
IDataPrototype, 
torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.IHasSwDataDefProps, 
torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType.IAbstractPrototype, 
torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable, 
torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IAmANamespace, 
torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement, 
torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICloneableEntity, 
torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IContainsIcons, 
torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IEntityId, 
torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData.IHasAdminData, 
torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable, 
torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable, 
System.IComparable<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable>, 
torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IAmNamedUniquely, 
torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject, 
torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IEntityInRootAutosar, 
torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef, 
torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes.IObjectRefs, 
torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.ILcObjectRef, 
torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.IUseInsteadRefs, 
torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.IFirstElementRefs, 
torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.ISecondElementRefs, 
torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, 
torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes.IReferrableRef, 
torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, 
torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs, 
torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs, 
torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.IContextElementRef, 
torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.ITargetRef, 
torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, 
torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, 
torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes.IRepresentedModelElementRef, 
torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingDescription.OperationArgumentInComponentInstanceRefSubtypes.ITargetDataPrototypeRef, 
torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingDescription.VariableInComponentInstanceRefSubtypes.ITargetDataProtoypeRef, 
torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ReferenceValueSpecificationSubtypes.IReferenceValueRef, 
torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AutosarParameterRefSubtypes.ILocalParameterRef, 
torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ParameterInAtomicSWCTypeInstanceRefSubtypes.IRootParameterDataPrototypeRef, 
torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ParameterInAtomicSWCTypeInstanceRefSubtypes.ITargetDataPrototypeRef, 
torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.VariableInAtomicSWCTypeInstanceRefSubtypes.ITargetDataPrototypeRef, 
torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.SomethingInPortInterfaceInstanceRef.DataPrototypeInServiceInterfaceInstanceRefSubtypes.ITargetDataPrototypeRef, 
torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer.InstanceRef.DataPrototypeInClientServerInterfaceInstanceRefSubtypes.ITargetDataPrototypeInCsRef, 
torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer.InstanceRef.DataPrototypeInSenderReceiverInterfaceInstanceRefSubtypes.ITargetDataPrototypeInSrRef, 
torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract.InstanceRefs.DataPrototypeInSystemInstanceRefSubtypes.ITargetDataPrototypeRef
	{
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = (int.MaxValue - 3))]
		ARPropertyDescriptor<AutosarDataPrototypeSubtypes.ITypeTref> typeTrefDescriptor;


		public abstract IValueSpecification GetInitValue();  

		protected override void Configure()
		{
			base.Configure();
			SwDataDefProps.SetNew(false).SwDataDefPropsVariants.AddNew(false).SwImplPolicy.Set(SwImplPolicyEnum.CONST); 
		}

		public override IEnumerable<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement> GetDeletionDependencies()
		{
			foreach (var element in base.GetDeletionDependencies())
			{
				yield return element;
			}

			foreach (var element in ReferringEntities)
			{
				var dataPrototypeMapping = element as IDataPrototypeMapping;
				if (dataPrototypeMapping != null &&
					(dataPrototypeMapping.SecondDataPrototypeRef.Value == null && dataPrototypeMapping.FirstDataPrototypeRef.Value == this || // second not set and first is set
						dataPrototypeMapping.SecondDataPrototypeRef.Value == this && dataPrototypeMapping.FirstDataPrototypeRef.Value == null)) //first not set and second is set
				{
					yield return dataPrototypeMapping;
					continue;
				}
				if (element is IArVariableInImplementationDataInstanceRef && element.Owner is IImplementationDataTypeSubElementRef ||
					element is IApplicationCompositeElementInPortInterfaceInstanceRef && element.Owner is IApplicationCompositeDataTypeSubElementRef)
				{
					var mapping = (IDataPrototypeMapping)element.Owner.Owner.Owner;
					if (mapping.SecondDataPrototypeRef.Value != null ||
						mapping.FirstDataPrototypeRef.Value != this)
					{
						if (mapping.SecondDataPrototypeRef.Value != this ||
							mapping.FirstDataPrototypeRef.Value != null)
						{
							var subElementMapping = (ISubElementMapping)element.Owner.Owner;
							if (subElementMapping.FirstElements.Count + subElementMapping.SecondElements.Count == 1 && subElementMapping.TextTableMappings.Count == 0)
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
			}
		}

		public override string GetCategory()
		{
			var type = TypeTref.Value;
			return type != null ? type.Category.Value : null;
		}

		#region MultiplicityOf SwDataDefProps

		private bool IsApplicationType()
		{
			return TypeTref.Value is IApplicationDataType;
		}

		private bool IsImplementationType()
		{
			return TypeTref.Value is IImplementationDataType;
		}

		private SwDataDefPropsMultiplicity AllZeroMultiplicity()
		{
			return SwDataDefPropsMultiplicityHelper.AllZeroMultiplicity(GetCategory(), IsApplicationType(), IsImplementationType());
		}

        private SwDataDefPropsMultiplicity AllOptionalMultiplicity()
		{
			return SwDataDefPropsMultiplicityHelper.AllOptionalMultiplicity(GetCategory(), IsApplicationType(), IsImplementationType());
		}

		public override SwDataDefPropsMultiplicity AdditionalNativeTypeQualifierMultiplicity
		{
			get
			{
				return AllZeroMultiplicity();
			}
		}

		public override SwDataDefPropsMultiplicity AnnotationMultiplicity
		{
			get
			{
                return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
			}
		}

		public override SwDataDefPropsMultiplicity BaseTypeMultiplicity
		{
			get
			{
				return AllZeroMultiplicity();
			}
		}

		public override SwDataDefPropsMultiplicity CompuMethodMultiplicity
		{
			get
			{
				return AllZeroMultiplicity();
			}
		}

		public override SwDataDefPropsMultiplicity DataConstrMultiplicity
		{
			get
			{
				if(IsApplicationType())
				{
					switch(GetCategory())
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
                            return new SwDataDefPropsMultiplicity(0, 1);
						case "STRING":
						case "STRUCTURE":
						case "COM_AXIS":
						case "RES_AXIS":
                            return new SwDataDefPropsMultiplicity(0, 0);
					}
				}
				else
				{
					if (IsImplementationType())
					{
						switch (GetCategory())
						{
							case "VALUE":
							case "ARRAY":
							case "TYPE_REFERENCE":
                                return new SwDataDefPropsMultiplicity(0, 1);
							case "UNION":
							case "DATA_REFERENCE":
							case "FUNCTION_REFERENCE":
							case "STRUCTURE":
                                return new SwDataDefPropsMultiplicity(0, 0);
						}
					}
				}
                return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
			}
		}

		public override SwDataDefPropsMultiplicity DisplayFormatMultiplicity
		{
			get
			{
				if (IsApplicationType())
				{
					switch (GetCategory())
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
                            return new SwDataDefPropsMultiplicity(0, 1);
						case "STRUCTURE":
						case "COM_AXIS":
						case "RES_AXIS":
                            return new SwDataDefPropsMultiplicity(0, 0);
					}
				}
				else
				{
					if (IsImplementationType())
					{
						switch (GetCategory())
						{
							case "VALUE":
							case "UNION":
							case "ARRAY":
							case "TYPE_REFERENCE":
							case "STRUCTURE":
                                return new SwDataDefPropsMultiplicity(0, 1);
							case "DATA_REFERENCE":
							case "FUNCTION_REFERENCE":
                                return new SwDataDefPropsMultiplicity(0, 0);
						}
					}
				}
                return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
			}
		}

		public override SwDataDefPropsMultiplicity ImplementationDataTypeMultiplicity
		{
			get
			{
				return AllZeroMultiplicity();
			}
		}

		public override SwDataDefPropsMultiplicity InvalidValueMultiplicity
		{
			get
			{
				return AllZeroMultiplicity();
			}
		}

		public override SwDataDefPropsMultiplicity StepSizeMultiplicity
		{
			get
			{
				if (IsApplicationType())
				{
					switch (GetCategory())
					{
						case "VALUE":
						case "CURVE":
						case "ARRAY":
						case "VAL_BLK":
						case "MAP":
						case "COM_AXIS":
						case "RES_AXIS":
						case "CUBOID":
						case "CUBE_4":
						case "CUBE_5":
                            return new SwDataDefPropsMultiplicity(0, 1);
						case "BOOLEAN":
						case "STRING":
						case "STRUCTURE":
                            return new SwDataDefPropsMultiplicity(0, 0);
					}
				}
				else
				{
					if (IsImplementationType())
					{
						switch (GetCategory())
						{
							case "VALUE":
							case "ARRAY":
                                return new SwDataDefPropsMultiplicity(0, 1);
							case "UNION":
							case "TYPE_REFERENCE":
							case "DATA_REFERENCE":
							case "STRUCTURE":
							case "FUNCTION_REFERENCE":
                                return new SwDataDefPropsMultiplicity(0, 0);
						}
					}
				}
                return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
			}
		}

		public override SwDataDefPropsMultiplicity SwAddrMethodMultiplicity
		{
			get
			{
				return AllOptionalMultiplicity();
				
			}
		}

		public override SwDataDefPropsMultiplicity SwAlignmentMultiplicity
		{
			get
			{
				return AllOptionalMultiplicity();
				
			}
		}

		public override SwDataDefPropsMultiplicity SwBitRepresentationMultiplicity
		{
			get
			{
				return AllZeroMultiplicity();
				
			}
		}

		public override SwDataDefPropsMultiplicity SwCalibrationAccessMultiplicity
		{
			get
			{
				if (IsApplicationType())
				{
					return SwDataDefPropsMultiplicityHelper.ApplicationTypeMultiplicity(GetCategory(), 0, 1);
				}

				if (IsImplementationType())
				{
					switch (GetCategory())
					{
						case "VALUE":
						case "UNION":
						case "ARRAY":
						case "TYPE_REFERENCE":
						case "STRUCTURE":
                            return new SwDataDefPropsMultiplicity(0, 1);
						case "DATA_REFERENCE":
						case "FUNCTION_REFERENCE":
                            return new SwDataDefPropsMultiplicity(0, 0);

					}
				}
                return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
			}
		}

		public override SwDataDefPropsMultiplicity SwCalprmAxisSetMultiplicity
		{
			get
			{
				return AllZeroMultiplicity();
				
			}
		}

		public override SwDataDefPropsMultiplicity SwComparisonVariableMultiplicity
		{
			get
			{
				 return AllZeroMultiplicity();
                
			}
		}

		public override SwDataDefPropsMultiplicity SwDataDependencyMultiplicity
		{
			get
			{
				if(IsApplicationType())
				{
					switch(GetCategory())
					{
						case "VALUE":
						case "CURVE":
						case "MAP":
						case "CUBOID":
						case "CUBE_4":
						case "CUBE_5":
                            return new SwDataDefPropsMultiplicity(0, 1);
						case "ARRAY":
						case "STRING":
						case "VAL_BLK":
						case "BOOLEAN":
						case "STRUCTURE":
						case "COM_AXIS":
						case "RES_AXIS":
                            return new SwDataDefPropsMultiplicity(0, 0);
					}
				}
				else
				{
					if (IsImplementationType())
					{
						return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(GetCategory(), 0, 0);
					}
				}
                return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
			}
		}

		public override SwDataDefPropsMultiplicity SwHostVariableMultiplicity
		{
			get
			{
				return AllZeroMultiplicity();
                
			}
		}

		public override SwDataDefPropsMultiplicity SwImplPolicyMultiplicity
		{
			get
			{
				return AllOptionalMultiplicity();
				
			}
		}

		public override SwDataDefPropsMultiplicity SwIntendedResolutionMultiplicity
		{
			get
			{
				return AllZeroMultiplicity();
                
			}
		}

		public override SwDataDefPropsMultiplicity SwInterpolationMethodMultiplicity
		{
			get
			{
				if (IsApplicationType())
				{
					switch (GetCategory())
					{
						case "VALUE":
						case "CURVE":
						case "COM_AXIS":
						case "RES_AXIS":
						case "MAP":
						case "CUBOID":
						case "CUBE_4":
						case "CUBE_5":
                            return new SwDataDefPropsMultiplicity(0, 1);
						case "ARRAY":
						case "STRING":
						case "VAL_BLK":
						case "BOOLEAN":
						case "STRUCTURE":
                            return new SwDataDefPropsMultiplicity(0, 0);
					}
				}
				else
				{
					if (IsImplementationType())
					{
						return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(GetCategory(), 0, 0);
					}
				}
                return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
				
			}
		}

		public override SwDataDefPropsMultiplicity SwIsVirtualMultiplicity
		{
			get
			{
				if (IsApplicationType())
				{
					switch (GetCategory())
					{
						case "VALUE":
						case "CURVE":
						case "BOOLEAN":
						case "MAP":
						case "CUBOID":
						case "CUBE_4":
						case "CUBE_5":
                            return new SwDataDefPropsMultiplicity(0, 1);
						case "ARRAY":
						case "VAL_BLK":
						case "STRING":
						case "STRUCTURE":
						case "COM_AXIS":
						case "RES_AXIS":
                            return new SwDataDefPropsMultiplicity(0, 0);
					}
				}
				else
				{
					if (IsImplementationType())
					{
						return SwDataDefPropsMultiplicityHelper.ImplementationTypeMultiplicity(GetCategory(), 0, 0);
					}
				}
                return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
			}
		}

		public override SwDataDefPropsMultiplicity SwPointerTargetProps_FunctionPointerSignatureMultiplicity
		{
			get
			{
                return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
				
			}
		}

		public override SwDataDefPropsMultiplicity SwPointerTargetProps_SwDataDefPropsMultiplicity
		{
			get
			{
                return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
				
			}
		}

		public override SwDataDefPropsMultiplicity SwPointerTargetPropsMultiplicity
		{
			get
			{
				 return AllZeroMultiplicity();
			}
		}

		public override SwDataDefPropsMultiplicity SwRecordLayoutMultiplicity
		{
			get
			{
				return AllZeroMultiplicity();
				
			}
		}

		public override SwDataDefPropsMultiplicity SwRefreshTimingMultiplicity
		{
			get
			{
				if (IsApplicationType())
				{
					switch (GetCategory())
					{
						case "VALUE":
						case "VAL_BLK":
						case "BOOLEAN":
						case "STRING":
                            return new SwDataDefPropsMultiplicity(0, 1);
						case "ARRAY":
						case "CURVE":
						case "CUBOID":
						case "CUBE_4":
						case "CUBE_5":
						case "STRUCTURE":
						case "COM_AXIS":
						case "RES_AXIS":
						case "MAP":
                            return new SwDataDefPropsMultiplicity(0, 0);
					}
				}
				else
				{
					if (IsImplementationType())
					{
						switch (GetCategory())
						{
							case "VALUE":
							case "UNION":
							case "ARRAY":
							case "TYPE_REFERENCE":
							case "STRUCTURE":
                                return new SwDataDefPropsMultiplicity(0, 1);
							case "DATA_REFERENCE":
							case "FUNCTION_REFERENCE":
                                return new SwDataDefPropsMultiplicity(0, 0);
						}
					}
				}
                return new SwDataDefPropsMultiplicity(0, uint.MaxValue);
			}
		}

		public override SwDataDefPropsMultiplicity SwTextPropsMultiplicity
		{
			get
			{
				return AllZeroMultiplicity();
			}
		}

		public override SwDataDefPropsMultiplicity SwValueBlockSizeMultiplicity
		{
			get
			{
				return AllZeroMultiplicity();
                
			}
		}

		public override SwDataDefPropsMultiplicity UnitMultiplicity
		{
			get
			{
				return AllZeroMultiplicity();
			}
		}

		public override SwDataDefPropsMultiplicity ValueAxisDataTypeMultiplicity
		{
			get
			{
				return AllZeroMultiplicity();
			}
		}
		#endregion

		/// <summary>
		/// Returns the type of the data prototype
		/// </summary>
		/// <returns>The type</returns>
		public override IIdentifiable GetPrototypeType()
		{
			return TypeTref.Value;
		}

		/// <summary>
		/// Returns the DataConstr element
		/// </summary>
		/// <returns>The DataConstr element or null, if not available</returns>
		public IDataConstr GetDataConstr()
		{
			return (GetSwDataDefProps() != null) ? GetSwDataDefProps().DataConstrRef.Value : null;
		}

		/// <summary>
		/// Returns the first CompuMethod defined with this type
		/// </summary>
		/// <returns></returns>
		public ICompuMethod GetDataTypeCompuMethod()
		{
			if (TypeTref.Value != null)
			{
				return TypeTref.Value.GetCompuMethod();
			}
			return null;
		}

		internal bool CheckIsCompatibleAutosarDataPrototype(IAutosarDataPrototype receiver,
			IList<RawMessage> result,
			bool bidirectional)
		{
			if (!CheckSwImplPolicyCompatibility(receiver, result) && result == null)
			{
				return false;
			}


			if (receiver.GetDataConstr() != null && GetDataConstr() == null)
            {
				// sender hasn't a data constraint while receiver has one
				if (result != null)
				{
					result.Add(SoftwareSystemsMessages.OnlySenderWithDataConstrMessage(receiver.GetDataConstr()));
				}
				else
				{
					return false;
				}
			}
			else if (GetDataConstr() != null)
			{
				var integerType = (receiver.TypeTref.Value as IImplementationDataType)?.IsInteger() ?? false;
				return GetDataConstr().CheckIsCompatible(receiver.GetDataConstr(), result, receiver.GetDataTypeCompuMethod(), integerType, bidirectional);
			}

			return result == null || result.Count == 0;
		}

		/// <summary>
		/// Returns true is the current element can be connect to the specified element taking into consideration
		/// sub element mappings and exact range of values. 
		/// If the connection isn't possible and a result parameter is given, then the results are added to this list.
		/// </summary>
		/// <param name="receiver">The element for which the compatibility is checked. </param>
		/// <param name="result">Contains a list of messages specifying why the elements cannot be connected. </param>
		/// <param name="allowDegradation"> True if degradation
		/// is allowed, false if only equality is taken into account.</param>
		/// <param name="mapping"> Existing mapping for the two data prototypes.</param>
		/// <param name="portOwner"> Owner of the first data prototype. </param>
		/// <param name="rightPortOwner"> Owner of the second data prototype. </param>
		/// <returns>True if the elements are compatible. </returns>
		public bool CheckIsCompatible(IAutosarDataPrototype receiver, 
			IList<RawMessage> result, 
			bool allowDegradation,
			IDataPrototypeMapping mapping,
			ISwComponentType portOwner,
			ISwComponentType rightPortOwner)
		{
			IList<RawMessage> messages = null;
			if (result != null)
			{
				messages = new List<RawMessage>();
			}

			if (this == receiver)
			{
				if (!CheckDataTypeCompatibility(receiver, messages,
					allowDegradation, mapping, portOwner, rightPortOwner) && messages == null)
				{
					return false;
				}
			}
			else
			{
				if (!CheckIsCompatibleAutosarDataPrototype(receiver,
					                                       messages,
					                                       !allowDegradation) && messages == null)
				{
					return false;
				}

				if (!CheckDataTypeCompatibility(receiver, messages,
					                            allowDegradation, mapping, portOwner, rightPortOwner) && messages == null)
				{
					return false;
				}
			}

			if (messages != null && messages.Count > 0)
			{
				RawMessage compatibleDataPrototypeMessage =
					SoftwareSystemsMessages.ConnectedDataPrototypeIncompatibility(this, receiver);
				foreach (RawMessage message in messages)
				{
					compatibleDataPrototypeMessage.AddChild(message);
				}
				result.Add(compatibleDataPrototypeMessage);
				return false;
			}

			{
				return result == null || result.Count == 0;
			}
		}

		/// <summary>
		/// Returns true if the elements have the same data types. 
		/// If the connection isn't possible and a result parameter is given, then the results are added to this list.
		/// </summary>
		/// <param name="receiver">The element for which the compatibility is checked. </param>
		/// <param name="result">Contains a list of messages specifying why the elements cannot be connected. </param>
		/// <param name="allowDegradation">True if degradation
		/// is allowed, false if only equality is taken into account.</param>
		/// <param name="mapping"> Existing mapping for the two data prototypes.</param>
		/// <param name="portOwner"> Owner of the first data prototype. </param>
		/// <param name="rightPortOwner"> Owner of the second data prototype. </param>
		/// <returns>True if the elements have the same data types. </returns>
		private bool CheckDataTypeCompatibility(
			IAutosarDataPrototype receiver,
			IList<RawMessage> result,
			bool allowDegradation,
			IDataPrototypeMapping mapping,
			ISwComponentType portOwner,
			ISwComponentType rightPortOwner)
		{
			
			if (TypeTref.Value == null && receiver.TypeTref.Value == null)
			{
				// Data prototypes don't have a data type, so no compatibility check is necessary. In this way SWC descriptions can be 
				// imported from other tools, without type assignation.
				return true;
			}

			if (TypeTref.Value == null)
			{
				if (result != null)
				{
					result.Add(SoftwareSystemsMessages.InterfaceElementWithoutDataTypeMessage(Owner, this));
				}
				return false;
			}

			if (receiver.TypeTref.Value == null)
			{
				if (result != null)
				{
					result.Add(SoftwareSystemsMessages.InterfaceElementWithoutDataTypeMessage(receiver.Owner, receiver));
				}
				return false;
			}

			if (mapping != null)
			{
				if (mapping.SubElementMappings.Count > 0)
				{
					foreach (ISubElementMapping subElementMapping in mapping.SubElementMappings)
					{
						if (!subElementMapping.CheckIsCompatible(result, this, receiver, portOwner, rightPortOwner, this==mapping.FirstDataPrototypeRef.Value) &&
							result == null)
						{
							return false;
						}
					}

					return result == null || result.Count == 0;
				}

				if (mapping.FirstToSecondDataTransformationRef.Value != null)
				{
					// If data transformation is specified, then check will be performed when mapping validation is executed
					return result == null || result.Count == 0;
				}
			}

			var applicationType1 = TypeTref.Value as IApplicationDataType;
			var applicationType2 = receiver.TypeTref.Value as IApplicationDataType;

			IAbstractImplementationDataType implementationType1;
			IAbstractImplementationDataType implementationType2;
			if (portOwner != null)
			{
				implementationType1 = portOwner.TryGetAbstractIdtForDataPrototype(this);
				implementationType2 = rightPortOwner.TryGetAbstractIdtForDataPrototype(receiver);
			}
			else
			{
                implementationType1 = TypeTref.Value as IAbstractImplementationDataType;
                implementationType2 = receiver.TypeTref.Value as IAbstractImplementationDataType;
			}

			if (applicationType1 != null && applicationType2 != null)
			{
				if (!applicationType1.CheckIsCompatible(applicationType2, result, allowDegradation, mapping != null) && result == null)
				{
					return false;
				}
			}

			if (implementationType1 is ICppImplementationDataType || implementationType2 is ICppImplementationDataType)
			{
				return result == null || result.Count == 0;
			}

			var adaptiveIdt1 = implementationType1 as IImplementationDataType;
			var adaptiveIdt2 = implementationType2 as IImplementationDataType;
			if (adaptiveIdt1 != null && adaptiveIdt2 != null)
			{
				return adaptiveIdt1.CheckIsCompatible(adaptiveIdt2, result, allowDegradation, mapping != null) && (result == null || result.Count == 0);
			}

			if(applicationType1 != null && applicationType2 == null && adaptiveIdt1== null && adaptiveIdt2!= null)
			{
				return applicationType1.CheckIsCompatible(adaptiveIdt2, false, result, mapping != null) && (result == null || result.Count == 0);
			}

			if (applicationType1 == null && applicationType2 != null && adaptiveIdt1 != null && adaptiveIdt2 == null)
			{
				return applicationType2.CheckIsCompatible(adaptiveIdt1, false, result, mapping != null) && (result == null || result.Count == 0);
			}

			if (result != null)
			{
				return result.Count == 0;
			}

			return true;

		}

		public virtual bool IsClassic()
		{
			return true;
		}

		/// <summary>
		/// Assigns the implementation data type to this prototype. Checks whether the type is classic in an
		/// AutosarDataPrototype and raises an error when done so for adaptive data prototypes.
		/// </summary>
		/// <param name="value">The data type to be assigned.</param>
		/// <returns>Element check result.</returns>
		public ElementCheckResult CheckSetTypeTref(IAutosarDataType value)
		{
			ElementCheckResult incompatibilityResult = TypeTref.CheckSet((AutosarDataPrototypeSubtypes.ITypeTref)value);
			if (!incompatibilityResult)
			{
				return incompatibilityResult;
			}

			if (IsClassic() && value!=null && !value.IsClassicDataType)
			{
				return new ElementCheckResult(SoftwareSystemsMessages.AdaptiveDataTypeNotAllowedMessage,
					()=> new DataTypeException(SoftwareSystemsMessages.AdaptiveDataTypeNotAllowedMessage()));
			}

			return incompatibilityResult;
		}

        /// <summary>
        /// Returns true, if access is not restricted or SwCalibrationAccess is not specified.
        /// </summary>
        /// <returns>True, if access is not restricted or SwCalibrationAccess is not specified.</returns>
        public bool IsCalibratableOrMeasurable()
        {
	        var extendedDefProps = GetSwDataDefProps();
	        if (extendedDefProps == null)
	        {
		        return true; // SwCalibrationAccess is optional
	        }

	        return extendedDefProps.SwCalibrationAccess.Value != SwCalibrationAccessEnum.NOT_ACCESSIBLE;
		}

		#region autogenerated code
		/// <summary>
		/// Creates a new AutosarDataPrototype with the specified owner.
		/// </summary>
		/// <param name="owner">The owner of the element.</param>
		[GeneratedCode("AR", "")]
		public AutosarDataPrototype(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{
		}

		/// <summary>
		/// Returns the default element name.
		/// </summary>
		[GeneratedCode("AR", "")]
		static string DefaultName
		{
			get
			{
                return "AutosarDataPrototype";
			}
		}

		/// <summary>
		/// Creates a new AutosarDataPrototype with the specified name and owner.
		/// </summary>
		/// <param name="name">The name of the element.</param>
		/// <param name="owner">The owner of the element.</param>
		[GeneratedCode("AR", "")]
		public AutosarDataPrototype(string name, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner)
			: base(name, owner)
		{
		}
		#endregion

		#region Copy constructor

		[GeneratedCode("AR", "")]
		protected AutosarDataPrototype(AutosarDataPrototype source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) 
			: base(source, newOwner, copyProtocol)
		{
		}
		#endregion

		#region Autogenerated properties
		/// <summary>
		/// Descriptor for TypeTref.
		/// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<AutosarDataPrototypeSubtypes.ITypeTref> TypeTref
        {
            get
            {
                typeTrefDescriptor = typeTrefDescriptor ?? new ARPropertyDescriptor<AutosarDataPrototypeSubtypes.ITypeTref>();
                if (!typeTrefDescriptor.IsInitialized)
                {
                    typeTrefDescriptor.Initialize(this, TypeTrefStatic, true, false, false, false, null, null);
                }
                return typeTrefDescriptor;
            }
        }

        /// <summary>
        /// Static descriptor for TypeTref.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic TypeTrefStatic => AutosarDataPrototypeStatic.TypeTref ??= new PropertyDescriptorStatic("TypeTref");

        #endregion

		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			var tmpNode1 = node.Element(node.Name.Namespace + "TYPE-TREF");
			if (tmpNode1 != null)
			{
				string path;
				string itemName;
				uint? lineNumber;
				string accessControlled;
				TypeTref.Set(XmlReaderHelper.ReadObjectReferenceContent(tmpNode1, out path, out itemName, out lineNumber, out accessControlled), path, itemName, lineNumber, accessControlled);
			}
			else if (clearNonSplits && TypeTref.Value != null)
			{
				TypeTref.Clear();
			}
		}

		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile,
		                                bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			
			if (!string.IsNullOrEmpty(TypeTref.AUTOSARReference.ExportInformation.Path))
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(TypeTref)))
				{
					XmlReaderHelper.WriteObjectReference(writer, TypeTref.AUTOSARReference, "TYPE-TREF");
				}
			}
		}
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if(!splitKeyList.Contains(TypeTref))
			{
				TypeTref.Clear();
			}
		}

		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}
			if (!splitKeyList.Contains("TYPE-TREF"))
			{
				if (node.Element(node.Name.Namespace + "TYPE-TREF") != null)
				{
					return true;
				}
			}
			return false;
		}

		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}
			if (!splitKeyList.Contains(TypeTref))
			{
				if (TypeTref.Value != null)
				{
					return true;
				}
			}
			return false;
		}
	}
	#endregion
}
