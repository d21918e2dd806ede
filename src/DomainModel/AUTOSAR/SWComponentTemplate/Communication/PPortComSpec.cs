using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.Exceptions;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.Core;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// Denotes those aspects of the communication behavior of PPortPrototypes that are affected  by the attributes of the related PortInterface.  Further roletaking aspects of port prototypes are documented atPPortPrototype of section 11.1 
    /// </summary>
    [ContextID(101, 700, 185)]
    [DataContract(IsReference = true)]
    public abstract partial class PPortComSpec : ARObject, IPPortComSpec
    {
        /// <summary>
        ///Return the related interface element for a given port-com-spec.
        ///
        ///If no such related interface element exists, null is returned.
        /// </summary>
        public abstract IARObject RelatedInterfaceElement();

        /// <summary>
        ///Try to set the related interface element for a given port-com-spec.
        ///
        ///If the port-com-spec does not yet have an owning port prototype, or the
        ///interface elment does not have a port interface as owner, or
        ///the port interface is not the interface of the owning port prototype,
        ///the method fails with a respective error message.
        /// </summary>
        public abstract ElementCheckResult TrySetRelatedInterfaceElement(IARObject interfaceElement);

        /// <summary>
        ///Check if a given port-com-spec is compatible to another provided one.
        ///
        ///A compatibility state is returned and results are added to
        ///given result list (if not provided as null).
        /// </summary>
        public abstract bool CheckCompatible(IPortComSpec right, IList<RawMessage> result);

        /// <summary>
        /// Checks this port com spec for errors.
        /// </summary>
        public ElementCheckResult CheckThis(IList<RawMessage> report = null)
        {
            return CheckThis(((IPortPrototype)Owner).GetInterface(), report);
        }

        /// <summary>
        /// Checks this port com spec for errors for a given new port interface.
        /// </summary>
        public virtual ElementCheckResult CheckThis(PortInterface.IPortInterface newPortInterface, IList<RawMessage> report = null)
        {
            IARObject relatedInterfaceElement = RelatedInterfaceElement();

            // resulting check result
            var result = new ElementCheckResult(
                () => SoftwareSystemsMessages.InvalidComSpecMessage(),
                () => new SwComponentTypeException(SoftwareSystemsMessages.InvalidComSpecMessage()));

            // no related interface element registered for this port com spec
            if (relatedInterfaceElement == null)
            {
                if (report != null)
                {
                    report.Add(SoftwareSystemsMessages.ComSpecToNoInterfaceElementMessage(Owner, this));
                }

                return result;
            }

            // no new port interface given
            if (newPortInterface == null)
            {
                if (report != null)
                {
                    report.Add(SoftwareSystemsMessages.ComSpecToNoInterfaceMessage(Owner, this, relatedInterfaceElement.Owner, relatedInterfaceElement));
                }

                return result;
            }

            // new port interface given but not valid for related interface element
            if (relatedInterfaceElement.Owner != newPortInterface)
            {
                if (report != null)
                {
                    report.Add(SoftwareSystemsMessages.InvalidComSpecRelationshipMessage(Owner, this, relatedInterfaceElement.Owner, relatedInterfaceElement, newPortInterface));
                    return result;
                }

                return result;
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Gets the clean up reason (port com spec).
        /// </summary>
        public RawMessage GetCleanUpReason()
        {
            var check = CheckThis();

            if (!check)
            {
                return check.Message;
            }

            return null;
        }

        /// <summary>
        /// Checks if port com spec refers to any (valid) element referenced in a given set.
        /// </summary>
        internal bool RelatesTo(Dictionary<IARObject, List<IARObject>> set)
        {
            var element = RelatedInterfaceElement();

            if (element != null)
            {
                if (set.ContainsKey(element))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Adds related to to given set.
        /// </summary>
        internal void AddRelatedTo(Dictionary<IARObject, List<IARObject>> set)
        {
            var e = RelatedInterfaceElement();

            // nothing set yet
            if (e == null)
            {
                return;
            }

            List<IARObject> el;
            if (set.TryGetValue(e, out el))
            {
                // element already known - use
                el.Add(this);
            }
            else
            {
                // create new list
                el = new List<IARObject> { this };

                set[e] = el;
            }
        }
        /// <summary>
        /// Constructor for owner of the entity
        /// </summary>
        [GeneratedCode("AR", "")]
		public PPortComSpec(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner)
			: base(owner)
		{ 
		}

    
        /// <summary>
        /// Copy constructor
        /// </summary>
        [GeneratedCode("AR", "")]
		protected PPortComSpec
				(
					PPortComSpec source, 
					IBaseElement newOwner, 
					ICopyProtocol copyProtocol
				)
			: base((ARObject) source, newOwner, copyProtocol)
		{
		}

	}
}
