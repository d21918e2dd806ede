/*
 * Builds the RawMessage objects that validation code reports for software-system checks, all under
 * the "SoftwareSystems" category. Every factory passes the same 101 and 700 as the second and
 * third arguments; only the fourth number and the severity differ. Parameterless factories return
 * a bare message. The factories that take elements first get their base message from a private
 * Create… companion. They then resolve each element's display name with
 * ElementNameHelper.GetMessageInfos and attach the element plus that name as a LinkType.Entity
 * parameter, one per argument and in argument order. No fields are declared, so calls share no
 * state here.
 */
using torneTec.ZalmeRa.Core.Enumerations;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages
{
    internal partial class SoftwareSystemsMessages
    {
        /// <summary>
        /// Returns the base message with no element links attached. Its fourth argument, 1766,
        /// starts the run 1766 to 1790 used in this file, one distinct value per factory, so a new
        /// message added here needs a value not already listed to stay distinct within this file.
        /// </summary>
        internal static RawMessage AdaptiveInterfacesNotAllowedMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1766, Severity.Error, DialogFormat.Undefined);
        }

        /// <summary>
        /// Same shape as the previous factory but numbered 1767, so the two can be told apart only
        /// by that fourth argument, not by category or severity.
        /// </summary>
        internal static RawMessage InvalidClientComSpecMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1767, Severity.Error, DialogFormat.Undefined);
        }

        /// <summary>
        /// Numbered 1768; like the other parameterless factories it carries Error severity and
        /// DialogFormat.Undefined and adds no parameters.
        /// </summary>
        internal static RawMessage InvalidServerComSpecMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1768, Severity.Error, DialogFormat.Undefined);
        }

        /// <summary>
        /// The two connector factories are identical apart from the fourth argument, 1769 here and
        /// 1770 below, so the caller's choice of method is the only thing that selects the variant.
        /// </summary>
        internal static RawMessage InvalidSwConnectorMessage1()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1769, Severity.Error, DialogFormat.Undefined);
        }

        /// <summary>
        /// Second connector variant, numbered 1770.
        /// </summary>
        internal static RawMessage InvalidSwConnectorMessage2()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1770, Severity.Error, DialogFormat.Undefined);
        }

        /// <summary>
        /// Numbered 1771, Error severity, no parameters.
        /// </summary>
        internal static RawMessage ServiceInterfaceNotAllowedMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1771, Severity.Error, DialogFormat.Undefined);
        }

        /// <summary>
        /// Numbered 1772, Error severity, no parameters.
        /// </summary>
        internal static RawMessage CppImplementationDataTypeNotAllowedMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1772, Severity.Error, DialogFormat.Undefined);
        }

        /// <summary>
        /// Numbered 1773, Error severity, no parameters.
        /// </summary>
        internal static RawMessage AdaptiveDataTypeNotAllowedMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1773, Severity.Error, DialogFormat.Undefined);
        }

        /// <summary>
        /// Numbered 1774; the trailing 1 is part of the method name only and is not passed to
        /// CreateMessage.
        /// </summary>
        internal static RawMessage ConversionEmptyMessage1()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1774, Severity.Error, DialogFormat.Undefined);
        }

        /// <summary>
        /// Numbered 1775, Error severity, no parameters.
        /// </summary>
        internal static RawMessage LinearScaleScaleNotFoundMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1775, Severity.Error, DialogFormat.Undefined);
        }

        /// <summary>
        /// Numbered 1776; the last parameterless factory before the element-taking pairs begin.
        /// </summary>
        internal static RawMessage MultipleProblemMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1776, Severity.Error, DialogFormat.Undefined);
        }

        /// <summary>
        /// Private, so code outside SoftwareSystemsMessages can reach message 1777 only through
        /// ClientComSpecMessage1, which fills in its element parameters.
        /// </summary>
        private static RawMessage CreateClientComSpecMessage1()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1777, Severity.Error, DialogFormat.Undefined);
        }

        /// <summary>
        /// Yields message 1777 with four Entity parameters in this order: port, comSpec, operation,
        /// clientServerInterface. Swapping arguments at a call site swaps their positions in the
        /// message.
        /// </summary>
        internal static RawMessage ClientComSpecMessage1(IBaseElement port, IBaseElement comSpec, IBaseElement operation, IBaseElement clientServerInterface)
        {
            RawMessage rawMessage = CreateClientComSpecMessage1();
            // GetMessageInfos returns two strings through out parameters. The first, text, is the
            // name stored alongside the element in the parameter that follows.
            ElementNameHelper.GetMessageInfos(port, out string text, out string text2);
            rawMessage.AddParameter(LinkType.Entity, (object)port, text);
            // text and text2 are reused for every element. Each AddParameter runs directly after
            // its own GetMessageInfos call, so every parameter gets its own element's name.
            // Inserting another lookup between the pair would attach the wrong name.
            ElementNameHelper.GetMessageInfos(comSpec, out text, out text2);
            rawMessage.AddParameter(LinkType.Entity, (object)comSpec, text);
            ElementNameHelper.GetMessageInfos(operation, out text, out text2);
            rawMessage.AddParameter(LinkType.Entity, (object)operation, text);
            ElementNameHelper.GetMessageInfos(clientServerInterface, out text, out text2);
            // The last parameter added is clientServerInterface, so it ends up fourth of the four.
            rawMessage.AddParameter(LinkType.Entity, (object)clientServerInterface, text);
            return rawMessage;
        }

        /// <summary>
        /// Base message 1778 for ComSpecToNoInterfaceMessage.
        /// </summary>
        private static RawMessage CreateComSpecToNoInterfaceMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1778, Severity.Error, DialogFormat.Undefined);
        }

        /// <summary>
        /// Adds four Entity parameters in order: port, comSpec, interface_, interfaceElemente.
        /// </summary>
        internal static RawMessage ComSpecToNoInterfaceMessage(IBaseElement port, IBaseElement comSpec, IBaseElement interface_, IBaseElement interfaceElemente)
        {
            RawMessage rawMessage = CreateComSpecToNoInterfaceMessage();
            ElementNameHelper.GetMessageInfos(port, out string text, out string text2);
            rawMessage.AddParameter(LinkType.Entity, (object)port, text);
            ElementNameHelper.GetMessageInfos(comSpec, out text, out text2);
            rawMessage.AddParameter(LinkType.Entity, (object)comSpec, text);
            // The interface_ argument is the third parameter, placed after the port and comSpec
            // ones.
            ElementNameHelper.GetMessageInfos(interface_, out text, out text2);
            rawMessage.AddParameter(LinkType.Entity, (object)interface_, text);
            ElementNameHelper.GetMessageInfos(interfaceElemente, out text, out text2);
            rawMessage.AddParameter(LinkType.Entity, (object)interfaceElemente, text);
            return rawMessage;
        }

        /// <summary>
        /// Base message 1779 for ComSpecToNoInterfaceElementMessage.
        /// </summary>
        private static RawMessage CreateComSpecToNoInterfaceElementMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1779, Severity.Error, DialogFormat.Undefined);
        }

        /// <summary>
        /// Only two parameters, port then comSpec. The message carries no interface or
        /// interface-element link.
        /// </summary>
        internal static RawMessage ComSpecToNoInterfaceElementMessage(IBaseElement port, IBaseElement comSpec)
        {
            RawMessage rawMessage = CreateComSpecToNoInterfaceElementMessage();
            ElementNameHelper.GetMessageInfos(port, out string text, out string text2);
            rawMessage.AddParameter(LinkType.Entity, (object)port, text);
            ElementNameHelper.GetMessageInfos(comSpec, out text, out text2);
            rawMessage.AddParameter(LinkType.Entity, (object)comSpec, text);
            return rawMessage;
        }

        /// <summary>
        /// Base message 1780 for InvalidComSpecRelationshipMessage.
        /// </summary>
        private static RawMessage CreateInvalidComSpecRelationshipMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1780, Severity.Error, DialogFormat.Undefined);
        }

        /// <summary>
        /// The widest factory here, with five Entity parameters in order: port, comSpec,
        /// interfaceElementOwner, interfaceElement, portInterface. portInterface comes last here,
        /// whereas the four-argument factories below put it third.
        /// </summary>
        internal static RawMessage InvalidComSpecRelationshipMessage(IBaseElement port, IBaseElement comSpec, IBaseElement interfaceElementOwner, IBaseElement interfaceElement, IBaseElement portInterface)
        {
            RawMessage rawMessage = CreateInvalidComSpecRelationshipMessage();
            ElementNameHelper.GetMessageInfos(port, out string text, out string text2);
            rawMessage.AddParameter(LinkType.Entity, (object)port, text);
            ElementNameHelper.GetMessageInfos(comSpec, out text, out text2);
            rawMessage.AddParameter(LinkType.Entity, (object)comSpec, text);
            // The owner is added before the element it owns, so the owner is third and
            // interfaceElement fourth.
            ElementNameHelper.GetMessageInfos(interfaceElementOwner, out text, out text2);
            rawMessage.AddParameter(LinkType.Entity, (object)interfaceElementOwner, text);
            ElementNameHelper.GetMessageInfos(interfaceElement, out text, out text2);
            rawMessage.AddParameter(LinkType.Entity, (object)interfaceElement, text);
            ElementNameHelper.GetMessageInfos(portInterface, out text, out text2);
            rawMessage.AddParameter(LinkType.Entity, (object)portInterface, text);
            return rawMessage;
        }

        /// <summary>
        /// One of only two factories in this file that use Severity.Warning instead of Error. The
        /// other is the setter variant, 1782.
        /// </summary>
        private static RawMessage CreateInvalidClientComSpecGetterMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1781, Severity.Warning, DialogFormat.Undefined);
        }

        /// <summary>
        /// Produces Warning message 1781 with parameters port, comSpec, portInterface,
        /// interfaceElement. This is the order shared by the four-argument factories that follow.
        /// </summary>
        internal static RawMessage InvalidClientComSpecGetterMessage(IBaseElement port, IBaseElement comSpec, IBaseElement portInterface, IBaseElement interfaceElement)
        {
            RawMessage rawMessage = CreateInvalidClientComSpecGetterMessage();
            ElementNameHelper.GetMessageInfos(port, out string text, out string text2);
            rawMessage.AddParameter(LinkType.Entity, (object)port, text);
            ElementNameHelper.GetMessageInfos(comSpec, out text, out text2);
            rawMessage.AddParameter(LinkType.Entity, (object)comSpec, text);
            ElementNameHelper.GetMessageInfos(portInterface, out text, out text2);
            rawMessage.AddParameter(LinkType.Entity, (object)portInterface, text);
            ElementNameHelper.GetMessageInfos(interfaceElement, out text, out text2);
            rawMessage.AddParameter(LinkType.Entity, (object)interfaceElement, text);
            return rawMessage;
        }

        /// <summary>
        /// Base message 1782, also at Warning severity, so a getter or setter finding here is
        /// reported less severely than the remaining ComSpec checks.
        /// </summary>
        private static RawMessage CreateInvalidClientComSpecSetterMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1782, Severity.Warning, DialogFormat.Undefined);
        }

        /// <summary>
        /// Identical to the getter factory apart from using message 1782.
        /// </summary>
        internal static RawMessage InvalidClientComSpecSetterMessage(IBaseElement port, IBaseElement comSpec, IBaseElement portInterface, IBaseElement interfaceElement)
        {
            RawMessage rawMessage = CreateInvalidClientComSpecSetterMessage();
            ElementNameHelper.GetMessageInfos(port, out string text, out string text2);
            rawMessage.AddParameter(LinkType.Entity, (object)port, text);
            ElementNameHelper.GetMessageInfos(comSpec, out text, out text2);
            rawMessage.AddParameter(LinkType.Entity, (object)comSpec, text);
            ElementNameHelper.GetMessageInfos(portInterface, out text, out text2);
            rawMessage.AddParameter(LinkType.Entity, (object)portInterface, text);
            ElementNameHelper.GetMessageInfos(interfaceElement, out text, out text2);
            rawMessage.AddParameter(LinkType.Entity, (object)interfaceElement, text);
            return rawMessage;
        }

        /// <summary>
        /// Base message 1783, Error severity.
        /// </summary>
        private static RawMessage CreateInvalidPersistencyDataRequiredComSpecMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1783, Severity.Error, DialogFormat.Undefined);
        }

        /// <summary>
        /// Produces message 1783 with the same four-parameter order: port, comSpec, portInterface,
        /// interfaceElement.
        /// </summary>
        internal static RawMessage InvalidPersistencyDataRequiredComSpecMessage(IBaseElement port, IBaseElement comSpec, IBaseElement portInterface, IBaseElement interfaceElement)
        {
            RawMessage rawMessage = CreateInvalidPersistencyDataRequiredComSpecMessage();
            ElementNameHelper.GetMessageInfos(port, out string text, out string text2);
            rawMessage.AddParameter(LinkType.Entity, (object)port, text);
            ElementNameHelper.GetMessageInfos(comSpec, out text, out text2);
            rawMessage.AddParameter(LinkType.Entity, (object)comSpec, text);
            ElementNameHelper.GetMessageInfos(portInterface, out text, out text2);
            rawMessage.AddParameter(LinkType.Entity, (object)portInterface, text);
            ElementNameHelper.GetMessageInfos(interfaceElement, out text, out text2);
            rawMessage.AddParameter(LinkType.Entity, (object)interfaceElement, text);
            return rawMessage;
        }

        /// <summary>
        /// Base message 1784, Error severity.
        /// </summary>
        private static RawMessage CreateInvalidNvRequireComSpecComSpecMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1784, Severity.Error, DialogFormat.Undefined);
        }

        /// <summary>
        /// Produces message 1784 with the shared order port, comSpec, portInterface,
        /// interfaceElement.
        /// </summary>
        internal static RawMessage InvalidNvRequireComSpecComSpecMessage(IBaseElement port, IBaseElement comSpec, IBaseElement portInterface, IBaseElement interfaceElement)
        {
            RawMessage rawMessage = CreateInvalidNvRequireComSpecComSpecMessage();
            ElementNameHelper.GetMessageInfos(port, out string text, out string text2);
            rawMessage.AddParameter(LinkType.Entity, (object)port, text);
            ElementNameHelper.GetMessageInfos(comSpec, out text, out text2);
            rawMessage.AddParameter(LinkType.Entity, (object)comSpec, text);
            ElementNameHelper.GetMessageInfos(portInterface, out text, out text2);
            rawMessage.AddParameter(LinkType.Entity, (object)portInterface, text);
            ElementNameHelper.GetMessageInfos(interfaceElement, out text, out text2);
            rawMessage.AddParameter(LinkType.Entity, (object)interfaceElement, text);
            return rawMessage;
        }

        /// <summary>
        /// Base message 1785, Error severity.
        /// </summary>
        private static RawMessage CreateInvalidReceiverComSpecMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1785, Severity.Error, DialogFormat.Undefined);
        }

        /// <summary>
        /// Produces message 1785 with the shared four-parameter order.
        /// </summary>
        internal static RawMessage InvalidReceiverComSpecMessage(IBaseElement port, IBaseElement comSpec, IBaseElement portInterface, IBaseElement interfaceElement)
        {
            RawMessage rawMessage = CreateInvalidReceiverComSpecMessage();
            ElementNameHelper.GetMessageInfos(port, out string text, out string text2);
            rawMessage.AddParameter(LinkType.Entity, (object)port, text);
            ElementNameHelper.GetMessageInfos(comSpec, out text, out text2);
            rawMessage.AddParameter(LinkType.Entity, (object)comSpec, text);
            ElementNameHelper.GetMessageInfos(portInterface, out text, out text2);
            rawMessage.AddParameter(LinkType.Entity, (object)portInterface, text);
            ElementNameHelper.GetMessageInfos(interfaceElement, out text, out text2);
            rawMessage.AddParameter(LinkType.Entity, (object)interfaceElement, text);
            return rawMessage;
        }

        /// <summary>
        /// Base message 1786. Unlike the parameterless InvalidServerComSpecMessage (1768), this one
        /// is paired with a factory that attaches elements.
        /// </summary>
        private static RawMessage CreateInvalidServerComSpecMessage1()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1786, Severity.Error, DialogFormat.Undefined);
        }

        /// <summary>
        /// Produces message 1786. For example, calling it with a port, its comSpec, the port's
        /// interface and one interface element yields four Entity parameters in exactly that order.
        /// </summary>
        internal static RawMessage InvalidServerComSpecMessage1(IBaseElement port, IBaseElement comSpec, IBaseElement portInterface, IBaseElement interfaceElement)
        {
            RawMessage rawMessage = CreateInvalidServerComSpecMessage1();
            ElementNameHelper.GetMessageInfos(port, out string text, out string text2);
            rawMessage.AddParameter(LinkType.Entity, (object)port, text);
            ElementNameHelper.GetMessageInfos(comSpec, out text, out text2);
            rawMessage.AddParameter(LinkType.Entity, (object)comSpec, text);
            ElementNameHelper.GetMessageInfos(portInterface, out text, out text2);
            rawMessage.AddParameter(LinkType.Entity, (object)portInterface, text);
            ElementNameHelper.GetMessageInfos(interfaceElement, out text, out text2);
            rawMessage.AddParameter(LinkType.Entity, (object)interfaceElement, text);
            return rawMessage;
        }

        /// <summary>
        /// Base message 1787, Error severity.
        /// </summary>
        private static RawMessage CreateFieldSenderComSpecMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1787, Severity.Error, DialogFormat.Undefined);
        }

        /// <summary>
        /// Produces message 1787 with parameters port, comSpec, portInterface, interfaceElement.
        /// </summary>
        internal static RawMessage FieldSenderComSpecMessage(IBaseElement port, IBaseElement comSpec, IBaseElement portInterface, IBaseElement interfaceElement)
        {
            RawMessage rawMessage = CreateFieldSenderComSpecMessage();
            ElementNameHelper.GetMessageInfos(port, out string text, out string text2);
            rawMessage.AddParameter(LinkType.Entity, (object)port, text);
            ElementNameHelper.GetMessageInfos(comSpec, out text, out text2);
            rawMessage.AddParameter(LinkType.Entity, (object)comSpec, text);
            ElementNameHelper.GetMessageInfos(portInterface, out text, out text2);
            rawMessage.AddParameter(LinkType.Entity, (object)portInterface, text);
            ElementNameHelper.GetMessageInfos(interfaceElement, out text, out text2);
            rawMessage.AddParameter(LinkType.Entity, (object)interfaceElement, text);
            return rawMessage;
        }

        /// <summary>
        /// Base message 1788, Error severity.
        /// </summary>
        private static RawMessage CreateComSpecMultiAssignmentMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1788, Severity.Error, DialogFormat.Undefined);
        }

        /// <summary>
        /// Attaches only port and interfaceElement. No comSpec parameter is added, so the message
        /// links the port straight to the interface element.
        /// </summary>
        internal static RawMessage ComSpecMultiAssignmentMessage(IBaseElement port, IBaseElement interfaceElement)
        {
            RawMessage rawMessage = CreateComSpecMultiAssignmentMessage();
            ElementNameHelper.GetMessageInfos(port, out string text, out string text2);
            rawMessage.AddParameter(LinkType.Entity, (object)port, text);
            ElementNameHelper.GetMessageInfos(interfaceElement, out text, out text2);
            rawMessage.AddParameter(LinkType.Entity, (object)interfaceElement, text);
            return rawMessage;
        }

        /// <summary>
        /// Base message 1789, Error severity.
        /// </summary>
        private static RawMessage CreateIncompatibleOptionalElementsMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1789, Severity.Error, DialogFormat.Undefined);
        }

        /// <summary>
        /// Adds optionalElement first and mandatoryElement second. This is the only factory here
        /// whose parameters are not a port or comSpec.
        /// </summary>
        internal static RawMessage IncompatibleOptionalElementsMessage(IBaseElement optionalElement, IBaseElement mandatoryElement)
        {
            RawMessage rawMessage = CreateIncompatibleOptionalElementsMessage();
            ElementNameHelper.GetMessageInfos(optionalElement, out string text, out string text2);
            rawMessage.AddParameter(LinkType.Entity, (object)optionalElement, text);
            ElementNameHelper.GetMessageInfos(mandatoryElement, out text, out text2);
            rawMessage.AddParameter(LinkType.Entity, (object)mandatoryElement, text);
            return rawMessage;
        }

        /// <summary>
        /// Base message 1790, the highest number in this file, at Error severity. Because it is
        /// private, any element parameters for it have to be added by code inside
        /// SoftwareSystemsMessages after this call.
        /// </summary>
        private static RawMessage CreateAdtRecordElementCountOptionalIncompatibleMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1790, Severity.Error, DialogFormat.Undefined);
        }
    }
}
