using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.DomainModel.Utility;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Interface of <see cref="SwServiceArg"/>: Element <c>SW-SERVICE-ARG</c> of complex type <c>SW-SERVICE-ARG</c>.
    /// </summary>
    public interface ISwServiceArg : IIdentifiable, IHasSwDataDefProps, ISplitCarrier
    {
        /// <summary>
        /// Does what <c>SwServiceArg.CheckIsCompatible</c> does: check is compatible.
        /// </summary>
        bool CheckIsCompatible(ISwServiceArg receiver, IList<RawMessage> result, bool allowDegradation);

        /// <summary>
        /// Element <c>DIRECTION</c> of type <c>argument-direction-enum</c>. Attribute name: Direction Mult: 1 Type: EnumerationType
        /// </summary>
        IPrimitiveDescriptor<ArgumentDirectionEnum> Direction { get; }

        /// <summary>
        /// Element <c>SW-DATA-DEF-PROPS</c> of complex type <c>SW-DATA-DEF-PROPS</c>. Attribute name: SwDataDefProps Mult: 0..1 Type: Aggregation
        /// </summary>
        ICreateablePropertyDescriptor<ISwDataDefProps> SwDataDefProps { get; }
    }
}
