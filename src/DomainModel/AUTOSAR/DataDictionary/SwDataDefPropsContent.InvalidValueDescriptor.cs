using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes;
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    public abstract partial class SwDataDefPropsContent
    {
        #region Classes

        internal partial class InvalidValueDescriptor : PropertyDescriptor<IValueSpecification, ValueSpecification>, 
            SwDataDefPropsContentDescriptors.IInvalidValueDescriptor
        {
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewApplicationAssocMapValueSpecification(out IApplicationAssocMapValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes.ApplicationAssocMapValueSpecification, IApplicationAssocMapValueSpecification>(() => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes.ApplicationAssocMapValueSpecification((BaseElement)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewApplicationAssocMapValueSpecification()
            {
                return base.CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public IApplicationRuleBasedValueSpecification SetNewApplicationRuleBasedValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewApplicationRuleBasedValueSpecification(out IApplicationRuleBasedValueSpecification result, configure));
                return result;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewApplicationRuleBasedValueSpecification(out IApplicationRuleBasedValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ApplicationRuleBasedValueSpecification, IApplicationRuleBasedValueSpecification>(() => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ApplicationRuleBasedValueSpecification((BaseElement)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewApplicationRuleBasedValueSpecification()
            {
                return base.CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public IApplicationValueSpecification SetNewApplicationValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewApplicationValueSpecification(out IApplicationValueSpecification result, configure));
                return result;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewApplicationValueSpecification(out IApplicationValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ApplicationValueSpecification, IApplicationValueSpecification>(() => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ApplicationValueSpecification((BaseElement)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewApplicationValueSpecification()
            {
                return base.CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public IArrayValueSpecification SetNewArrayValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewArrayValueSpecification(out IArrayValueSpecification result, configure));
                return result;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewArrayValueSpecification(out IArrayValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ArrayValueSpecification, IArrayValueSpecification>(() => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ArrayValueSpecification((BaseElement)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewArrayValueSpecification()
            {
                return base.CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public ICompositeRuleBasedValueSpecification SetNewCompositeRuleBasedValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewCompositeRuleBasedValueSpecification(out ICompositeRuleBasedValueSpecification result, configure));
                return result;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewCompositeRuleBasedValueSpecification(out ICompositeRuleBasedValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.CompositeRuleBasedValueSpecification, ICompositeRuleBasedValueSpecification>(() => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.CompositeRuleBasedValueSpecification((BaseElement)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewCompositeRuleBasedValueSpecification()
            {
                return base.CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public IConstantReference SetNewConstantReference(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewConstantReference(out IConstantReference result, configure));
                return result;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewConstantReference(out IConstantReference value, bool configure = false)
            {
                return TrySetNewGeneric<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ConstantReference, IConstantReference>(() => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ConstantReference((BaseElement)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewConstantReference()
            {
                return base.CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public INotAvailableValueSpecification SetNewNotAvailableValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewNotAvailableValueSpecification(out INotAvailableValueSpecification result, configure));
                return result;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewNotAvailableValueSpecification(out INotAvailableValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.NotAvailableValueSpecification, INotAvailableValueSpecification>(() => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.NotAvailableValueSpecification((BaseElement)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewNotAvailableValueSpecification()
            {
                return base.CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public INumericalRuleBasedValueSpecification SetNewNumericalRuleBasedValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewNumericalRuleBasedValueSpecification(out INumericalRuleBasedValueSpecification result, configure));
                return result;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewNumericalRuleBasedValueSpecification(out INumericalRuleBasedValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.NumericalRuleBasedValueSpecification, INumericalRuleBasedValueSpecification>(() => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.NumericalRuleBasedValueSpecification((BaseElement)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewNumericalRuleBasedValueSpecification()
            {
                return base.CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public INumericalValueSpecification SetNewNumericalValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewNumericalValueSpecification(out INumericalValueSpecification result, configure));
                return result;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewNumericalValueSpecification(out INumericalValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.NumericalValueSpecification, INumericalValueSpecification>(() => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.NumericalValueSpecification((BaseElement)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewNumericalValueSpecification()
            {
                return base.CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public IRecordValueSpecification SetNewRecordValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewRecordValueSpecification(out IRecordValueSpecification result, configure));
                return result;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewRecordValueSpecification(out IRecordValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.RecordValueSpecification, IRecordValueSpecification>(() => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.RecordValueSpecification((BaseElement)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewRecordValueSpecification()
            {
                return base.CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public IReferenceValueSpecification SetNewReferenceValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewReferenceValueSpecification(out IReferenceValueSpecification result, configure));
                return result;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewReferenceValueSpecification(out IReferenceValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ReferenceValueSpecification, IReferenceValueSpecification>(() => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ReferenceValueSpecification((BaseElement)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewReferenceValueSpecification()
            {
                return base.CheckSetNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public ITextValueSpecification SetNewTextValueSpecification(bool configure = false)
            {
                BaseElement.EvaluateResultForException(TrySetNewTextValueSpecification(out ITextValueSpecification result, configure));
                return result;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewTextValueSpecification(out ITextValueSpecification value, bool configure = false)
            {
                return TrySetNewGeneric<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.TextValueSpecification, ITextValueSpecification>(() => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.TextValueSpecification((BaseElement)Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewTextValueSpecification()
            {
                return base.CheckSetNewGeneric(null);
            }

            public InvalidValueDescriptor()
            {
            }

            private object CreateDefaultApplicationAssocMapValueSpecification()
            {
                return SetNewApplicationAssocMapValueSpecification(false);
            }

            private object CreateDefaultApplicationRuleBasedValueSpecification()
            {
                return SetNewApplicationRuleBasedValueSpecification(false);
            }

            private object CreateDefaultApplicationValueSpecification()
            {
                return SetNewApplicationValueSpecification(false);
            }

            private object CreateDefaultArrayValueSpecification()
            {
                return SetNewArrayValueSpecification(false);
            }

            private object CreateDefaultCompositeRuleBasedValueSpecification()
            {
                return SetNewCompositeRuleBasedValueSpecification(false);
            }

            private object CreateDefaultConstantReference()
            {
                return SetNewConstantReference(false);
            }

            private object CreateDefaultNotAvailableValueSpecification()
            {
                return SetNewNotAvailableValueSpecification(false);
            }

            private object CreateDefaultNumericalRuleBasedValueSpecification()
            {
                return SetNewNumericalRuleBasedValueSpecification(false);
            }

            private object CreateDefaultNumericalValueSpecification()
            {
                return SetNewNumericalValueSpecification(false);
            }

            private object CreateDefaultRecordValueSpecification()
            {
                return SetNewRecordValueSpecification(false);
            }

            private object CreateDefaultReferenceValueSpecification()
            {
                return SetNewReferenceValueSpecification(false);
            }

            private object CreateDefaultTextValueSpecification()
            {
                return SetNewTextValueSpecification(false);
            }
        }
        #endregion
    }
}
