using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    ///     model: 4.0.3 | class Entity gets generated | continueBelowLocation: SwcServiceDependency | continueAtLocation: 
    ///     model: 4.1.1 | class Entity gets generated | continueBelowLocation: SwcServiceDependency | continueAtLocation: 
    ///     model: 4.2.2 | class Entity gets generated | continueBelowLocation: SwcServiceDependency | continueAtLocation: 
    ///     model: 4.3.1 | class Entity gets generated | continueBelowLocation: SwcServiceDependency | continueAtLocation: 
    ///     model: 4.4.0 | class Entity gets generated | continueBelowLocation: SwcServiceDependency | continueAtLocation: 
    /// </summary>
    [DataContract(IsReference = true), EntityFoundation.FoundationAttributes.ContextID(101, 700, 323)]
    public partial class SwcServiceDependency : GenericStructure.GeneralTemplateClasses.Identifiable, ISwcServiceDependency
    {
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataContract]
        internal partial class ServiceNeedsDescriptor : torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IServiceNeeds,torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceNeeds>, SwcServiceDependencyDescriptors.IServiceNeedsDescriptor
        {
        }
    }
}
