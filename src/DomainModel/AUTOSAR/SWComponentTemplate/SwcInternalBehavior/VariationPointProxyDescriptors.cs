using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interfaces of the special descriptors of <see cref="VariationPointProxy"/>.
    /// </summary>
    public static partial class VariationPointProxyDescriptors
    {
        /// <summary>
        /// The descriptor of <see cref="VariationPointProxy.ValueAccess"/>.
        /// </summary>
        public interface IValueAccessDescriptor : IPropertyDescriptor<IAttributeValueVariationPoint>
        {
            /// <summary>
            /// Creates a new BooleanValueVariationPoint and sets it as the value.
            /// </summary>
            GenericStructure.VariantHandling.IBooleanValueVariationPoint SetNewBooleanValueVariationPoint(bool configure = false);

            /// <summary>
            /// Creates a new DiagnosticDebounceBehaviorEnumValueVariationPoint and sets it as the value.
            /// </summary>
            DiagnosticExtract.Dem.DiagnosticDebouncingAlgorithm.IDiagnosticDebounceBehaviorEnumValueVariationPoint SetNewDiagnosticDebounceBehaviorEnumValueVariationPoint(bool configure = false);

            /// <summary>
            /// Creates a new DiagnosticIndicatorTypeEnumValueVariationPoint and sets it as the value.
            /// </summary>
            DiagnosticExtract.Dem.DiagnosticIndicator.IDiagnosticIndicatorTypeEnumValueVariationPoint SetNewDiagnosticIndicatorTypeEnumValueVariationPoint(bool configure = false);

            /// <summary>
            /// Creates a new DiagnosticTestResultUpdateEnumValueVariationPoint and sets it as the value.
            /// </summary>
            DiagnosticExtract.Dem.DiagnosticTestResult.IDiagnosticTestResultUpdateEnumValueVariationPoint SetNewDiagnosticTestResultUpdateEnumValueVariationPoint(bool configure = false);

            /// <summary>
            /// Creates a new DiagnosticUdsSeverityEnumValueVariationPoint and sets it as the value.
            /// </summary>
            DiagnosticExtract.Dem.DiagnosticTroubleCode.IDiagnosticUdsSeverityEnumValueVariationPoint SetNewDiagnosticUdsSeverityEnumValueVariationPoint(bool configure = false);

            /// <summary>
            /// Creates a new DiagnosticWwhObdDtcClassEnumValueVariationPoint and sets it as the value.
            /// </summary>
            DiagnosticExtract.Dem.DiagnosticTroubleCode.IDiagnosticWwhObdDtcClassEnumValueVariationPoint SetNewDiagnosticWwhObdDtcClassEnumValueVariationPoint(bool configure = false);

            /// <summary>
            /// Creates a new FloatValueVariationPoint and sets it as the value.
            /// </summary>
            GenericStructure.VariantHandling.IFloatValueVariationPoint SetNewFloatValueVariationPoint(bool configure = false);

            /// <summary>
            /// Creates a new IntegerValueVariationPoint and sets it as the value.
            /// </summary>
            GenericStructure.VariantHandling.IIntegerValueVariationPoint SetNewIntegerValueVariationPoint(bool configure = false);

            /// <summary>
            /// Creates a new LimitValueVariationPoint and sets it as the value.
            /// </summary>
            GenericStructure.VariantHandling.ILimitValueVariationPoint SetNewLimitValueVariationPoint(bool configure = false);

            /// <summary>
            /// Creates a new NumericalValueVariationPoint and sets it as the value.
            /// </summary>
            GenericStructure.VariantHandling.INumericalValueVariationPoint SetNewNumericalValueVariationPoint(bool configure = false);

            /// <summary>
            /// Creates a new PositiveIntegerValueVariationPoint and sets it as the value.
            /// </summary>
            GenericStructure.VariantHandling.IPositiveIntegerValueVariationPoint SetNewPositiveIntegerValueVariationPoint(bool configure = false);

            /// <summary>
            /// Creates a new TimeValueValueVariationPoint and sets it as the value.
            /// </summary>
            GenericStructure.VariantHandling.AttributeValueVariationPoints.ITimeValueValueVariationPoint SetNewTimeValueValueVariationPoint(bool configure = false);

            /// <summary>
            /// Creates a new UnlimitedIntegerValueVariationPoint and sets it as the value.
            /// </summary>
            GenericStructure.VariantHandling.IUnlimitedIntegerValueVariationPoint SetNewUnlimitedIntegerValueVariationPoint(bool configure = false);
        }
    }
}
