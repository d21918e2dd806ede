using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints
{
    /// <summary>
    /// Interface of <see cref="DataConstrRule"/>: This Class should attach constraints. There are three kind of Constraints directly, indirectly or none. Which kind that is, depends on existence of specific Xml elemts. If e.g. CONSTR-LEVEL and PHYS-CONSTRS are defined, it is a direct constraint
    /// </summary>
    public interface IDataConstrRule : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject
    {
        /// <summary>
        /// Gets the value of the ConstrLevel descriptor
        /// </summary>
        IPrimitiveDescriptor<int?> ConstrLevel { get; }

        /// <summary>
        /// Defines the PCons (VP Constraints for physical values) of this constraints
        /// </summary>
        ICreateablePropertyDescriptor<IPhysConstrs> PhysConstrs { get; }

        /// <summary>
        /// Defines the ICONs (Interpretation rules for coded values) of this constraints
        /// </summary>
        ICreateablePropertyDescriptor<IInternalConstrs> InternalConstrs { get; }
    }
}
