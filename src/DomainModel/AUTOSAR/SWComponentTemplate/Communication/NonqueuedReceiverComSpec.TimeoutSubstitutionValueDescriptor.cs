using System.CodeDom.Compiler;

using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;

using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer;

using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;


namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
	/// <summary>
	/// Generated element class 		
	/// NonqueuedReceiverComSpec class implementation file
	/// </summary>
	public partial class NonqueuedReceiverComSpec : ReceiverComSpec, INonqueuedReceiverComSpec
	{
		internal partial class TimeoutSubstitutionValueDescriptor : PropertyDescriptor<IValueSpecification, ValueSpecification>, NonqueuedReceiverComSpecDescriptors.ITimeoutSubstitutionValueDescriptor
		{
			[GeneratedCode("AR", "")]
			public ElementCheckResult TrySetNewApplicationAssocMapValueSpecification(out torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes.IApplicationAssocMapValueSpecification value, bool configure = false)
			{
				return TrySetNewGeneric(() => new torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes.ApplicationAssocMapValueSpecification((BaseElement)Owner), null, out value, configure);
			}


			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckSetNewApplicationAssocMapValueSpecification()
			{
				return CheckSetNewGeneric(null);
			}

			[GeneratedCode("AR", "")]
			public IApplicationRuleBasedValueSpecification SetNewApplicationRuleBasedValueSpecification(bool configure = false)
			{
				IApplicationRuleBasedValueSpecification result;
				BaseElement.EvaluateResultForException(TrySetNewApplicationRuleBasedValueSpecification(out result, configure));
				return result;
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult TrySetNewApplicationRuleBasedValueSpecification(out IApplicationRuleBasedValueSpecification value, bool configure = false)
			{
				return TrySetNewGeneric(() => new ApplicationRuleBasedValueSpecification((BaseElement)Owner), null, out value, configure);
			}


			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckSetNewApplicationRuleBasedValueSpecification()
			{
				return CheckSetNewGeneric(null);
			}

			[GeneratedCode("AR", "")]
			public IApplicationValueSpecification SetNewApplicationValueSpecification(bool configure = false)
			{
				IApplicationValueSpecification result;
				BaseElement.EvaluateResultForException(TrySetNewApplicationValueSpecification(out result, configure));
				return result;
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult TrySetNewApplicationValueSpecification(out IApplicationValueSpecification value, bool configure = false)
			{
				return TrySetNewGeneric(() => new ApplicationValueSpecification((BaseElement)Owner), null, out value, configure);
			}


			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckSetNewApplicationValueSpecification()
			{
				return CheckSetNewGeneric(null);
			}

			[GeneratedCode("AR", "")]
			public IArrayValueSpecification SetNewArrayValueSpecification(bool configure = false)
			{
				IArrayValueSpecification result;
				BaseElement.EvaluateResultForException(TrySetNewArrayValueSpecification(out result, configure));
				return result;
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult TrySetNewArrayValueSpecification(out IArrayValueSpecification value, bool configure = false)
			{
				return TrySetNewGeneric(() => new ArrayValueSpecification((BaseElement)Owner), null, out value, configure);
			}


			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckSetNewArrayValueSpecification()
			{
				return CheckSetNewGeneric(null);
			}

			[GeneratedCode("AR", "")]
			public ICompositeRuleBasedValueSpecification SetNewCompositeRuleBasedValueSpecification(bool configure = false)
			{
				ICompositeRuleBasedValueSpecification result;
				BaseElement.EvaluateResultForException(TrySetNewCompositeRuleBasedValueSpecification(out result, configure));
				return result;
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult TrySetNewCompositeRuleBasedValueSpecification(out ICompositeRuleBasedValueSpecification value, bool configure = false)
			{
				return TrySetNewGeneric(() => new CompositeRuleBasedValueSpecification((BaseElement)Owner), null, out value, configure);
			}


			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckSetNewCompositeRuleBasedValueSpecification()
			{
				return CheckSetNewGeneric(null);
			}

			[GeneratedCode("AR", "")]
			public IConstantReference SetNewConstantReference(bool configure = false)
			{
				IConstantReference result;
				BaseElement.EvaluateResultForException(TrySetNewConstantReference(out result, configure));
				return result;
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult TrySetNewConstantReference(out IConstantReference value, bool configure = false)
			{
				return TrySetNewGeneric(() => new ConstantReference((BaseElement)Owner), null, out value, configure);
			}


			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckSetNewConstantReference()
			{
				return CheckSetNewGeneric(null);
			}

			[GeneratedCode("AR", "")]
			public INotAvailableValueSpecification SetNewNotAvailableValueSpecification(bool configure = false)
			{
				INotAvailableValueSpecification result;
				BaseElement.EvaluateResultForException(TrySetNewNotAvailableValueSpecification(out result, configure));
				return result;
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult TrySetNewNotAvailableValueSpecification(out INotAvailableValueSpecification value, bool configure = false)
			{
				return TrySetNewGeneric(() => new NotAvailableValueSpecification((BaseElement)Owner), null, out value, configure);
			}


			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckSetNewNotAvailableValueSpecification()
			{
				return CheckSetNewGeneric(null);
			}

			[GeneratedCode("AR", "")]
			public INumericalRuleBasedValueSpecification SetNewNumericalRuleBasedValueSpecification(bool configure = false)
			{
				INumericalRuleBasedValueSpecification result;
				BaseElement.EvaluateResultForException(TrySetNewNumericalRuleBasedValueSpecification(out result, configure));
				return result;
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult TrySetNewNumericalRuleBasedValueSpecification(out INumericalRuleBasedValueSpecification value, bool configure = false)
			{
				return TrySetNewGeneric(() => new NumericalRuleBasedValueSpecification((BaseElement)Owner), null, out value, configure);
			}


			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckSetNewNumericalRuleBasedValueSpecification()
			{
				return CheckSetNewGeneric(null);
			}

			[GeneratedCode("AR", "")]
			public INumericalValueSpecification SetNewNumericalValueSpecification(bool configure = false)
			{
				INumericalValueSpecification result;
				BaseElement.EvaluateResultForException(TrySetNewNumericalValueSpecification(out result, configure));
				return result;
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult TrySetNewNumericalValueSpecification(out INumericalValueSpecification value, bool configure = false)
			{
				return TrySetNewGeneric(() => new NumericalValueSpecification((BaseElement)Owner), null, out value, configure);
			}


			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckSetNewNumericalValueSpecification()
			{
				return CheckSetNewGeneric(null);
			}

			[GeneratedCode("AR", "")]
			public IRecordValueSpecification SetNewRecordValueSpecification(bool configure = false)
			{
				IRecordValueSpecification result;
				BaseElement.EvaluateResultForException(TrySetNewRecordValueSpecification(out result, configure));
				return result;
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult TrySetNewRecordValueSpecification(out IRecordValueSpecification value, bool configure = false)
			{
				return TrySetNewGeneric(() => new RecordValueSpecification((BaseElement)Owner), null, out value, configure);
			}


			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckSetNewRecordValueSpecification()
			{
				return CheckSetNewGeneric(null);
			}

			[GeneratedCode("AR", "")]
			public IReferenceValueSpecification SetNewReferenceValueSpecification(bool configure = false)
			{
				IReferenceValueSpecification result;
				BaseElement.EvaluateResultForException(TrySetNewReferenceValueSpecification(out result, configure));
				return result;
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult TrySetNewReferenceValueSpecification(out IReferenceValueSpecification value, bool configure = false)
			{
				return TrySetNewGeneric(() => new ReferenceValueSpecification((BaseElement)Owner), null, out value, configure);
			}


			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckSetNewReferenceValueSpecification()
			{
				return CheckSetNewGeneric(null);
			}

			[GeneratedCode("AR", "")]
			public ITextValueSpecification SetNewTextValueSpecification(bool configure = false)
			{
				ITextValueSpecification result;
				BaseElement.EvaluateResultForException(TrySetNewTextValueSpecification(out result, configure));
				return result;
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult TrySetNewTextValueSpecification(out ITextValueSpecification value, bool configure = false)
			{
				return TrySetNewGeneric(() => new TextValueSpecification((BaseElement)Owner), null, out value, configure);
			}


			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckSetNewTextValueSpecification()
			{
				return CheckSetNewGeneric(null);
			}

			public TimeoutSubstitutionValueDescriptor()
			{
			}

			private object CreateApplicationAssocMapValueSpecification()
			{
				return SetNewApplicationAssocMapValueSpecification();
			}

			private object CreateApplicationRuleBasedValueSpecification()
			{
				return SetNewApplicationRuleBasedValueSpecification();
			}

			private object CreateApplicationValueSpecification()
			{
				return SetNewApplicationValueSpecification();
			}

			private object CreateArrayValueSpecification()
			{
				return SetNewArrayValueSpecification();
			}

			private object CreateCompositeRuleBasedValueSpecification()
			{
				return SetNewCompositeRuleBasedValueSpecification();
			}

			private object CreateConstantReference()
			{
				return SetNewConstantReference();
			}

			private object CreateNotAvailableValueSpecification()
			{
				return SetNewNotAvailableValueSpecification();
			}

			private object CreateNumericalRuleBasedValueSpecification()
			{
				return SetNewNumericalRuleBasedValueSpecification();
			}

			private object CreateNumericalValueSpecification()
			{
				return SetNewNumericalValueSpecification();
			}

			private object CreateRecordValueSpecification()
			{
				return SetNewRecordValueSpecification();
			}

			private object CreateReferenceValueSpecification()
			{
				return SetNewReferenceValueSpecification();
			}

			private object CreateTextValueSpecification()
			{
				return SetNewTextValueSpecification();
			}
		}
	}
}
