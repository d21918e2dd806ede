using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Interface of <see cref="SwDataDefProps"/>: The implementation of the <see cref ="ISwDataDefProps"/>.
    /// </summary>
    public interface ISwDataDefProps : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject, ISplitCarrier
    {
        /// <summary>
        /// The variants (SW-DATA-DEF-PROPS-CONDITIONAL) of these properties.
        /// </summary>
        ICreateableListDescriptor<ISwDataDefPropsConditional> SwDataDefPropsVariants { get; }

        /// <summary>
        /// Gets the first variant, or null when there is none.
        /// </summary>
        ISwDataDefPropsConditional GetConditional();

        /// <summary>
        /// Does what <c>SwDataDefProps.GetOrCreateDefault</c> does: get or create default.
        /// </summary>
        ISwDataDefPropsConditional GetOrCreateDefault();

    }
}
