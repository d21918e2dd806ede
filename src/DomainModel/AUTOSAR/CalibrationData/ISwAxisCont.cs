using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CalibrationData
{
    /// <summary>
    /// Interface of <see cref="SwAxisCont"/>: Element "SwAxisCont" in the meta-model.
    /// </summary>
    public interface ISwAxisCont : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject
    {
        /// <summary>
        /// Description of attribute "Category".
        /// </summary>
        IPrimitiveDescriptor<CalprmAxisCategoryEnum> Category { get; }

        /// <summary>
        /// Description of attribute "SwAxisIndex".
        /// </summary>
        IPrimitiveDescriptor<uint?> SwAxisIndex { get; }

        /// <summary>
        /// Description of attribute "SwArraysize".
        /// </summary>
        ICreateablePropertyDescriptor<IValueList> SwArraysize { get; }

        /// <summary>
        /// Description of attribute "SwValuesPhys".
        /// </summary>
        ICreateablePropertyDescriptor<ISwValues> SwValuesPhys { get; }
    }
}
