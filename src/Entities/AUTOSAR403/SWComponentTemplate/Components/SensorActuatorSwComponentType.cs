/*
 * Models a sensor/actuator software component type that keeps one optional object reference
 * besides what it inherits. The reference lives in a private field, and a lazily built property
 * descriptor reads and writes it through lambdas. ReadFromXml and WriteToXml move it to and from a
 * SENSOR-ACTUATOR-REF element after the base class has handled its own content. A provided-port
 * interface check rejects NvData interfaces before falling back to the inherited rules.
 */
using System;
using Telerik.OpenAccess;
using System.Xml;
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
    [Persistent]
    [ContextIDAttribute(101, 700, 241)]
    public class SensorActuatorSwComponentType : AtomicSwComponentType, ISensorActuatorSwComponentType
    {
        /// <summary>
        /// Holds the sensor/actuator reference; null means none is set, and WriteToXml then emits
        /// nothing for it.
        /// </summary>
        private ObjectReference sensorActuatorRef;
        /// <summary>
        /// Cache for the descriptor that the SensorActuatorRef getter builds on first use.
        /// </summary>
        private IORPropertyDescriptor<SensorActuatorSwComponentTypeSubtypes.ISensorActuatorRef> sensorActuatorRefDescriptor;

        /// <summary>
        /// An NvData interface on a provided port is refused here; every other interface goes
        /// through the base class checks.
        /// </summary>
        internal override ElementCheckResult CheckSetInterfaceForPPort(PortInterface.IPortInterface iface)
        {
            if (iface is PortInterface.INvDataInterface)
            {
                // The exception is wrapped in a lambda, so it is only built if the result is later
                // turned into a thrown error.
                return new ElementCheckResult(DomainModelMessage.NvDataInterfaceNotAllowedOnPPortMessage, () => new SwComponentTypeException(DomainModelMessage.NvDataInterfaceNotAllowedOnPPortMessage()));
            }
            return base.CheckSetInterfaceForPPort(iface);
        }

        [Obsolete("Only ORM purposes")]
        protected SensorActuatorSwComponentType()
        {
        }

        /// <summary>
        /// The name comes from the owner and the fixed "SensorActuatorSwComponentType" base name.
        /// </summary>
        public SensorActuatorSwComponentType(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        private static string DefaultName
        {
            get { return "SensorActuatorSwComponentType"; }
        }

        public SensorActuatorSwComponentType(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected SensorActuatorSwComponentType(SensorActuatorSwComponentType source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        [UncheckedGetterAttribute]
        public IORPropertyDescriptor<SensorActuatorSwComponentTypeSubtypes.ISensorActuatorRef> SensorActuatorRef
        {
            get
            {
                if (sensorActuatorRefDescriptor == null)
                {
                    var checks = new ORPropertyDescriptor<SensorActuatorSwComponentTypeSubtypes.ISensorActuatorRef>.Checks();
                    // The lambdas cast the owner back to this class so the descriptor reads and
                    // writes the private field directly.
                    sensorActuatorRefDescriptor = new ORPropertyDescriptor<SensorActuatorSwComponentTypeSubtypes.ISensorActuatorRef>(
                        "SensorActuatorRef",
                        this,
                        owner => ((SensorActuatorSwComponentType)owner).sensorActuatorRef,
                        (owner, value) => ((SensorActuatorSwComponentType)owner).sensorActuatorRef = value,
                        checks,
                        true,
                        true);
                }
                return sensorActuatorRefDescriptor;
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SensorActuatorSwComponentType(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            ((IPropertyDescriptor<SensorActuatorSwComponentTypeSubtypes.ISensorActuatorRef>)SensorActuatorRef).Clear();
            if (reader.IsStartElement("SENSOR-ACTUATOR-REF", reader.NamespaceURI))
            {
                string dest, path;
                // The reader helper returns the reference content and hands back destination and
                // path through out parameters, and Set receives all three.
                SensorActuatorRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out dest, out path), dest, path);
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            if (sensorActuatorRef != null)
            {
                // A reference whose export path is null or empty is left out, so reading that XML
                // back gives a cleared reference.
                if (!string.IsNullOrEmpty(sensorActuatorRef.ReferenceState.ExportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, sensorActuatorRef, "SENSOR-ACTUATOR-REF");
                }
            }
        }
    }
}
