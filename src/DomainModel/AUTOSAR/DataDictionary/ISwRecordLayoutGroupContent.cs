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
    /// Interface of <see cref="SwRecordLayoutGroupContent"/>.
    /// </summary>
    public interface ISwRecordLayoutGroupContent : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject
    {
        /// <summary>
        /// Gets the mixed content.
        /// </summary>
        IMixedContentDescriptor MixedContent { get; }

        /// <summary>
        /// Gets the sw record layout v.
        /// </summary>
        ICreateableListDescriptor<ISwRecordLayoutV> SwRecordLayoutV { get; }

        /// <summary>
        /// Gets the sw record layout group.
        /// </summary>
        ICreateableListDescriptor<ISwRecordLayoutGroup> SwRecordLayoutGroup { get; }
    }
}
