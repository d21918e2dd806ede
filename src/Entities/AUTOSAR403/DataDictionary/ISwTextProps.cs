using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    /// <summary>
    /// The interface of <see cref="SwTextProps"/>.
    /// </summary>
    public interface ISwTextProps : IARObject
    {
        /// <summary>
        /// Gets/Sets the value of the aggregation SW-MAX-TEXT-SIZE. <para/> This getter can return null, if
        /// no value has been assigned to the property.
        /// </summary>
        ICreateablePropertyDescriptor<IIntegerValueVariationPoint> SwMaxTextSize { get; }

        /// <summary>Gets the IIntFormula wrapper , it can be used to bind projects against it.</summary>
        IIntFormula SwMaxTextSizeProxy { get; }

        /// <summary>
        /// Gets/Sets the value of the attribute ARRAY-SIZE-SEMANTICS. <para/> This Attribute will yield the
        /// value ArraySizeSemanticsEnum.INVALID if the Data-Type of the actual value is not matching to the
        /// attribute type. The getter never returns null.
        /// </summary>
        IPrimitiveDescriptor<ArraySizeSemanticsEnum> ArraySizeSemantics { get; }
    }
}
