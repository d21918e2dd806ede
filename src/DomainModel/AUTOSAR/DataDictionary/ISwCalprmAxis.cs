using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Interface of <see cref="SwCalprmAxis"/>.
    /// </summary>
    public interface ISwCalprmAxis : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject
    {
        /// <summary>
        /// Points are counted per axis starting from 0. E.g., if an axis has 3 points, they will be counted from 0 to 2. The axis index defines which axis points are used by the CALPRM (COM-AXIS consists of its own axis points, while for STD_AXIS the AXIS-PTS reference has to be evaluated). If left empty, then
        /// </summary>
        IPrimitiveDescriptor<System.Nullable<uint>> SwAxisIndex { get; }

        /// <summary>
        /// This attribute defines various classes of CALPRMS.
        /// </summary>
        IPrimitiveDescriptor<CalprmAxisCategoryEnum> Category { get; }

        /// <summary>
        /// Gets the sw axis grouped.
        /// </summary>
        SwCalprmAxisDescriptors.ISwAxisGroupedDescriptor SwAxisGrouped { get; }

        /// <summary>
        /// Standard printf-formatting of the raw value. Has resolution "0...*"
        /// </summary>
        IPrimitiveDescriptor<string> DisplayFormat { get; }
    }
}
