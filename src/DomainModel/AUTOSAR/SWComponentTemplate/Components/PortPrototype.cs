#region using directives

using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using EntityDescriptors = torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using ecuc = torneTec.ZalmeRa.DomainModel.AUTOSAR;
using adly = torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform;

#endregion

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
	/// <summary>
	/// Class representation of AR type PortPrototype.
	/// ComponentType: General
	/// </summary>
	/// <version>AUTOSAR Release 4.3.1</version>
	[DataContract(IsReference = true)]	
	[ContextIDAttribute(101, 700, 119)]	
	public abstract partial class PortPrototype : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.Identifiable, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISupportsDependencyDeletion, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IEntityId, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IObjectReferedObserver, SWComponentTemplate.Components.IPortPrototype, SoftwareSystemHelper.CommonStructure.ImplementationDataType.IAbstractPrototype, GenericStructure.GeneralTemplateClasses.IIdentifiable, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IAmANamespace, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICloneableEntity, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IContainsIcons, AsamHdo.AdminData.IHasAdminData, GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable, GenericStructure.GeneralTemplateClasses.IReferrable, System.IComparable<GenericStructure.GeneralTemplateClasses.IReferrable>, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IAmNamedUniquely, GenericStructure.GeneralTemplateClasses.IARObject, GenericStructure.GeneralTemplateClasses.IEntityInRootAutosar, GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef, GenericStructure.RolesAndRights.AclObjectSetSubtypes.IObjectRefs, GenericStructure.LifeCycles.LifeCycleInfoSubtypes.ILcObjectRef, GenericStructure.LifeCycles.LifeCycleInfoSubtypes.IUseInsteadRefs, GenericStructure.ViewMapSet.ViewMapSubtypes.IFirstElementRefs, GenericStructure.ViewMapSet.ViewMapSubtypes.ISecondElementRefs, AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, Documentation.TextModel.XrefSubtypes.IReferrableRef, ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable, GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs, GenericStructure.GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs, GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.IContextElementRef, GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.ITargetRef, GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, StandardizationTemplate.BlueprintMappingSubtypes.IDerivedObjectRef, AdaptivePlatform.General.ArtifactLocatorSubtypes.IRepresentedModelElementRef
	{
#pragma warning disable 1591

		#region attributes

		[TransientField()]
		private DialogEvents dialogSwConnectorAttached;
		[TransientField()]
		private System.EventHandler swConnectorAttached;
		[TransientField()]
		private DialogEvents dialogSwConnectorDetached;
		[TransientField()]
		private System.EventHandler swConnectorDetached;
		#endregion
		#region descriptors

		[GeneratedCode("AR", "")]
		[DataMember(IsRequired = false, EmitDefaultValue = false)]
        private EntityDescriptors.CreateableListDescriptor<ecuc.SWComponentTemplate.ApplicationAttributes.IClientServerAnnotation, ecuc.SWComponentTemplate.ApplicationAttributes.ClientServerAnnotation> clientServerAnnotationsDescriptor;
        [GeneratedCode("AR", "")]
		[DataMember(IsRequired = false, EmitDefaultValue = false)]
        private EntityDescriptors.CreateablePropertyDescriptor<ecuc.SWComponentTemplate.ApplicationAttributes.IDelegatedPortAnnotation, ecuc.SWComponentTemplate.ApplicationAttributes.DelegatedPortAnnotation> delegatedPortAnnotationDescriptor;
        [GeneratedCode("AR", "")]
		[DataMember(IsRequired = false, EmitDefaultValue = false)]
        private EntityDescriptors.CreateableListDescriptor<ecuc.SWComponentTemplate.ApplicationAttributes.IIoHwAbstractionServerAnnotation, ecuc.SWComponentTemplate.ApplicationAttributes.IoHwAbstractionServerAnnotation> ioHwAbstractionServerAnnotationsDescriptor;
        [GeneratedCode("AR", "")]
		[DataMember(IsRequired = false, EmitDefaultValue = false)]
        private EntityDescriptors.CreateableListDescriptor<ecuc.SWComponentTemplate.ApplicationAttributes.IModePortAnnotation, ecuc.SWComponentTemplate.ApplicationAttributes.ModePortAnnotation> modePortAnnotationsDescriptor;
        [GeneratedCode("AR", "")]
		[DataMember(IsRequired = false, EmitDefaultValue = false)]
        private EntityDescriptors.CreateableListDescriptor<ecuc.SWComponentTemplate.ApplicationAttributes.INvDataPortAnnotation, ecuc.SWComponentTemplate.ApplicationAttributes.NvDataPortAnnotation> nvDataPortAnnotationsDescriptor;
        [GeneratedCode("AR", "")]
		[DataMember(IsRequired = false, EmitDefaultValue = false)]
        private EntityDescriptors.CreateableListDescriptor<ecuc.SWComponentTemplate.ApplicationAttributes.IParameterPortAnnotation, ecuc.SWComponentTemplate.ApplicationAttributes.ParameterPortAnnotation> parameterPortAnnotationsDescriptor;
        [GeneratedCode("AR", "")]
		[DataMember(IsRequired = false, EmitDefaultValue = false)]
        private EntityDescriptors.CreateablePropertyDescriptor<adly.ApplicationDesign.ApplicationStructure.IRPortPrototypeProps, adly.ApplicationDesign.ApplicationStructure.RPortPrototypeProps> portPrototypePropsDescriptor;
        [GeneratedCode("AR", "")]
		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		private SenderReceiverAnnotationsDescriptor senderReceiverAnnotationsDescriptor;
        [GeneratedCode("AR", "")]
		[DataMember(IsRequired = false, EmitDefaultValue = false)]
        private EntityDescriptors.CreateableListDescriptor<ecuc.SWComponentTemplate.ApplicationAttributes.ITriggerPortAnnotation, ecuc.SWComponentTemplate.ApplicationAttributes.TriggerPortAnnotation> triggerPortAnnotationsDescriptor;
        [GeneratedCode("AR", "")]
		[DataMember(IsRequired = false, EmitDefaultValue = false)]
        private EntityDescriptors.CreateablePropertyDescriptor<ecuc.GenericStructure.VariantHandling.IVariationPoint, ecuc.GenericStructure.VariantHandling.VariationPoint> variationPointDescriptor;

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[DataMember(IsRequired = false, EmitDefaultValue = false, Order = 2147483644)]
		private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[DataMember(IsRequired = false, EmitDefaultValue = false, Order = 2147483644)]
		private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[DataMember(IsRequired = false, EmitDefaultValue = false, Order = 2147483644)]
		private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;
		[TransientField()]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
		[TransientField()]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;
		#endregion
#pragma warning restore 1591
        #region methods
		internal abstract ElementCheckResult CheckSetInterface(Type type, PortInterface.IPortInterface iface);

		/// <summary>
		/// This method may be used to set the interface of this port DIRECTly.
		///<para></para>
		/// 	Class Data:<br/>
		/// 	InterfaceTypes.PortPrototype.Interface
		///<para></para>
		/// 	Class Check:<br/>
		/// 	Value <> Nothing<br/>
		/// 	Context.Exists(Container)<br/>
		/// 	Context.Contains(Type = Value.Type)<br/>
		/// 	Not IsConnected<br/>
		/// 	Value.isOfMatchingPort(Context, Me)
		///<para></para>
		/// 	Relations:<br/>
		/// 	Interface will refer to/become owned by this port.<br/>
		/// 	If the PortPrototype was owned by an external realized PortInterface the port will be converted to an internal port </summary>
		/// <param name="value">the new interface type</param>
		/// <param name="suppressUserConfirmation"><see langword="true"/> will suppress ZalmeRa from asking the user for confirmation if necessary to perform the set operation</param>
		/// <returns>
		///    <list type="table">
		///       <listheader>
		///          <term>Name</term>
		///          <description>Description</description>
		///       </listheader>
		/// 
		///       <item>
		///          <term><see cref="ElementCheckResult.SetSuccessful">SetSuccessful</see></term>
		///          <description>The value has been accepted</description> 
		///       </item>
		///      
		///       <item>
		///          <term><see cref="ElementCheckResult.ValueIsNothingRefusal">ValueIsNothingRefusal</see></term>
		///          <description>nothing</description> 
		///       </item>
		///      
		///       <item>
		///          <term><see cref="ElementCheckResult.ContextDoesNotExistRefusal">ContextDoesNotExistRefusal</see></term>
		///          <description>nothing</description> 
		///       </item>
		///      
		///       <item>
		///          <term><see cref="ElementCheckResult.ContextDoesNotContainValueRefusal">ContextDoesNotContainValueRefusal</see></term>
		///          <description>nothing</description> 
		///       </item>
		///      
		///       <item>
		///          <term><see cref="ElementCheckResult.OperationImpossibleRefusal">OperationImpossibleRefusal</see></term>
		///          <description>nothing</description> 
		///       </item>
		///      
		///       <item>
		///          <term><see cref="ElementCheckResult.ElementDoesNotMatchPortRefusal">ElementDoesNotMatchPortRefusal</see></term>
		///          <description>nothing</description> 
		///       </item>
		///    </list>
		/// </returns>
		public abstract ElementCheckResult TrySetInterface(PortInterface.IPortInterface value, bool suppressUserConfirmation = false);


		private protected abstract PortInterface.IPortInterface GetInterfaceInternal();

		/// <summary>
		/// Check the PortInterface.
		///<para></para>
		/// 	Class Check:<br/>
		/// 	Interface <> Nothing<br/>
		/// 	Interface.isOfMatchingPort(Context, Me)<br/>
		/// </summary>
		/// <returns>
		///    <list type="table">
		///       <listheader>
		///          <term>Name</term>
		///          <description>Description</description>
		///       </listheader>
		/// 
		///       <item>
		///          <term><see cref="ElementCheckResult.CheckExecutionSuccessful">CheckExecutionSuccessful</see></term>
		///          <description>The check met no objections</description> 
		///       </item>
		///      
		///       <item>
		///          <term><see cref="ElementCheckResult.ValueIsNothingProblem">ValueIsNothingProblem</see></term>
		///          <description>nothing</description> 
		///       </item>
		///      
		///       <item>
		///          <term><see cref="ElementCheckResult.ElementDoesNotMatchPortProblem">ElementDoesNotMatchPortProblem</see></term>
		///          <description>nothing</description> 
		///       </item>
		///    </list>
		/// </returns>
		/// <seealso cref="InterfaceTypes.PortInterface.IPortInterface.isOfMatchingPort"/>
		public abstract ElementCheckResult CheckInterface();


		/// <summary>
		/// Check this<br/>
		///<para></para>
		/// 	Class Check:<br/>
		/// 	Interface:CheckAttribute=Mandatory<br/>
		/// 	Interface:CheckIsSpecified<br/>
		/// </summary>
		/// <returns>
		///    <list type="table">
		///       <listheader>
		///          <term>Name</term>
		///          <description>Description</description>
		///       </listheader>
		/// 
		///       <item>
		///          <term><see cref="ElementCheckResult.CheckExecutionSuccessful">CheckExecutionSuccessful</see></term>
		///          <description>The check met no objections</description> 
		///       </item>
		///      
		///       <item>
		///          <term><see cref="ElementCheckResult.MandatoryElementNotSpecifiedProblem">MandatoryElementNotSpecifiedProblem</see></term>
		///          <description>nothing</description> 
		///       </item>
		///    </list>
		/// </returns>
		/// <seealso cref="InterfaceTypes.PortPrototype.CheckInterface"/>
		public abstract ElementCheckResult CheckThis();


		/// <summary>
		/// Returns the port's provided ComSpecs.<br/>
		/// If the PortInterface is a SenderReceiverInterface, the ComSpecs for all DataElements are returned,
		/// otherwise the ComSpecs for all Operations or Triggers, or for the ModeGroup.
		/// </summary>
		/// <returns>the port's provided ComSpecs</returns>
		public abstract AbstractProvidedPortPrototypeDescriptors.IProvidedComSpecsDescriptor GetProvidedComSpecs();

		/// <summary>
		/// Returns the port's required ComSpecs.<br/>
		/// If the PortInterface is a SenderReceiverInterface, the ComSpecs for all DataElements are returned,
		/// otherwise the ComSpecs for all Operations or Triggers, or for the ModeGroup.
		/// </summary>
		/// <returns>the port's required ComSpecs</returns>
		public abstract AbstractRequiredPortPrototypeDescriptors.IRequiredComSpecsDescriptor GetRequiredComSpecs();

        /// <summary>
        /// Creates a copy of the specified provided <c>comSpec</c> and adds it to this port.<br/>
        /// If the comSpec does not specify a data element, operation or mode,
        /// or the port's connected interface does not match, a mapping must be specified.
        /// </summary>
        /// <param name="comSpec">a provided port com spec to copy, specifies the element referenced by it</param>
        /// <param name="interfaceElement">the data element, operation or mode request group in the current port interface the new com spec will refer to</param>
        /// <returns>the added port com spec</returns>
        public abstract Communication.IPPortComSpec AddProvidedComSpecCopy(Communication.IPPortComSpec comSpec, GenericStructure.GeneralTemplateClasses.IARObject interfaceElement = null);

        /// <summary>
        /// Creates a copy of the specified required <c>comSpec</c> and adds it to this port.<br/>
        /// If the comSpec does not specify a data element, operation or mode,
        /// or the port's connected interface does not match, a mapping must be specified.
        /// </summary>
        /// <param name="comSpec">a required port com spec to copy, specifies the element referenced by it</param>
        /// <param name="interfaceElement">the data element, operation or mode request group in the current port interface the new com spec will refer to</param>
        /// <returns>the added port com spec</returns>
        public abstract Communication.IRPortComSpec AddRequiredComSpecCopy(Communication.IRPortComSpec comSpec, GenericStructure.GeneralTemplateClasses.IARObject interfaceElement = null);

		protected IEnumerable<IBaseElement> GetVariableAccessesToCleanup(torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IPortInterface newTypeTref)
		{
			foreach (var variableInAtomicSWCTypeInstanceRef in this.ReferringEntities.OfType<SwcInternalBehavior.IVariableInAtomicSWCTypeInstanceRef>())
			{
				var variableAccess = variableInAtomicSWCTypeInstanceRef.Owner.Owner as SwcInternalBehavior.IVariableAccess;
				if (variableAccess != null)
				{
					if ((GetTargetDataPrototype(variableAccess) == null) || (GetTargetDataPrototype(variableAccess).Owner != newTypeTref))
					{
						if (!ComplexRef(variableAccess))
						{
							yield return variableAccess;
						}
					}
				}
			}
		}

		private static bool ComplexRef(torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IVariableAccess varAccess)
		{
			var s = varAccess.AccessedVariable.Value?.AutosarVariableIref.Value?.RootVariableDataPrototypeRef.Value;
			return s != null;
		}

		private static torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IVariableDataPrototype GetTargetDataPrototype(torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IVariableAccess variableAccess)
		{
			var iref = variableAccess.AccessedVariable.Value?.AutosarVariableIref.Value;
			return iref?.TargetDataPrototypeRef.Value as torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IVariableDataPrototype;
		}

		protected IEnumerable<IBaseElement> GetParameterAccessesToCleanup(torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IPortInterface newTypeTref)
		{
			foreach (var parameterInAtomicSWCTypeInstanceRef in this.ReferringEntities.OfType<SwcInternalBehavior.IParameterInAtomicSWCTypeInstanceRef>())
			{
				var parameterAccess = parameterInAtomicSWCTypeInstanceRef.Owner.Owner as SwcInternalBehavior.IParameterAccess;
				if (parameterAccess != null)
				{
					if ((GetTargetDataPrototype(parameterAccess) == null) || (GetTargetDataPrototype(parameterAccess).Owner != newTypeTref))
					{
						if (!ComplexRef(parameterAccess))
						{
							yield return parameterAccess;
						}
					}
				}
			}
		}

		private static bool ComplexRef(torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IParameterAccess varAccess)
		{
			var s = varAccess.AccessedParameter.Value?.AutosarParameterIref.Value?.RootParameterDataPrototypeRef.Value;
			return s != null;
		}

		private static torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IParameterDataPrototype GetTargetDataPrototype(torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IParameterAccess parameterAccess)
		{
			var iref = parameterAccess.AccessedParameter.Value?.AutosarParameterIref.Value;
			return iref?.TargetDataPrototypeRef.Value as torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IParameterDataPrototype;
		}

		protected IEnumerable<IBaseElement> GetModeSwitchPointsToCleanup(torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IPortInterface newTypeTref)
		{
			foreach (var modeGroupInAtomicSWCInstanceRef in this.ReferringEntities.OfType<IPModeGroupInAtomicSwcInstanceRef>())
			{
				var modeSwitchPoint = modeGroupInAtomicSWCInstanceRef.Owner as SwcInternalBehavior.IModeSwitchPoint;
				if (modeSwitchPoint != null)
				{
					if ((GetTargetModeGroupPrototype(modeSwitchPoint) == null) || (GetTargetModeGroupPrototype(modeSwitchPoint).Owner != newTypeTref))
					{
						yield return modeSwitchPoint;
					}
				}
			}
		}

		private static torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration.IModeDeclarationGroupPrototype GetTargetModeGroupPrototype(torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IModeSwitchPoint modeSwitchPoint)
		{
			var comPort = modeSwitchPoint.ModeGroupIref.Value;
			if (comPort == null) return null;
			return comPort.TargetModeGroupRef.Value;
		}

		protected IEnumerable<IBaseElement> GetServerCallPointsToCleanup(torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IPortInterface newTypeTref)
		{
			foreach (var roleInComSpecInAtomicSwcInstanceRef in this.ReferringEntities.OfType<IROperationInAtomicSwcInstanceRef>())
			{
				var serverCallPoint = roleInComSpecInAtomicSwcInstanceRef.Owner as SwcInternalBehavior.IServerCallPoint;
				if (serverCallPoint != null)
				{
					if ((GetTargetOperation(serverCallPoint) == null) || (GetTargetOperation(serverCallPoint).Owner != newTypeTref))
					{
						yield return serverCallPoint;
					}
				}
			}
		}
        #endregion
	}
}
