using System.Collections.Generic;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
	public partial class NonqueuedReceiverComSpec : ReceiverComSpec, INonqueuedReceiverComSpec, IReceiverComSpec, IHasSwDataDefProps, IRPortComSpec, IPortComSpec, IARObject, IEntityInRootAutosar, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, ICanBeCleanedUp, ISplitCarrier, ISplittable
	{
		internal new partial class InitValueDescriptor : PropertyDescriptor<IValueSpecification, ValueSpecification>, NonqueuedReceiverComSpecDescriptors.IInitValueDescriptor, IPropertyDescriptor<IValueSpecification>, IBaseDescriptor, System.ComponentModel.INotifyPropertyChanged
		{
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckSetNewCompositeRuleBasedValueSpecification()
			{
				return CheckSetNewGeneric(null);
			}

			[GeneratedCode("AR", "")]
			public IConstantReference SetNewConstantReference(bool configure = false)
			{
				BaseElement.EvaluateResultForException(TrySetNewConstantReference(out IConstantReference value, configure));
				return value;
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult TrySetNewConstantReference(out IConstantReference value, bool configure = false)
			{
				return TrySetNewGeneric(() => new ConstantReference((BaseElement)base.Owner), null, out value, configure);
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckSetNewConstantReference()
			{
				return CheckSetNewGeneric(null);
			}

			[GeneratedCode("AR", "")]
			public INotAvailableValueSpecification SetNewNotAvailableValueSpecification(bool configure = false)
			{
				BaseElement.EvaluateResultForException(TrySetNewNotAvailableValueSpecification(out INotAvailableValueSpecification value, configure));
				return value;
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult TrySetNewNotAvailableValueSpecification(out INotAvailableValueSpecification value, bool configure = false)
			{
				return TrySetNewGeneric(() => new NotAvailableValueSpecification((BaseElement)base.Owner), null, out value, configure);
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckSetNewNotAvailableValueSpecification()
			{
				return CheckSetNewGeneric(null);
			}

			[GeneratedCode("AR", "")]
			public INumericalRuleBasedValueSpecification SetNewNumericalRuleBasedValueSpecification(bool configure = false)
			{
				BaseElement.EvaluateResultForException(TrySetNewNumericalRuleBasedValueSpecification(out INumericalRuleBasedValueSpecification value, configure));
				return value;
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult TrySetNewNumericalRuleBasedValueSpecification(out INumericalRuleBasedValueSpecification value, bool configure = false)
			{
				return TrySetNewGeneric(() => new NumericalRuleBasedValueSpecification((BaseElement)base.Owner), null, out value, configure);
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckSetNewNumericalRuleBasedValueSpecification()
			{
				return CheckSetNewGeneric(null);
			}

			[GeneratedCode("AR", "")]
			public INumericalValueSpecification SetNewNumericalValueSpecification(bool configure = false)
			{
				BaseElement.EvaluateResultForException(TrySetNewNumericalValueSpecification(out INumericalValueSpecification value, configure));
				return value;
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult TrySetNewNumericalValueSpecification(out INumericalValueSpecification value, bool configure = false)
			{
				return TrySetNewGeneric(() => new NumericalValueSpecification((BaseElement)base.Owner), null, out value, configure);
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckSetNewNumericalValueSpecification()
			{
				return CheckSetNewGeneric(null);
			}

			[GeneratedCode("AR", "")]
			public IRecordValueSpecification SetNewRecordValueSpecification(bool configure = false)
			{
				BaseElement.EvaluateResultForException(TrySetNewRecordValueSpecification(out IRecordValueSpecification value, configure));
				return value;
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult TrySetNewRecordValueSpecification(out IRecordValueSpecification value, bool configure = false)
			{
				return TrySetNewGeneric(() => new RecordValueSpecification((BaseElement)base.Owner), null, out value, configure);
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckSetNewRecordValueSpecification()
			{
				return CheckSetNewGeneric(null);
			}

			[GeneratedCode("AR", "")]
			public IReferenceValueSpecification SetNewReferenceValueSpecification(bool configure = false)
			{
				BaseElement.EvaluateResultForException(TrySetNewReferenceValueSpecification(out IReferenceValueSpecification value, configure));
				return value;
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult TrySetNewReferenceValueSpecification(out IReferenceValueSpecification value, bool configure = false)
			{
				return TrySetNewGeneric(() => new ReferenceValueSpecification((BaseElement)base.Owner), null, out value, configure);
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckSetNewReferenceValueSpecification()
			{
				return CheckSetNewGeneric(null);
			}

			[GeneratedCode("AR", "")]
			public ITextValueSpecification SetNewTextValueSpecification(bool configure = false)
			{
				BaseElement.EvaluateResultForException(TrySetNewTextValueSpecification(out ITextValueSpecification value, configure));
				return value;
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult TrySetNewTextValueSpecification(out ITextValueSpecification value, bool configure = false)
			{
				return TrySetNewGeneric(() => new TextValueSpecification((BaseElement)base.Owner), null, out value, configure);
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckSetNewTextValueSpecification()
			{
				return CheckSetNewGeneric(null);
			}

			public InitValueDescriptor()
			{
			}
		}

		[DataContract]
		[GeneratedCode("AR", "")]
		internal partial class TimeoutSubstitutionValueDescriptor : PropertyDescriptor<IValueSpecification, ValueSpecification>, NonqueuedReceiverComSpecDescriptors.ITimeoutSubstitutionValueDescriptor, IPropertyDescriptor<IValueSpecification>, IBaseDescriptor, System.ComponentModel.INotifyPropertyChanged
		{
			[GeneratedCode("AR", "")]
			public override IEnumerable<ICreationDelegate> CreateableTypes
			{
				get
				{
					yield return new CreationDelegate(typeof(IApplicationAssocMapValueSpecification), () => SetNewApplicationAssocMapValueSpecification(), CheckSetNewApplicationAssocMapValueSpecification);
				}
			}

			[GeneratedCode("AR", "")]
			public IApplicationAssocMapValueSpecification SetNewApplicationAssocMapValueSpecification(bool configure = false)
			{
				BaseElement.EvaluateResultForException(TrySetNewApplicationAssocMapValueSpecification(out IApplicationAssocMapValueSpecification value, configure));
				return value;
			}
		}
	}
}
