using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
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
            IFloatValueVariationPoint SetNewFloatValueVariationPoint();
            IIntegerValueVariationPoint SetNewIntegerValueVariationPoint();
            ILimit SetNewLimit();
            INumericalValueVariationPoint SetNewNumericalValueVariationPoint();
            IPositiveIntegerValueVariationPoint SetNewPositiveIntegerValueVariationPoint();
            IUnlimitedIntegerValueVariationPoint SetNewUnlimitedIntegerValueVariationPoint();
        }
    }
}
