using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Dynamic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units
{
    /// <summary>
    /// Interface of <see cref="Unit"/>: Requirements about Unit: * UnitNames are created as SingleLanguageUnitNames. The look of the content is dependent on the requirements about SingleLanguageUnitNames.
    /// </summary>
    public interface IUnit : IARElement
    {
        /// <summary>
        /// Checks the compatibility between this and the unit passed as parameter. In detail it will be checked if the properties FactorSiToUnit, OffsetSiToUnit and PhysicalDimensionRef are identical. If <paramref name="allowConversion"/> is true then it will be checked if the corrsponding FactorSiToUnit, Offs
        /// </summary>
        bool CheckIsCompatible(IUnit rightUnit, IList<RawMessage> result, bool allowConversion = false);

        /// <summary>
        /// Gets the factor si to unit.
        /// </summary>
        IPrimitiveDescriptor<double?> FactorSiToUnit { get; }

        /// <summary>
        /// Gets the offset si to unit.
        /// </summary>
        IPrimitiveDescriptor<double?> OffsetSiToUnit { get; }

        /// <summary>
        /// Gets the physical dimension ref.
        /// </summary>
        IARPropertyDescriptor<IPhysicalDimension> PhysicalDimensionRef { get; }
    }
}
