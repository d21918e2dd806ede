using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Interface of <see cref="SwRecordLayoutGroup"/>.
    /// </summary>
    public interface ISwRecordLayoutGroup : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject
    {
        /// <summary>
        /// Does what <c>SwRecordLayoutGroup.IsIterator</c> does: is iterator.
        /// </summary>
        bool IsIterator();

        /// <summary>
        /// Does what <c>SwRecordLayoutGroup.IteratesAllElements</c> does: iterates all elements.
        /// </summary>
        bool IteratesAllElements();

        /// <summary>
        /// Does what <c>SwRecordLayoutGroup.GetSelfAndAncestors</c> does: get self and ancestors.
        /// </summary>
        IEnumerable<ISwRecordLayoutGroup> GetSelfAndAncestors();

        /// <summary>
        /// Does what <c>SwRecordLayoutGroup.GetAllVs</c> does: get all vs.
        /// </summary>
        IEnumerable<ISwRecordLayoutV> GetAllVs();

        /// <summary>
        /// Does what <c>SwRecordLayoutGroup.GetInheritedCategory</c> does: get inherited category.
        /// </summary>
        string GetInheritedCategory();

        /// <summary>
        /// Gets the short label.
        /// </summary>
        IPrimitiveDescriptor<string> ShortLabel { get; }

        /// <summary>
        /// The semantics of category is fixed in subclasses. The category describes semantical aspects. This enables the categorization of VariableDataPrototypes and ConstantSpecifications into classes of similar semantic. Software based processing on the categories shall be possible. Applications thus extendi
        /// </summary>
        IPrimitiveDescriptor<string> Category { get; }

        /// <summary>
        /// Describes the SwRecordLayout in detail.
        /// </summary>
        ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> Desc { get; }

        /// <summary>
        /// Specifies an axis (myMaxAxes) with ascending or descending order indication as part of a SwRecordLayout iterator. The IteratorType and AxisIndexOrder must have the same textual value.
        /// </summary>
        IPrimitiveDescriptor<uint?> SwRecordLayoutGroupAxis { get; }

        /// <summary>
        /// If this SwRecordLayoutGroup describes an array which is to be used in the context of several SwRecordLayouts or several iterators within the same SwRecordLayout, the swRecordLayoutGroupIndex can be used as an unique reference
        /// </summary>
        IPrimitiveDescriptor<string> SwRecordLayoutGroupIndex { get; }

        /// <summary>
        /// The content of a SwRecordLayoutGroup. This may be a numerical axis (swRAxis) a group of info axes (distAxes), a min/max axis (myMaxAxes) or a nested SwRecordLayoutGroup.
        /// </summary>
        ICreateablePropertyDescriptor<ISwRecordLayoutGroupContent> SwRecordLayoutGroupContent { get; }
    }
}
