using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using System.Xml.XPath;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Interface of <see cref="SwAxisIndividual"/>.
    /// </summary>
    public interface ISwAxisIndividual : torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ISwCalprmAxisTypeProps
    {
        /// <summary>
        /// Property InputVariableTypeRef
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IApplicationPrimitiveDataType> InputVariableTypeRef { get; }

        /// <summary>
        /// Property SwMaxAxisPoints
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IIntegerValueVariationPoint> SwMaxAxisPoints { get; }

        /// <summary>
        /// Property SwMinAxisPoints
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IIntegerValueVariationPoint> SwMinAxisPoints { get; }
    }
}
