using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod
{
    /// <summary>
    /// The interface through which other elements use a CompuScale.
    /// </summary>
    public interface ICompuScale : IARObject
    {
        /// <summary>The DESC of the scale.</summary>
        ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> Desc { get; }

        /// <summary>The SYMBOL of the scale.</summary>
        IPrimitiveDescriptor<string> Symbol { get; }

        /// <summary>The LOWER-LIMIT of the scale.</summary>
        ICreateablePropertyDescriptor<ILimit> LowerLimit { get; }

        /// <summary>The UPPER-LIMIT of the scale.</summary>
        ICreateablePropertyDescriptor<ILimit> UpperLimit { get; }

        /// <summary>The COMPU-CONST of the scale.</summary>
        ICreateablePropertyDescriptor<ICompuConst> CompuConst { get; }

        /// <summary>The COMPU-RATIONAL-COEFFS of the scale.</summary>
        ICreateablePropertyDescriptor<ICompuRationalCoeffs> CompuRationalCoeffs { get; }

        /// <summary>The MASK of the scale; null if none is set.</summary>
        IPrimitiveDescriptor<uint?> Mask { get; }

        /// <summary>The COMPU-INVERSE-VALUE; null if none is set.</summary>
        ICreateablePropertyDescriptor<ICompuConst> CompuInverseValue { get; }
    }
}
