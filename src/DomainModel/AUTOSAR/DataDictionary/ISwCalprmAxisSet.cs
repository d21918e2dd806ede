using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Interface of <see cref="SwCalprmAxisSet"/>: This entity type is based on ARObject and represents a reusable set of SwCalprmAxis. <p>Class ID: 700:109</p>
    /// </summary>
    public interface ISwCalprmAxisSet : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject
    {
        /// <summary>
        /// Descriptor for property <see cref="ISwCalprmAxisSet.SwCalprmAxis"/>. This aggregate property has the type "ISwCalprmAxis".
        /// </summary>
        ICreateableListDescriptor <ISwCalprmAxis> SwCalprmAxis { get; }
    }
}
