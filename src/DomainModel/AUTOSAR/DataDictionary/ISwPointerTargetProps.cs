using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Interface of <see cref="SwPointerTargetProps"/>: SwPointerTargetProps
    /// </summary>
    public interface ISwPointerTargetProps : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier, IHasSwDataDefProps
    {
        /// <summary>
        /// Category of the pointer target.
        /// </summary>
        IPrimitiveDescriptor<string> TargetCategory { get; }

        /// <summary>
        /// CAUTION: ADDITIONAL ELEMENT (VALIDATION) NEEDED! If Multiplicity applies, cast the desired type to handle the variant, e.g. 'as ISwXyzConditional'.
        /// </summary>
        ICreateablePropertyDescriptor<ISwDataDefProps> SwDataDefProps { get; }

        /// <summary>
        /// Reference to a function pointer signature that is used for all targets of the pointer. This attribute shall be present for variables of type &apos;FUNCTION-REFERENCE&apos;, it shall not be used in all other
        /// </summary>
        IARPropertyDescriptor<IBswModuleEntry> FunctionPointerSignatureRef { get; }
    }
}
