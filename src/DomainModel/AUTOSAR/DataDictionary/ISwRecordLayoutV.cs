using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Interface of <see cref="SwRecordLayoutV"/>: Representation of an aggregation node in AUTOSAR (aggregated by class <see cref="ISwRecordLayout">SwRecordLayout</see> (ISwRecordLayout.cs)). This is an automatically generated class that implements the data model's SwRecordLayoutV class.
    /// </summary>
    public interface ISwRecordLayoutV : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject
    {
        /// <summary>
        /// Gets the record layout groups that contain this element, innermost first.
        /// </summary>
        System.Collections.Generic.IEnumerable<ISwRecordLayoutGroup> GetAncestorGroups();

        /// <summary>
        /// Gets the short label.
        /// </summary>
        IPrimitiveDescriptor<string> ShortLabel { get; }

        /// <summary>
        /// Gets the desc.
        /// </summary>
        ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> Desc { get; }

        /// <summary>
        /// Gets the base type ref.
        /// </summary>
        IARPropertyDescriptor<ISwBaseType> BaseTypeRef { get; }

        /// <summary>
        /// Gets the sw record layout v axis.
        /// </summary>
        IPrimitiveDescriptor<uint?> SwRecordLayoutVAxis { get; }

        /// <summary>
        /// Gets the sw record layout v prop.
        /// </summary>
        IPrimitiveDescriptor<string> SwRecordLayoutVProp { get; }
    }
}
