using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Autosar = torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds
{
    /// <summary>
    /// Interface of <see cref="DiagnosticIndicatorNeeds"/>: Represents AUTOSAR "DiagnosticIndicatorNeeds".
    /// </summary>
    public interface IDiagnosticIndicatorNeeds : torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDiagnosticCapabilityElement
    {

    }
}
