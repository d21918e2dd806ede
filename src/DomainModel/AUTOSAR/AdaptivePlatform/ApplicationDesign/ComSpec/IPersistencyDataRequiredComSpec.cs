using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.Exceptions;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ComSpec
{
    /// <summary>
    /// Interface of <see cref="PersistencyDataRequiredComSpec"/>: Communication specification for a persistency data prototype that is required at an R-Port.
    /// </summary>
    public interface IPersistencyDataRequiredComSpec : IRPortComSpec, ISplitCarrier
    {
        /// <summary>
        /// Gets the reference to the persistency data element of the port interface that this com spec applies to.
        /// </summary>
        IARPropertyDescriptor<IPersistencyDataElement> DataElementRef { get; }
    }
}
