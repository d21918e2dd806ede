using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using ARObject = torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject;
using CD = torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using Core = torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using FAtt = torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using SD = torneTec.ZalmeRa.DomainModel;
using Xml = torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Interface of <see cref="SwVariableRefProxy"/>.
    /// </summary>
    public interface ISwVariableRefProxy : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject
    {
        /// <summary>
        /// Gets the autosar variable (AUTOSAR-VARIABLE).
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IAutosarVariableRef> AutosarVariable { get; }

        /// <summary>
        /// Gets the mc data instance var ref.
        /// </summary>
        CD::IARPropertyDescriptor<SD::AUTOSAR.CommonStructure.MeasurementCalibrationSupport.IMcDataInstance> McDataInstanceVarRef { get; }
    }
}
