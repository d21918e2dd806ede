/*
 * Models a service proxy software component type that adds no data of its own to the atomic
 * component base. It refuses NvData interfaces on provided ports and passes every other interface
 * to the base check. It can be copied into a new owner through the copy constructor. Its ORM
 * mapping configuration names the type and adds no further settings.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using System.Diagnostics.CodeAnalysis;

using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.Exceptions;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages;

using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    [ContextIDAttribute(101, 700, 242)]
    [Persistent]
    public class ServiceProxySwComponentType : AtomicSwComponentType, IServiceProxySwComponentType
    {
        /// <summary>
        /// Same rule as on the sensor/actuator type: an NvData interface returns a failing check
        /// result, and any other interface is decided by the base.
        /// </summary>
        internal override ElementCheckResult CheckSetInterfaceForPPort(PortInterface.IPortInterface iface)
        {
            if (iface is PortInterface.INvDataInterface)
            {
                return new ElementCheckResult(DomainModelMessage.NvDataInterfaceNotAllowedOnPPortMessage, () => new SwComponentTypeException(DomainModelMessage.NvDataInterfaceNotAllowedOnPPortMessage()));
            }
            return base.CheckSetInterfaceForPPort(iface);
        }

        [Obsolete("Only ORM purposes")]
        protected ServiceProxySwComponentType()
        {
        }

        /// <summary>
        /// Gets a generated default name from the owner and the "ServiceProxySwComponentType" base
        /// name.
        /// </summary>
        public ServiceProxySwComponentType(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        private static string DefaultName
        {
            get { return "ServiceProxySwComponentType"; }
        }

        public ServiceProxySwComponentType(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected ServiceProxySwComponentType(ServiceProxySwComponentType source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Makes the copy through the protected copy constructor, which passes source, new owner
        /// and protocol to the base.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ServiceProxySwComponentType(this, newOwner, copyProtocol);
        }

        internal static MappingConfiguration ServiceProxySwComponentTypeMapping()
        {
            // Only a bare mapping for this type is returned; no fields or relations are configured
            // here.
            var mapping = new MappingConfiguration<ServiceProxySwComponentType>();
            return mapping;
        }
    }
}
