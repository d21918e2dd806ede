using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.DomainModel.Exceptions;
using EntityObject = torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement;
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// This AUTOSAR class is the local representation of the server-part of a client-server-communication. It specifies aspects of a server-comspec, that are only relevant for AUTOSAR meta-model release 4.x and higher.This class improves and replaces ServerCommSpec in Classic-Platform contexts.
    /// </summary>
    [ContextID(101, 700, 193)]
    [DataContract(IsReference = true)]
    public partial class ServerComSpec : PPortComSpec, IServerComSpec
    {
        #region CheckThis
        /// <summary>
        /// Checks the integrity of the element.
        /// </summary>
        /// <param name="newPortInterface">The new supertype of the element.</param>
        /// <param name="report">Reference to a report where to add messages about problems detected during this check.</param>
        /// <returns>ElementCheckResult where the result value is equal to the value of the last registered check method in queue.</returns>
        public override ElementCheckResult CheckThis(IPortInterface newPortInterface, IList<RawMessage> report = null)
        {
            // The base checks run first, and their failure is returned unchanged so the first
            // problem found is the one reported.
            ElementCheckResult result = base.CheckThis(newPortInterface, report);
            if (!result)
            {
                return result;
            }
            // A server com spec only fits a client-server interface. Any other interface kind
            // fails, even when the base checks passed.
            if (!(newPortInterface is IClientServerInterface))
            {
                if (report != null)
                {
                    // The report names both this com spec and the interface element it points to,
                    // with their owners.
                    IARObject relatedElement = this.RelatedInterfaceElement();
                    report.Add(SoftwareSystemsMessages.InvalidServerComSpecMessage1(base.Owner, this, relatedElement.Owner, relatedElement));
                }
                // This failure result is returned whether or not a report list was given.
                return new ElementCheckResult(SoftwareSystemsMessages.InvalidComSpecMessage, () => new SwComponentTypeException(SoftwareSystemsMessages.InvalidComSpecMessage()));
            }
            return result;
        }

        /// <summary>
        /// Returns reference for related interface.
        /// </summary>
        /// <returns>Interface reference</returns>
        public override IARObject RelatedInterfaceElement()
        {
            // This is the referenced operation, which is null while the operation reference is
            // unset.
            return this.OperationRef.Value;
        }

        /// <summary>
        /// Tries to set value for related interface.
        /// </summary>
        /// <param name="interfaceElement">Value to be set</param>
        /// <returns>Check result whether value can be set or not.</returns>
        public override ElementCheckResult TrySetRelatedInterfaceElement(IARObject interfaceElement)
        {
            // Only a client-server operation can be the related element of a server com spec.
            torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IClientServerOperation operation = interfaceElement as torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IClientServerOperation;
            if (operation == null)
            {
                // Any other element, or null, is rejected before the reference is touched, so the
                // current operation stays as it was.
                return new ElementCheckResult(SoftwareSystemsMessages.InvalidComSpecMessage, () => new SwComponentTypeException(SoftwareSystemsMessages.InvalidComSpecMessage()));
            }
            // The reference's own set check decides the final result.
            return this.OperationRef.TrySet(operation);
        }
        #endregion CheckThis
        #region CheckCompatible
        /// <summary>
        /// Checks if comspec is compatible with another comspec.
        /// </summary>
        /// <param name="right">Comspec to be checked for compatibility</param>
        /// <param name="result">Result list whether check is passed or not</param>
        /// <returns>True if compatible, false otherwise</returns>
        public override bool CheckCompatible(IPortComSpec right, IList<RawMessage> result)
        {
            if (this == right)
            {
                // The same instance is always compatible with itself, but entries already in the
                // report list still turn the result false.
                return result == null || result.Count == 0;
            }
            // Only another server com spec can be compared. The exact ServerComSpec class is
            // required, not just the interface.
            ServerComSpec serverComSpec = right as ServerComSpec;
            if (serverComSpec == null)
            {
                if (result != null)
                {
                    result.Add(SoftwareSystemsMessages.ComSpecCompatibilityWrongType(base.ElementType, right.ElementType));
                }
                return false;
            }
            // The values are nullable uint, so null on one side and a number on the other counts
            // as a mismatch. Two nulls compare equal and pass.
            if (this.QueueLength.Value != serverComSpec.QueueLength.Value)
            {
                if (this.QueueLength.Value == null)
                {
                    // Without a report list there is nowhere to record the reason, so the check
                    // stops at the first mismatch.
                    if (result == null)
                    {
                        return false;
                    }
                    result.Add(SoftwareSystemsMessages.ComSpecCompatibilityQueueLength(
                        "null",
                        serverComSpec.QueueLength.Value.Value.ToString()));
                }
                else if (serverComSpec.QueueLength.Value == null)
                {
                    if (result == null)
                    {
                        return false;
                    }
                    result.Add(SoftwareSystemsMessages.ComSpecCompatibilityQueueLength(
                        this.QueueLength.Value.Value.ToString(),
                        "null"));
                }
                else if (serverComSpec.QueueLength.Value != this.QueueLength.Value)
                {
                    if (result == null)
                    {
                        return false;
                    }
                    result.Add(SoftwareSystemsMessages.ComSpecCompatibilityQueueLength(
                        this.QueueLength.Value.Value.ToString(),
                        serverComSpec.QueueLength.Value.Value.ToString()));
                }
            }
            // With a report list, the result depends on the whole list being empty, so messages
            // already in it from earlier checks also make this return false.
            return result == null || result.Count == 0;
        }
        #endregion

        /// <summary>
        /// Check method for setting queue length.
        /// </summary>
        /// <returns>Check results.</returns>
        public ElementCheckResult CheckQueueLength()
        {
            // An unset queue length is accepted. Because the type is unsigned, "< 1" rejects only
            // zero.
            if (this.QueueLength.Value.HasValue && this.QueueLength.Value < 1)
            {
                // The message and the exception are built lazily, only if a caller evaluates the
                // result.
                return new ElementCheckResult(() => SoftwareSystemsMessages.PositiveQueueLengthMessage(), () => new SwComponentTypeException(SoftwareSystemsMessages.PositiveQueueLengthMessage()));
            }
            return ElementCheckResult.Empty;
        }
    }
}
