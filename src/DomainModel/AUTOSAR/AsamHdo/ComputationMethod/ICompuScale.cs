using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod
{
    /// <summary>
    /// Interface of <see cref="CompuScale"/>.
    /// </summary>
    public interface ICompuScale : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier
    {
        /// <summary>
        /// Gets the constant value of the scale (COMPU-CONST V), or null.
        /// </summary>
        double? GetConstValue();

        /// <summary>
        /// Gets the upper limit of compu scale as proxy. (implement ICompuScale).
        /// </summary>
        IDoubleFormula GetUpperLimitProxy();

        /// <summary>
        /// Gets the lower limit of compu scale as proxy.
        /// </summary>
        IDoubleFormula GetLowerLimitProxy();

        /// <summary>
        /// Sets the copmuscale's upper limit.
        /// </summary>
        ElementCheckResult TrySetUpperLimit(string value);

        /// <summary>
        /// Sets the compuscale' lower limit.
        /// </summary>
        ElementCheckResult TrySetLowerLimit(string value);

        /// <summary>
        /// Gets the resulting symbol.
        /// </summary>
        string GetResultingSymbol();

        /// <summary>
        /// Gets the &apos;short-label/@blueprint-value&apos; optional attribute.
        /// </summary>
        IPrimitiveDescriptor<string> ShortLabelBlueprintValue { get; }

        /// <summary>
        /// Gets the &apos;symbol/@name-pattern&apos; optional attribute.
        /// </summary>
        IPrimitiveDescriptor<string> SymbolNamePattern { get; }

        /// <summary>
        /// Gets the &apos;SHORT-LABEL&apos; optional string element.
        /// </summary>
        IPrimitiveDescriptor<string> ShortLabel { get; }

        /// <summary>
        /// Gets the &apos;SYMBOL&apos; optional string element.
        /// </summary>
        IPrimitiveDescriptor<string> Symbol { get; }

        /// <summary>
        /// Gets the &apos;DESC&apos; optional sub element of type MultiLanguageOverviewParagraph.
        /// </summary>
        ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> Desc { get; }

        /// <summary>
        /// Gets the &apos;MASK&apos; optional unsigned integer element.
        /// </summary>
        IPrimitiveDescriptor<ulong?> Mask { get; }

        /// <summary>
        /// Gets the &apos;LOWER-LIMIT&apos; optional sub element of type LimitValueVariationPoint.
        /// </summary>
        ICreateablePropertyDescriptor<ILimitValueVariationPoint> LowerLimit { get; }

        /// <summary>
        /// Gets the &apos;UPPER-LIMIT&apos; optional sub element of type LimitValueVariationPoint.
        /// </summary>
        ICreateablePropertyDescriptor<ILimitValueVariationPoint> UpperLimit { get; }

        /// <summary>
        /// Gets the &apos;COMPU-INVERSE-VALUE&apos; optional sub element of type CompuConst.
        /// </summary>
        ICreateablePropertyDescriptor<ICompuConst> CompuInverseValue { get; }

        /// <summary>
        /// Gets the &apos;COMPU-CONST&apos; optional sub element of type CompuConst.
        /// </summary>
        ICreateablePropertyDescriptor<ICompuConst> CompuConst { get; }

        /// <summary>
        /// Gets the &apos;COMPU-RATIONAL-COEFFS&apos; optional sub element of type CompuRationalCoeffs.
        /// </summary>
        ICreateablePropertyDescriptor<ICompuRationalCoeffs> CompuRationalCoeffs { get; }

        /// <summary>
        /// Gets the &apos;VARIATION-POINT&apos; optional sub element of type VariationPoint.
        /// </summary>
        ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }
    }
}
