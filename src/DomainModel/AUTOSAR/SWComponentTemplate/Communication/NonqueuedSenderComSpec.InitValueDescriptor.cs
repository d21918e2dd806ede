namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;

    using torneTec.ZalmeRa.Core;
    using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
    using torneTec.ZalmeRa.DomainModel.Utility.CommonStructure.Constants;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication.SenderComSpecSubtypes;

    public partial class NonqueuedSenderComSpec
    {
    /// <summary>
	/// Descriptor for the definition of a property. This is a property with a single value.
	/// </summary>
	[DataContract]
	[GeneratedCode("AR", "")]
	internal class InitValueDescriptor :
		PropertyDescriptor<IValueSpecification, ValueSpecification>, NonqueuedSenderComSpecDescriptors.IInitValueDescriptor
	{
        [GeneratedCode("AR", "")]
        public override IEnumerable<ICreationDelegate> CreateableTypes
        {
            get
            {
                yield return new CreationDelegate(typeof(IApplicationAssocMapValueSpecification), () => this.SetNewApplicationAssocMapValueSpecification(false), this.CheckSetNewApplicationAssocMapValueSpecification);
                yield return new CreationDelegate(typeof(IApplicationRuleBasedValueSpecification), () => this.SetNewApplicationRuleBasedValueSpecification(false), this.CheckSetNewApplicationRuleBasedValueSpecification);
                yield return new CreationDelegate(typeof(IApplicationValueSpecification), () => this.SetNewApplicationValueSpecification(false), this.CheckSetNewApplicationValueSpecification);
                yield return new CreationDelegate(typeof(IArrayValueSpecification), () => this.SetNewArrayValueSpecification(false), this.CheckSetNewArrayValueSpecification);
                yield return new CreationDelegate(typeof(ICompositeRuleBasedValueSpecification), () => this.SetNewCompositeRuleBasedValueSpecification(false), this.CheckSetNewCompositeRuleBasedValueSpecification);
                yield return new CreationDelegate(typeof(IConstantReference), () => this.SetNewConstantReference(false), this.CheckSetNewConstantReference);
                yield return new CreationDelegate(typeof(INotAvailableValueSpecification), () => this.SetNewNotAvailableValueSpecification(false), this.CheckSetNewNotAvailableValueSpecification);
                yield return new CreationDelegate(typeof(INumericalRuleBasedValueSpecification), () => this.SetNewNumericalRuleBasedValueSpecification(false), this.CheckSetNewNumericalRuleBasedValueSpecification);
                yield return new CreationDelegate(typeof(INumericalValueSpecification), () => this.SetNewNumericalValueSpecification(false), this.CheckSetNewNumericalValueSpecification);
                yield return new CreationDelegate(typeof(IRecordValueSpecification), () => this.SetNewRecordValueSpecification(false), this.CheckSetNewRecordValueSpecification);
                yield return new CreationDelegate(typeof(IReferenceValueSpecification), () => this.SetNewReferenceValueSpecification(false), this.CheckSetNewReferenceValueSpecification);
                yield return new CreationDelegate(typeof(ITextValueSpecification), () => this.SetNewTextValueSpecification(false), this.CheckSetNewTextValueSpecification);
            }
        }
    
        [GeneratedCode("AR", "")]
        public IApplicationAssocMapValueSpecification SetNewApplicationAssocMapValueSpecification(bool configure = false)
        {
            IApplicationAssocMapValueSpecification value;
            BaseElement.EvaluateResultForException(this.TrySetNewApplicationAssocMapValueSpecification(out value, configure));
            return value;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewApplicationAssocMapValueSpecification(out IApplicationAssocMapValueSpecification value, bool configure = false)
        {
            return this.TrySetNewGeneric<ApplicationAssocMapValueSpecification, IApplicationAssocMapValueSpecification>(
                () => new ApplicationAssocMapValueSpecification(this.Owner as NonqueuedSenderComSpec)
                , null, out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewApplicationAssocMapValueSpecification()
        {
            return this.CheckSetNewGeneric(null);
        }

        [GeneratedCode("AR", "")]
        public IApplicationRuleBasedValueSpecification SetNewApplicationRuleBasedValueSpecification(bool configure = false)
        {
            IApplicationRuleBasedValueSpecification value;
            BaseElement.EvaluateResultForException(this.TrySetNewApplicationRuleBasedValueSpecification(out value, configure));
            return value;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewApplicationRuleBasedValueSpecification(out IApplicationRuleBasedValueSpecification value, bool configure = false)
        {
            return this.TrySetNewGeneric<ApplicationRuleBasedValueSpecification, IApplicationRuleBasedValueSpecification>(
                () => new ApplicationRuleBasedValueSpecification(this.Owner as NonqueuedSenderComSpec)
                , null, out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewApplicationRuleBasedValueSpecification()
        {
            return this.CheckSetNewGeneric(null);
        }

        [GeneratedCode("AR", "")]
        public IApplicationValueSpecification SetNewApplicationValueSpecification(bool configure = false)
        {
            IApplicationValueSpecification value;
            BaseElement.EvaluateResultForException(this.TrySetNewApplicationValueSpecification(out value, configure));
            return value;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewApplicationValueSpecification(out IApplicationValueSpecification value, bool configure = false)
        {
            return this.TrySetNewGeneric<ApplicationValueSpecification, IApplicationValueSpecification>(
                () => new ApplicationValueSpecification(this.Owner as NonqueuedSenderComSpec)
                , null, out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewApplicationValueSpecification()
        {
            return this.CheckSetNewGeneric(null);
        }

        [GeneratedCode("AR", "")]
        public IArrayValueSpecification SetNewArrayValueSpecification(bool configure = false)
        {
            IArrayValueSpecification value;
            BaseElement.EvaluateResultForException(this.TrySetNewArrayValueSpecification(out value, configure));
            return value;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewArrayValueSpecification(out IArrayValueSpecification value, bool configure = false)
        {
            return this.TrySetNewGeneric<ArrayValueSpecification, IArrayValueSpecification>(
                () => new ArrayValueSpecification(this.Owner as NonqueuedSenderComSpec)
                , null, out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewArrayValueSpecification()
        {
            return this.CheckSetNewGeneric(null);
        }

        [GeneratedCode("AR", "")]
        public ICompositeRuleBasedValueSpecification SetNewCompositeRuleBasedValueSpecification(bool configure = false)
        {
            ICompositeRuleBasedValueSpecification value;
            BaseElement.EvaluateResultForException(this.TrySetNewCompositeRuleBasedValueSpecification(out value, configure));
            return value;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewCompositeRuleBasedValueSpecification(out ICompositeRuleBasedValueSpecification value, bool configure = false)
        {
            return this.TrySetNewGeneric<CompositeRuleBasedValueSpecification, ICompositeRuleBasedValueSpecification>(
                () => new CompositeRuleBasedValueSpecification(this.Owner as NonqueuedSenderComSpec)
                , null, out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewCompositeRuleBasedValueSpecification()
        {
            return this.CheckSetNewGeneric(null);
        }

        [GeneratedCode("AR", "")]
        public IConstantReference SetNewConstantReference(bool configure = false)
        {
            IConstantReference value;
            BaseElement.EvaluateResultForException(this.TrySetNewConstantReference(out value, configure));
            return value;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewConstantReference(out IConstantReference value, bool configure = false)
        {
            return this.TrySetNewGeneric<ConstantReference, IConstantReference>(
                () => new ConstantReference(this.Owner as NonqueuedSenderComSpec)
                , null, out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewConstantReference()
        {
            return this.CheckSetNewGeneric(null);
        }

        [GeneratedCode("AR", "")]
        public INotAvailableValueSpecification SetNewNotAvailableValueSpecification(bool configure = false)
        {
            INotAvailableValueSpecification value;
            BaseElement.EvaluateResultForException(this.TrySetNewNotAvailableValueSpecification(out value, configure));
            return value;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewNotAvailableValueSpecification(out INotAvailableValueSpecification value, bool configure = false)
        {
            return this.TrySetNewGeneric<NotAvailableValueSpecification, INotAvailableValueSpecification>(
                () => new NotAvailableValueSpecification(this.Owner as NonqueuedSenderComSpec)
                , null, out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewNotAvailableValueSpecification()
        {
            return this.CheckSetNewGeneric(null);
        }

        [GeneratedCode("AR", "")]
        public INumericalRuleBasedValueSpecification SetNewNumericalRuleBasedValueSpecification(bool configure = false)
        {
            INumericalRuleBasedValueSpecification value;
            BaseElement.EvaluateResultForException(this.TrySetNewNumericalRuleBasedValueSpecification(out value, configure));
            return value;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewNumericalRuleBasedValueSpecification(out INumericalRuleBasedValueSpecification value, bool configure = false)
        {
            return this.TrySetNewGeneric<NumericalRuleBasedValueSpecification, INumericalRuleBasedValueSpecification>(
                () => new NumericalRuleBasedValueSpecification(this.Owner as NonqueuedSenderComSpec)
                , null, out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewNumericalRuleBasedValueSpecification()
        {
            return this.CheckSetNewGeneric(null);
        }

        [GeneratedCode("AR", "")]
        public INumericalValueSpecification SetNewNumericalValueSpecification(bool configure = false)
        {
            INumericalValueSpecification value;
            BaseElement.EvaluateResultForException(this.TrySetNewNumericalValueSpecification(out value, configure));
            return value;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewNumericalValueSpecification(out INumericalValueSpecification value, bool configure = false)
        {
            return this.TrySetNewGeneric<NumericalValueSpecification, INumericalValueSpecification>(
                () => new NumericalValueSpecification(this.Owner as NonqueuedSenderComSpec)
                , null, out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewNumericalValueSpecification()
        {
            return this.CheckSetNewGeneric(null);
        }

        [GeneratedCode("AR", "")]
        public IRecordValueSpecification SetNewRecordValueSpecification(bool configure = false)
        {
            IRecordValueSpecification value;
            BaseElement.EvaluateResultForException(this.TrySetNewRecordValueSpecification(out value, configure));
            return value;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewRecordValueSpecification(out IRecordValueSpecification value, bool configure = false)
        {
            return this.TrySetNewGeneric<RecordValueSpecification, IRecordValueSpecification>(
                () => new RecordValueSpecification(this.Owner as NonqueuedSenderComSpec)
                , null, out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewRecordValueSpecification()
        {
            return this.CheckSetNewGeneric(null);
        }

        [GeneratedCode("AR", "")]
        public IReferenceValueSpecification SetNewReferenceValueSpecification(bool configure = false)
        {
            IReferenceValueSpecification value;
            BaseElement.EvaluateResultForException(this.TrySetNewReferenceValueSpecification(out value, configure));
            return value;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewReferenceValueSpecification(out IReferenceValueSpecification value, bool configure = false)
        {
            return this.TrySetNewGeneric<ReferenceValueSpecification, IReferenceValueSpecification>(
                () => new ReferenceValueSpecification(this.Owner as NonqueuedSenderComSpec)
                , null, out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewReferenceValueSpecification()
        {
            return this.CheckSetNewGeneric(null);
        }

        [GeneratedCode("AR", "")]
        public ITextValueSpecification SetNewTextValueSpecification(bool configure = false)
        {
            ITextValueSpecification value;
            BaseElement.EvaluateResultForException(this.TrySetNewTextValueSpecification(out value, configure));
            return value;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewTextValueSpecification(out ITextValueSpecification value, bool configure = false)
        {
            return this.TrySetNewGeneric<TextValueSpecification, ITextValueSpecification>(
                () => new TextValueSpecification(this.Owner as NonqueuedSenderComSpec)
                , null, out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewTextValueSpecification()
        {
            return this.CheckSetNewGeneric(null);
        }
	}
    }
}
