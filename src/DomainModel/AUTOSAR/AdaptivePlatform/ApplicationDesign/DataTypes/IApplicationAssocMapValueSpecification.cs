using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using foundation = torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes
{
    /// <summary>
    /// Interface of <see cref="ApplicationAssocMapValueSpecification"/>: Handling of the variability of an element in case of a map. <p> Tags: atp.Status=draft </p>
    /// </summary>
    public interface IApplicationAssocMapValueSpecification : ICompositeValueSpecification, ISplitCarrier
    {
        /// <summary>
        /// Returns true if this element instance has a unique assignment to an AUTOSAR project file.<br/> This means it will be written to one or none file (depending on having other assignments).<br/> This means it will not be written to more than one file, hence it does not have a valid split key.<br/> You s
        /// </summary>
        IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment { get; }
    }
}
