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
    /// Interface of <see cref="SwCalprmAxisTypeProps"/>: This entity type is based on ARObject and represents the properties concerning CALPRM axis object. It has the following attributes: <ul> <li>the maximum gradient. Its representation in XML is an element named "MAX-GRADIENT". </li> <li>the monotony. I
    /// </summary>
    public interface ISwCalprmAxisTypeProps : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject
    {
    }
}
