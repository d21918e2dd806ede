using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod
{
    /// <summary>
    /// The interface through which other elements use a CompuConst.
    /// </summary>
    public interface ICompuConst : IARObject
    {
        /// <summary>The VT: the text of the constant; null if none is set.</summary>
        IPrimitiveDescriptor<string> Vt { get; }

        /// <summary>The VF: the numerical value of the constant as a formula; null if none is set.</summary>
        ICreateablePropertyDescriptor<INumericalValueVariationPoint> Vf { get; }

        /// <summary>The V: the numerical value of the constant; null if none is set.</summary>
        IPrimitiveDescriptor<double?> V { get; }
    }
}
