using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    /// <summary>
    /// The interface of <see cref="ValueList"/>.
    /// </summary>
    public interface IValueList : IARObject
    {
        /// <summary>The descriptor of V.</summary>
        IPrimitiveListDescriptor<double> V { get; }

        /// <summary>The descriptor of Vf.</summary>
        ICreateableListDescriptor<INumericalValueVariationPoint> Vf { get; }
    }
}
