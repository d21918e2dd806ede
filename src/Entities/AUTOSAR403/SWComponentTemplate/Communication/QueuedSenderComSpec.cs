/*
 * Models the sender com spec for queued data, which declares no attributes beyond those of
 * SenderComSpec. The static constructor registers the type with the OpenAccess registry under
 * SenderComSpec, and CreateElementForCopy builds copies through the protected copy constructor.
 */
using System;
using System.ComponentModel;
using System.Xml;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication
{
    /// <summary>
    /// The communication attributes of a queued data element of a provided port; it adds nothing to those of every sender.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class QueuedSenderComSpec : SenderComSpec, IQueuedSenderComSpec
    {
        static QueuedSenderComSpec()
        {
            // The type declares no persistent fields of its own, so the list is empty and no
            // field-number handlers are overridden here.
            var fields = new PersistentClassesRegistry.RegistryFieldInfo[0];
            PersistentClassesRegistry.RegisterType(typeof(QueuedSenderComSpec), null, fields, typeof(SenderComSpec), () => new QueuedSenderComSpec());
        }

        [Obsolete("Only ORM purposes")]
        protected QueuedSenderComSpec()
        {
        }

        public QueuedSenderComSpec(BaseElement owner)
            : base(owner)
        {
        }

        protected QueuedSenderComSpec(QueuedSenderComSpec source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new QueuedSenderComSpec(this, newOwner, copyProtocol);
        }
    }
}
