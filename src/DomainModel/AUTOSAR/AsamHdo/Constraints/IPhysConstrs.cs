using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints
{
    /// <summary>
    /// Interface of <see cref="PhysConstrs"/>.
    /// </summary>
    public interface IPhysConstrs : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject
    {
        /// <summary>
        /// Proxy method for access DoubleFormulas (which had the same name as the represented formula).
        /// </summary>
        IDoubleFormula LowerLimitProxy();

        /// <summary>
        /// Proxy method for access DoubleFormulas (which had the same name as the represented formula).
        /// </summary>
        IDoubleFormula UpperLimitProxy();

        /// <summary>
        /// Gets the lower limit.
        /// </summary>
        ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.ILimitValueVariationPoint> LowerLimit { get; }

        /// <summary>
        /// Gets the upper limit.
        /// </summary>
        ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.ILimitValueVariationPoint> UpperLimit { get; }
    }
}
