using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod
{
    /// <summary>
    /// Interface of <see cref="CompuNominatorDenominator"/>.
    /// </summary>
    public interface ICompuNominatorDenominator : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject
    {
        /// <summary>
        /// Gets the coefficients (V).
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.INumericalValueVariationPoint> V { get; }


    }
}
