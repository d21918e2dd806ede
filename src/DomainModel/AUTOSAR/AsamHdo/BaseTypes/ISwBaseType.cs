using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes
{
    /// <summary>
    /// Interface of <see cref="SwBaseType"/>.
    /// </summary>
    public interface ISwBaseType : IBaseType
    {
        /// <summary>
        /// Returns the basic type of the SwBaseType.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.BaseTypeEnum GetBaseType();

        /// <summary>
        /// Returns a minimum value of the current base type.
        /// </summary>
        double? GetBaseTypeMinValue();

        /// <summary>
        /// Returns a maximal value of the current base type.
        /// </summary>
        double? GetBaseTypeMaxValue();

        /// <summary>
        /// Does what <c>SwBaseType.GetSizeInBytes</c> does: get size in bytes.
        /// </summary>
        uint GetSizeInBytes();

        /// <summary>
        /// Whether the base type is an integer, signed or not.
        /// </summary>
        bool IsInteger();
    }
}
