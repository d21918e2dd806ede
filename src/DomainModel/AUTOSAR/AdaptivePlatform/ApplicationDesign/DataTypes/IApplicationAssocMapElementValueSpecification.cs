using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes
{
    /// <summary>
    /// Interface of <see cref="ApplicationAssocMapElementValueSpecification"/>: This element defines the mapping between the key value and the value value when representing a map or table by using ApplicationCompositeElementDataPrototypes within a Sw-Data-Prototype.
    /// </summary>
    public interface IApplicationAssocMapElementValueSpecification : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject
    {
        /// <summary>
        /// This reference identifies the element that defines the ValueSpecification belonging to the key of the map.
        /// </summary>
        ApplicationAssocMapElementValueSpecificationDescriptors.IKeyDescriptor Key { get; }

        /// <summary>
        /// This reference identifies the element (ValueSpecification) that defines the value belonging to each key of the map.
        /// </summary>
        ApplicationAssocMapElementValueSpecificationDescriptors.IValueDescriptor Value { get; }
    }
}
