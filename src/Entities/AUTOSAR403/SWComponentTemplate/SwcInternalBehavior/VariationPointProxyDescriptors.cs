using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The descriptor interfaces of the VariationPointProxy properties that create values of several kinds.
    /// </summary>
    public class VariationPointProxyDescriptors
    {
        /// <summary>The descriptor of the ValueAccess property, with the kinds of value it can create.</summary>
        public interface IValueAccessDescriptor : IPropertyDescriptor<IAttributeValueVariationPoint>
        {
            IBooleanValueVariationPoint SetNewBooleanValueVariationPoint();
            ElementCheckResult TrySetNewBooleanValueVariationPoint(out IBooleanValueVariationPoint value);
            ElementCheckResult CheckSetNewBooleanValueVariationPoint();
            IFloatValueVariationPoint SetNewFloatValueVariationPoint();
            ElementCheckResult TrySetNewFloatValueVariationPoint(out IFloatValueVariationPoint value);
            ElementCheckResult CheckSetNewFloatValueVariationPoint();
            IIntegerValueVariationPoint SetNewIntegerValueVariationPoint();
            ElementCheckResult TrySetNewIntegerValueVariationPoint(out IIntegerValueVariationPoint value);
            ElementCheckResult CheckSetNewIntegerValueVariationPoint();
            ILimit SetNewLimit();
            ElementCheckResult TrySetNewLimit(out ILimit value);
            ElementCheckResult CheckSetNewLimit();
            INumericalValueVariationPoint SetNewNumericalValueVariationPoint();
            ElementCheckResult TrySetNewNumericalValueVariationPoint(out INumericalValueVariationPoint value);
            ElementCheckResult CheckSetNewNumericalValueVariationPoint();
            IPositiveIntegerValueVariationPoint SetNewPositiveIntegerValueVariationPoint();
            ElementCheckResult TrySetNewPositiveIntegerValueVariationPoint(out IPositiveIntegerValueVariationPoint value);
            ElementCheckResult CheckSetNewPositiveIntegerValueVariationPoint();
            IUnlimitedIntegerValueVariationPoint SetNewUnlimitedIntegerValueVariationPoint();
            ElementCheckResult TrySetNewUnlimitedIntegerValueVariationPoint(out IUnlimitedIntegerValueVariationPoint value);
            ElementCheckResult CheckSetNewUnlimitedIntegerValueVariationPoint();
        }
    }
}
