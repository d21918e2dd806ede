using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using SystemHelper = torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using ZalmeRa = torneTec.ZalmeRa;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Interface of <see cref="SwTextProps"/>.
    /// </summary>
    public interface ISwTextProps : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject
    {
        /// <summary>
        /// Gets the sw max text size proxy.
        /// </summary>
        SystemHelper.IIntFormula SwMaxTextSizeProxy { get; }

        /// <summary>
        /// Gets the array size semantics.
        /// </summary>
        IPrimitiveDescriptor<ArraySizeSemanticsEnum> ArraySizeSemantics { get; }

        /// <summary>
        /// Gets the sw max text size.
        /// </summary>
        ICreateablePropertyDescriptor<IIntegerValueVariationPoint> SwMaxTextSize { get; }
    }
}
