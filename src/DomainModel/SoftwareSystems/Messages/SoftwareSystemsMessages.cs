using System;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Core.Enumerations;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages
{
    internal partial class SoftwareSystemsMessages
    {
        /// <summary>
        /// Builds the fixed part of message 17543: area "SoftwareSystems", location 101, type 700,
        /// ID 1023, error severity, shown only in the dialog. The parameters are added by
        /// CompatibleInterfaceTypesError.
        /// </summary>
        private static RawMessage CreateCompatibleInterfaceTypesError()
        {
            /* SMGEN:#MESSAGE_TEXT SmIChk_MsgToGenStringProj.GetMessageText(17543)#
             * ERROR  (SW-SYSTEM_AUTOSAR-0123) {0} is of incompatible interface type {1} with {2} of type {3}.
             * 
            *
             * Params: 
             * [0] die erste Schnittstelle
             * [1] dessen Typ
             * [2] die zweite Schnittstelle
             * [3] deren Typ
             * 
            *
             */

            return (RawMessage.CreateMessage("SoftwareSystems", /* MessageGenerator.CurrentLocation.Symbol*/101, /* SmIChk_MsgToGenStringProj.GetMessageType(17543)*/700, /* SmIChk_MsgToGenStringProj.GetMessageID(17543)*/1023, /* MessageGenerator.@Error*/Severity.Error, /* MessageGenerator.OpenStandard*/DialogFormat.DialogOnly
            ));  /* : 17543 */
        }
        /// <summary>
        /// Fills placeholders {0}..{3} in the order the parameters are added, so the four
        /// AddParameter calls must stay in this order. The interfaces become entity links; the type
        /// strings are added as plain text with no link target.
        /// </summary>
        internal static RawMessage CompatibleInterfaceTypesError(IBaseElement FirstPortInterface, string FirstPortInterfaceType, IBaseElement SecondPortInterface, string SecondPortInterfaceType)
        {
            RawMessage res = CreateCompatibleInterfaceTypesError(); /* msg 17543 */
            string sourceName, destName; /* msg 17543 */
            // Only sourceName is used as the display text for the link. destName is filled by the
            // helper but never read here.
            ElementNameHelper.GetMessageInfos(FirstPortInterface, out sourceName, out destName); /* msg 17543 */
            res.AddParameter(LinkType.Entity, FirstPortInterface, sourceName); /* msg 17543 */
            // A type name is a string, not a model element, so it is added with LinkType.None and
            // a null target. The message shows it but nothing can be navigated from it.
            res.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, FirstPortInterfaceType, null)); /* msg 17543 */
            // The same sourceName and destName variables are reused for the second interface. This
            // is only correct because each name is consumed by AddParameter before the next
            // GetMessageInfos call overwrites it.
            ElementNameHelper.GetMessageInfos(SecondPortInterface, out sourceName, out destName); /* msg 17543 */
            res.AddParameter(LinkType.Entity, SecondPortInterface, sourceName); /* msg 17543 */
            res.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, SecondPortInterfaceType, null)); /* msg 17543 */
            return res;
        }

        private static RawMessage CreateMatchingApplicationErrorNotFoundError()
        {
            /* SMGEN:#MESSAGE_TEXT SmIChk_MsgToGenStringProj.GetMessageText(17545)#
             * ERROR  (SW-SYSTEM_AUTOSAR-0125) No matching client/server application error [{0}] can be found for the operation pair [{1}, {2}].
             * 
            *
             * Params: 
             * [0] application error
             * [1] server interface
             * [2] client interface
             * 
            *
             */

            return (RawMessage.CreateMessage("SoftwareSystems", /* MessageGenerator.CurrentLocation.Symbol*/101, /* SmIChk_MsgToGenStringProj.GetMessageType(17545)*/700, /* SmIChk_MsgToGenStringProj.GetMessageID(17545)*/1025, /* MessageGenerator.@Error*/Severity.Error, /* MessageGenerator.OpenStandard*/DialogFormat.DialogOnly
            ));  /* : 17545 */
        }
        /// <summary>
        /// The parameters map to {0} error, {1} server operation and {2} client operation. Swapping
        /// the server and client arguments would swap the names shown in the pair "[{1}, {2}]".
        /// </summary>
        internal static RawMessage MatchingApplicationErrorNotFoundError(IBaseElement error, IBaseElement serverOperation, IBaseElement clientOperation)
        {
            RawMessage res = CreateMatchingApplicationErrorNotFoundError(); /* msg 17545 */
            string sourceName, destName; /* msg 17545 */
            ElementNameHelper.GetMessageInfos(error, out sourceName, out destName); /* msg 17545 */
            res.AddParameter(LinkType.Entity, error, sourceName); /* msg 17545 */
            ElementNameHelper.GetMessageInfos(serverOperation, out sourceName, out destName); /* msg 17545 */
            res.AddParameter(LinkType.Entity, serverOperation, sourceName); /* msg 17545 */
            ElementNameHelper.GetMessageInfos(clientOperation, out sourceName, out destName); /* msg 17545 */
            res.AddParameter(LinkType.Entity, clientOperation, sourceName); /* msg 17545 */
            return res;
        }

        private static RawMessage CreateCompatibleImplementationDataTypeNoReferencedElementError()
        {
            /* SMGEN:#MESSAGE_TEXT SmIChk_MsgToGenStringProj.GetMessageText(17546)#
             * ERROR  (SW-SYSTEM_AUTOSAR-0126) Implementation data type {0} has no referenced element.
             * 
            *
             * Params: 
             * [0] Der Datentyp ohne referenziertem Element.
             * 
            *
             */

            return (RawMessage.CreateMessage("SoftwareSystems", /* MessageGenerator.CurrentLocation.Symbol*/101, /* SmIChk_MsgToGenStringProj.GetMessageType(17546)*/700, /* SmIChk_MsgToGenStringProj.GetMessageID(17546)*/1026, /* MessageGenerator.@Error*/Severity.Error, /* MessageGenerator.OpenStandard*/DialogFormat.DialogOnly
            ));  /* : 17546 */
        }
        /// <summary>
        /// Message 17546 has a single placeholder {0}, which links to the data type that has no
        /// referenced element.
        /// </summary>
        internal static RawMessage CompatibleImplementationDataTypeNoReferencedElementError(IBaseElement dataType)
        {
            RawMessage res = CreateCompatibleImplementationDataTypeNoReferencedElementError(); /* msg 17546 */
            string sourceName, destName; /* msg 17546 */
            ElementNameHelper.GetMessageInfos(dataType, out sourceName, out destName); /* msg 17546 */
            res.AddParameter(LinkType.Entity, dataType, sourceName); /* msg 17546 */
            return res;
        }

        /// <summary>
        /// Unlike the other messages, this one has no parameter-adding overload and uses
        /// DialogFormat.OpenStandard instead of DialogOnly. Any detail must be added by the caller
        /// on the returned RawMessage.
        /// </summary>
        internal static RawMessage UnableToCastTypeMessage()
        {
            /* SMGEN:#MESSAGE_TEXT SmIChk_MsgToGenStringProj.GetMessageText(17557)#
            * Type 
            * 
            */

            return (RawMessage.CreateMessage("SoftwareSystems", /* MessageGenerator.CurrentLocation.Symbol*/101, /* SmIChk_MsgToGenStringProj.GetMessageType(17557)*/700, /* SmIChk_MsgToGenStringProj.GetMessageID(17557)*/1041, /* MessageGenerator.@Error*/Severity.Error, /* MessageGenerator.OpenStandard*/DialogFormat.OpenStandard
            ));  /* : 17557 */
        }

        private static RawMessage CreateCompatibleImplementationDataTypeMustHaveBaseTypeError()
        {
            /* SMGEN:#MESSAGE_TEXT SmIChk_MsgToGenStringProj.GetMessageText(17559)#
             * ERROR  (SW-SYSTEM_AUTOSAR-0140) Implementation Data Type '{0}' must have Base type .
             * 
            *
             * Params: 
             * [0] ImplementationData Type Name
             * 
            *
             */

            return (RawMessage.CreateMessage("SoftwareSystems", /* MessageGenerator.CurrentLocation.Symbol*/101, /* SmIChk_MsgToGenStringProj.GetMessageType(17559)*/700, /* SmIChk_MsgToGenStringProj.GetMessageID(17559)*/1048, /* MessageGenerator.@Error*/Severity.Error, /* MessageGenerator.OpenStandard*/DialogFormat.DialogOnly
            ));  /* : 17559 */
        }
        /// <summary>
        /// Single placeholder {0}, linked to the implementation data type that has no base type.
        /// </summary>
        internal static RawMessage CompatibleImplementationDataTypeMustHaveBaseTypeError(IBaseElement ImplementationDataType)
        {
            RawMessage res = CreateCompatibleImplementationDataTypeMustHaveBaseTypeError(); /* msg 17559 */
            string sourceName, destName; /* msg 17559 */
            ElementNameHelper.GetMessageInfos(ImplementationDataType, out sourceName, out destName); /* msg 17559 */
            res.AddParameter(LinkType.Entity, ImplementationDataType, sourceName); /* msg 17559 */
            return res;
        }

        private static RawMessage CreateCompatibleImplementationDataTypeMustCategoryValueError()
        {
            /* SMGEN:#MESSAGE_TEXT SmIChk_MsgToGenStringProj.GetMessageText(17560)#
             * ERROR  (SW-SYSTEM_AUTOSAR-0141) Implementation Data Type '{0}' must have Category {1}.
             * 
            *
             * Params: 
             * [0] Implementation Data Type Name
             * [1] Category Value
             * 
            *
             */

            return (RawMessage.CreateMessage("SoftwareSystems", /* MessageGenerator.CurrentLocation.Symbol*/101, /* SmIChk_MsgToGenStringProj.GetMessageType(17560)*/700, /* SmIChk_MsgToGenStringProj.GetMessageID(17560)*/1049, /* MessageGenerator.@Error*/Severity.Error, /* MessageGenerator.OpenStandard*/DialogFormat.DialogOnly
            ));  /* : 17560 */
        }
        /// <summary>
        /// Placeholder {0} is the linked data type and {1} is the required category as plain text.
        /// The category must be added second to land in {1}.
        /// </summary>
        internal static RawMessage CompatibleImplementationDataTypeMustCategoryValueError(IBaseElement dataType, string category)
        {
            RawMessage res = CreateCompatibleImplementationDataTypeMustCategoryValueError(); /* msg 17560 */
            string sourceName, destName; /* msg 17560 */
            ElementNameHelper.GetMessageInfos(dataType, out sourceName, out destName); /* msg 17560 */
            res.AddParameter(LinkType.Entity, dataType, sourceName); /* msg 17560 */
            res.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, category, null)); /* msg 17560 */
            return res;
        }

        private static RawMessage CreateCompatibleBaseTypeEncodingError()
        {
            /* SMGEN:#MESSAGE_TEXT SmIChk_MsgToGenStringProj.GetMessageText(17561)#
             * ERROR  (SW-SYSTEM_AUTOSAR-0142) Implementation Data Type '{0}' must have Encoding Enum with valid value for Base Type {1}.
             * 
            *
             * Params: 
             * [0] Implementation Data Type Name
             * [1] Base Type Encoding
             * 
            *
             */

            return (RawMessage.CreateMessage("SoftwareSystems", /* MessageGenerator.CurrentLocation.Symbol*/101, /* SmIChk_MsgToGenStringProj.GetMessageType(17561)*/700, /* SmIChk_MsgToGenStringProj.GetMessageID(17561)*/1050, /* MessageGenerator.@Error*/Severity.Error, /* MessageGenerator.OpenStandard*/DialogFormat.DialogOnly
            ));  /* : 17561 */
        }
        /// <summary>
        /// Placeholder {0} is the linked data type and {1} is the base type encoding as plain text,
        /// added in that order.
        /// </summary>
        internal static RawMessage CompatibleBaseTypeEncodingError(IBaseElement dataType, string encoding)
        {
            RawMessage res = CreateCompatibleBaseTypeEncodingError(); /* msg 17561 */
            string sourceName, destName; /* msg 17561 */
            ElementNameHelper.GetMessageInfos(dataType, out sourceName, out destName); /* msg 17561 */
            res.AddParameter(LinkType.Entity, dataType, sourceName); /* msg 17561 */
            res.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, encoding, null)); /* msg 17561 */
            return res;
        }

        private static RawMessage CreateCompatibleBaseTypeUnsignedError()
        {
            /* SMGEN:#MESSAGE_TEXT SmIChk_MsgToGenStringProj.GetMessageText(17562)#
             * ERROR  (SW-SYSTEM_AUTOSAR-0143) Implementation Data Type '{0}' Type Variant must not have the attribute Signedness set.
             * 
            *
             * Params: 
             * [0] Implementation Data Type Name
             * 
            *
             */

            return (RawMessage.CreateMessage("SoftwareSystems", /* MessageGenerator.CurrentLocation.Symbol*/101, /* SmIChk_MsgToGenStringProj.GetMessageType(17562)*/700, /* SmIChk_MsgToGenStringProj.GetMessageID(17562)*/1051, /* MessageGenerator.@Error*/Severity.Error, /* MessageGenerator.OpenStandard*/DialogFormat.DialogOnly
            ));  /* : 17562 */
        }
        /// <summary>
        /// Message 17562 takes one linked parameter, the data type whose type variant has
        /// signedness set.
        /// </summary>
        internal static RawMessage CompatibleBaseTypeUnsignedError(IBaseElement dataType)
        {
            RawMessage res = CreateCompatibleBaseTypeUnsignedError(); /* msg 17562 */
            string sourceName, destName; /* msg 17562 */
            ElementNameHelper.GetMessageInfos(dataType, out sourceName, out destName); /* msg 17562 */
            res.AddParameter(LinkType.Entity, dataType, sourceName); /* msg 17562 */
            return res;
        }

        private static RawMessage CreateCompatibleBaseTypeMatchModeDeclarationValuesError()
        {
            /* SMGEN:#MESSAGE_TEXT SmIChk_MsgToGenStringProj.GetMessageText(17563)#
             * ERROR  (SW-SYSTEM_AUTOSAR-0144) Implementation Data Type '{0}' and '{3}' must have different Max value. Left max = {1}, Right max = {2}.
             * 
            *
             * Params: 
             * [0] Left part of relationship.
             * [1] Left max.
             * [2] Right max.
             * [3] Right part of relationship.
             * 
            *
             */

            return (RawMessage.CreateMessage("SoftwareSystems", /* MessageGenerator.CurrentLocation.Symbol*/101, /* SmIChk_MsgToGenStringProj.GetMessageType(17563)*/700, /* SmIChk_MsgToGenStringProj.GetMessageID(17563)*/1052, /* MessageGenerator.@Error*/Severity.Error, /* MessageGenerator.OpenStandard*/DialogFormat.DialogOnly
            ));  /* : 17563 */
        }
        /// <summary>
        /// The parameter order here differs from the reading order of the message text. The text
        /// shows {0}, then {3}, then {1} and {2}, but the list is filled left, leftMax, rightMax,
        /// right. So right must be added last to occupy {3}. For example, with left "A", leftMax
        /// "7", rightMax "7" and right "B", the text reads "'A' and 'B' ... Left max = 7, Right max
        /// = 7".
        /// </summary>
        internal static RawMessage CompatibleBaseTypeMatchModeDeclarationValuesError(IBaseElement left, string leftMax, string rightMax, IBaseElement right)
        {
            RawMessage res = CreateCompatibleBaseTypeMatchModeDeclarationValuesError(); /* msg 17563 */
            string sourceName, destName; /* msg 17563 */
            ElementNameHelper.GetMessageInfos(left, out sourceName, out destName); /* msg 17563 */
            res.AddParameter(LinkType.Entity, left, sourceName); /* msg 17563 */
            // The max values arrive as strings and are shown as given, with no link. Formatting
            // them is up to the caller.
            res.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, leftMax, null)); /* msg 17563 */
            res.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, rightMax, null)); /* msg 17563 */
            // Reusing sourceName here overwrites the left element's name. This is fine only
            // because that name was already passed to AddParameter above.
            ElementNameHelper.GetMessageInfos(right, out sourceName, out destName); /* msg 17563 */
            res.AddParameter(LinkType.Entity, right, sourceName); /* msg 17563 */
            return res;
        }

        /// <summary>
        /// Takes no parameters and uses DialogFormat.OpenStandard. The text ends with "of type", so
        /// the caller is expected to append the type name.
        /// </summary>
        internal static RawMessage CannotCreateElementMessage()
        {
            /* SMGEN:#MESSAGE_TEXT SmIChk_MsgToGenStringProj.GetMessageText(17564)#
            * Cannot create element of type 
            * 
            */

            return (RawMessage.CreateMessage("SoftwareSystems", /* MessageGenerator.CurrentLocation.Symbol*/101, /* SmIChk_MsgToGenStringProj.GetMessageType(17564)*/700, /* SmIChk_MsgToGenStringProj.GetMessageID(17564)*/1053, /* MessageGenerator.@Error*/Severity.Error, /* MessageGenerator.OpenStandard*/DialogFormat.OpenStandard
            ));  /* : 17564 */
        }

        /// <summary>
        /// Takes no parameters. The text does not say which port or interface is affected, so the
        /// caller's context must identify it.
        /// </summary>
        internal static RawMessage QueuedInterfaceOnPrPortMessage()
        {
            /* SMGEN:#MESSAGE_TEXT SmIChk_MsgToGenStringProj.GetMessageText(17571)#
             * ERROR  (SW-SYSTEM_AUTOSAR-0163) Port Interface is not allowed to be queued at PR-port element.
             * 
            *
             * Params: 
            *
             */

            return (RawMessage.CreateMessage("SoftwareSystems", /* MessageGenerator.CurrentLocation.Symbol*/101, /* SmIChk_MsgToGenStringProj.GetMessageType(17571)*/700, /* SmIChk_MsgToGenStringProj.GetMessageID(17571)*/1060, /* MessageGenerator.@Error*/Severity.Error, /* MessageGenerator.OpenStandard*/DialogFormat.DialogOnly
            ));  /* : 17571 */
        }

        /// <summary>
        /// Takes no parameters and has no overload that fills the "[XXX]" part of the text.
        /// </summary>
        internal static RawMessage PositiveQueueLengthMessage()
        {
            /* SMGEN:#MESSAGE_TEXT SmIChk_MsgToGenStringProj.GetMessageText(17572)#
             * ERROR  (SW-SYSTEM_AUTOSAR-0145) Negative queue length is not allowed. [XXX]
             * 
            *
             * Params: 
            *
             */

            return (RawMessage.CreateMessage("SoftwareSystems", /* MessageGenerator.CurrentLocation.Symbol*/101, /* SmIChk_MsgToGenStringProj.GetMessageType(17572)*/700, /* SmIChk_MsgToGenStringProj.GetMessageID(17572)*/1061, /* MessageGenerator.@Error*/Severity.Error, /* MessageGenerator.OpenStandard*/DialogFormat.DialogOnly
            ));  /* : 17572 */
        }

        private static RawMessage CreateIdenticalConversionNotEmptyMessage()
        {
            /* SMGEN:#MESSAGE_TEXT SmIChk_MsgToGenStringProj.GetMessageText(17573)#
             * ERROR  (SW-SYSTEM_AUTOSAR-0146) Symbols of sub-elements will not be used for compu methods with identical conversion. [{0}]
             * 
            *
             * Params: 
             * [0] 
             * 
             */

            return (RawMessage.CreateMessage("SoftwareSystems", /* MessageGenerator.CurrentLocation.Symbol*/101, /* SmIChk_MsgToGenStringProj.GetMessageType(17573)*/700, /* SmIChk_MsgToGenStringProj.GetMessageID(17573)*/1062, /* MessageGenerator.@Error*/Severity.Error, /* MessageGenerator.OpenStandard*/DialogFormat.DialogOnly
            ));  /* : 17573 */
        }
        /// <summary>
        /// The only parameter fills {0} with a link to the compu method.
        /// </summary>
        internal static RawMessage IdenticalConversionNotEmptyMessage(IBaseElement compuMethod)
        {
            RawMessage res = CreateIdenticalConversionNotEmptyMessage(); /* msg 17573 */
            string sourceName, destName; /* msg 17573 */
            ElementNameHelper.GetMessageInfos(compuMethod, out sourceName, out destName); /* msg 17573 */
            res.AddParameter(LinkType.Entity, compuMethod, sourceName); /* msg 17573 */
            return res;
        }

        private static RawMessage CreateServicePropertyNotEqualMessage()
        {
            /* SMGEN:#MESSAGE_TEXT SmIChk_MsgToGenStringProj.GetMessageText(17576)#
             * ERROR  (SW-SYSTEM_AUTOSAR-0147) Service property not equal. Using port interface {0} and {1}
             * 
            *
             * Params: 
             * [0] Left interface
             * [1] right interface
             * 
            *
             */

            return (RawMessage.CreateMessage("SoftwareSystems", /* MessageGenerator.CurrentLocation.Symbol*/101, /* SmIChk_MsgToGenStringProj.GetMessageType(17576)*/700, /* SmIChk_MsgToGenStringProj.GetMessageID(17576)*/1063, /* MessageGenerator.@Error*/Severity.Error, /* MessageGenerator.OpenStandard*/DialogFormat.DialogOnly
            ));  /* : 17576 */
        }
        /// <summary>
        /// Placeholder {0} links to the left interface and {1} to the right interface, in argument
        /// order.
        /// </summary>
        internal static RawMessage ServicePropertyNotEqualMessage(IBaseElement leftInterface, IBaseElement rightInterface)
        {
            RawMessage res = CreateServicePropertyNotEqualMessage(); /* msg 17576 */
            string sourceName, destName; /* msg 17576 */
            ElementNameHelper.GetMessageInfos(leftInterface, out sourceName, out destName); /* msg 17576 */
            res.AddParameter(LinkType.Entity, leftInterface, sourceName); /* msg 17576 */
            ElementNameHelper.GetMessageInfos(rightInterface, out sourceName, out destName); /* msg 17576 */
            res.AddParameter(LinkType.Entity, rightInterface, sourceName); /* msg 17576 */
            return res;
        }

        private static RawMessage CreateNoMatchingOperationFoundMessage()
        {
            /* SMGEN:#MESSAGE_TEXT SmIChk_MsgToGenStringProj.GetMessageText(17577)#
             * ERROR  (SW-SYSTEM_AUTOSAR-0148) No matching operation found. Missing operation {1} in interface {0}
             * 
            *
             * Params: 
             * [0] The checked interface other interface
             * [1] The operation
             * 
            *
             */

            return (RawMessage.CreateMessage("SoftwareSystems", /* MessageGenerator.CurrentLocation.Symbol*/101, /* SmIChk_MsgToGenStringProj.GetMessageType(17577)*/700, /* SmIChk_MsgToGenStringProj.GetMessageID(17577)*/1064, /* MessageGenerator.@Error*/Severity.Error, /* MessageGenerator.OpenStandard*/DialogFormat.DialogOnly
            ));  /* : 17577 */
        }
        internal static RawMessage NoMatchingOperationFoundMessage(IBaseElement clientInterface, IBaseElement @operation)
        {
            RawMessage res = CreateNoMatchingOperationFoundMessage(); /* msg 17577 */
            string sourceName, destName; /* msg 17577 */
            ElementNameHelper.GetMessageInfos(clientInterface, out sourceName, out destName); /* msg 17577 */
            res.AddParameter(LinkType.Entity, clientInterface, sourceName); /* msg 17577 */
            ElementNameHelper.GetMessageInfos(@operation, out sourceName, out destName); /* msg 17577 */
            res.AddParameter(LinkType.Entity, operation, sourceName); /* msg 17577 */
            return res;
        }

        private static RawMessage CreateArgumentCountNotEqualMessage()
        {
            /* SMGEN:#MESSAGE_TEXT SmIChk_MsgToGenStringProj.GetMessageText(17578)#
             * ERROR  (SW-SYSTEM_AUTOSAR-0149) Argument count not equal. Using operations {1} of interface {0} and {3} of interface {2}
             * 
            *
             * Params: 
             * [0] Server interface
             * [1] Server operation
             * [2] client interface
             * [3] client operation
             * 
            *
             */

            return (RawMessage.CreateMessage("SoftwareSystems", /* MessageGenerator.CurrentLocation.Symbol*/101, /* SmIChk_MsgToGenStringProj.GetMessageType(17578)*/700, /* SmIChk_MsgToGenStringProj.GetMessageID(17578)*/1065, /* MessageGenerator.@Error*/Severity.Error, /* MessageGenerator.OpenStandard*/DialogFormat.DialogOnly
            ));  /* : 17578 */
        }
        /// <summary>
        /// Four links fill {0} server interface, {1} server operation, {2} client interface and {3}
        /// client operation. The text reads "{1} of interface {0}", so the interleaved add order
        /// must be kept.
        /// </summary>
        internal static RawMessage ArgumentCountNotEqualMessage(IBaseElement serverInterface, IBaseElement serverOperation, IBaseElement clientInterface, IBaseElement clientOperation)
        {
            RawMessage res = CreateArgumentCountNotEqualMessage(); /* msg 17578 */
            string sourceName, destName; /* msg 17578 */
            ElementNameHelper.GetMessageInfos(serverInterface, out sourceName, out destName); /* msg 17578 */
            res.AddParameter(LinkType.Entity, serverInterface, sourceName); /* msg 17578 */
            ElementNameHelper.GetMessageInfos(serverOperation, out sourceName, out destName); /* msg 17578 */
            res.AddParameter(LinkType.Entity, serverOperation, sourceName); /* msg 17578 */
            ElementNameHelper.GetMessageInfos(clientInterface, out sourceName, out destName); /* msg 17578 */
            res.AddParameter(LinkType.Entity, clientInterface, sourceName); /* msg 17578 */
            ElementNameHelper.GetMessageInfos(clientOperation, out sourceName, out destName); /* msg 17578 */
            res.AddParameter(LinkType.Entity, clientOperation, sourceName); /* msg 17578 */
            return res;
        }

        private static RawMessage CreateArgumentDirectionDiffersMessage()
        {
            /* SMGEN:#MESSAGE_TEXT SmIChk_MsgToGenStringProj.GetMessageText(17579)#
             * ERROR  (SW-SYSTEM_AUTOSAR-0150) Argument direction differs. Using operations {1} of interface {0} and {3} of interface {2}
             * 
            *
             * Params: 
             * [0] Server interface
             * [1] Server operation
             * [2] client interface
             * [3] client operation
             * 
            *
             */

            return (RawMessage.CreateMessage("SoftwareSystems", /* MessageGenerator.CurrentLocation.Symbol*/101, /* SmIChk_MsgToGenStringProj.GetMessageType(17579)*/700, /* SmIChk_MsgToGenStringProj.GetMessageID(17579)*/1066, /* MessageGenerator.@Error*/Severity.Error, /* MessageGenerator.OpenStandard*/DialogFormat.DialogOnly
            ));  /* : 17579 */
        }
        /// <summary>
        /// Uses the same four-parameter layout as ArgumentCountNotEqualMessage, with server before
        /// client and each interface before its operation.
        /// </summary>
        internal static RawMessage ArgumentDirectionDiffersMessage(IBaseElement serverInterface, IBaseElement serverOperation, IBaseElement clientInterface, IBaseElement clientOperation)
        {
            RawMessage res = CreateArgumentDirectionDiffersMessage(); /* msg 17579 */
            string sourceName, destName; /* msg 17579 */
            ElementNameHelper.GetMessageInfos(serverInterface, out sourceName, out destName); /* msg 17579 */
            res.AddParameter(LinkType.Entity, serverInterface, sourceName); /* msg 17579 */
            ElementNameHelper.GetMessageInfos(serverOperation, out sourceName, out destName); /* msg 17579 */
            res.AddParameter(LinkType.Entity, serverOperation, sourceName); /* msg 17579 */
            ElementNameHelper.GetMessageInfos(clientInterface, out sourceName, out destName); /* msg 17579 */
            res.AddParameter(LinkType.Entity, clientInterface, sourceName); /* msg 17579 */
            ElementNameHelper.GetMessageInfos(clientOperation, out sourceName, out destName); /* msg 17579 */
            res.AddParameter(LinkType.Entity, clientOperation, sourceName); /* msg 17579 */
            return res;
        }

        private static RawMessage CreateAtLeastOneMatchingInterfaceElementMessage()
        {
            /* SMGEN:#MESSAGE_TEXT SmIChk_MsgToGenStringProj.GetMessageText(17580)#
             * ERROR  (SW-SYSTEM_AUTOSAR-0151) Interface '{1}' does not match at least one interface element within interface '{0}'
             * 
            *
             * Params: 
             * [0] Inner interface
             * [1] Outer interface
             * 
            *
             */

            return (RawMessage.CreateMessage("SoftwareSystems", /* MessageGenerator.CurrentLocation.Symbol*/101, /* SmIChk_MsgToGenStringProj.GetMessageType(17580)*/700, /* SmIChk_MsgToGenStringProj.GetMessageID(17580)*/1067, /* MessageGenerator.@Error*/Severity.Error, /* MessageGenerator.OpenStandard*/DialogFormat.DialogOnly
            ));  /* : 17580 */
        }
        /// <summary>
        /// The text mentions '{1}' (outer) before '{0}' (inner). Inner must still be added first so
        /// that it fills {0}.
        /// </summary>
        internal static RawMessage AtLeastOneMatchingInterfaceElementMessage(IBaseElement inner, IBaseElement outer)
        {
            RawMessage res = CreateAtLeastOneMatchingInterfaceElementMessage(); /* msg 17580 */
            string sourceName, destName; /* msg 17580 */
            ElementNameHelper.GetMessageInfos(inner, out sourceName, out destName); /* msg 17580 */
            res.AddParameter(LinkType.Entity, inner, sourceName); /* msg 17580 */
            ElementNameHelper.GetMessageInfos(outer, out sourceName, out destName); /* msg 17580 */
            res.AddParameter(LinkType.Entity, outer, sourceName); /* msg 17580 */
            return res;
        }

        private static RawMessage CreateNoMatchingDataElementFoundMessage()
        {
            /* SMGEN:#MESSAGE_TEXT SmIChk_MsgToGenStringProj.GetMessageText(17581)#
             * WARNING  (SW-SYSTEM_AUTOSAR-0152) No matching data element found. Missing Element {1} in Interface {0}
             * 
            *
             * Params: 
             * [0] The checked interface other interface
             * [1] The element
             * 
            *
             */

            return (RawMessage.CreateMessage("SoftwareSystems", /* MessageGenerator.CurrentLocation.Symbol*/101, /* SmIChk_MsgToGenStringProj.GetMessageType(17581)*/700, /* SmIChk_MsgToGenStringProj.GetMessageID(17581)*/1068, Severity.Warning, /* MessageGenerator.OpenStandard*/DialogFormat.DialogOnly
            ));  /* : 17581 */
        }
        /// <summary>
        /// This is the only message here created with Severity.Warning rather than Severity.Error.
        /// {0} is the interface searched and {1} is the missing data element.
        /// </summary>
        internal static RawMessage NoMatchingDataElementFoundMessage(IBaseElement interface1, IBaseElement dataElement)
        {
            RawMessage res = CreateNoMatchingDataElementFoundMessage(); /* msg 17581 */
            string sourceName, destName; /* msg 17581 */
            ElementNameHelper.GetMessageInfos(interface1, out sourceName, out destName); /* msg 17581 */
            res.AddParameter(LinkType.Entity, interface1, sourceName); /* msg 17581 */
            ElementNameHelper.GetMessageInfos(dataElement, out sourceName, out destName); /* msg 17581 */
            res.AddParameter(LinkType.Entity, dataElement, sourceName); /* msg 17581 */
            return res;
        }

        private static RawMessage CreateInterfaceElementWithoutDataTypeMessage()
        {
            /* SMGEN:#MESSAGE_TEXT SmIChk_MsgToGenStringProj.GetMessageText(17582)#
             * ERROR  (SW-SYSTEM_AUTOSAR-0153) No data type defined for interface element. {0} in interface {1}
             * 
            *
             * Params: 
             * [0] The element that has the invalid reference
             * [1] The interface to which this element belongs
             * 
            *
             */

            return (RawMessage.CreateMessage("SoftwareSystems", /* MessageGenerator.CurrentLocation.Symbol*/101, /* SmIChk_MsgToGenStringProj.GetMessageType(17582)*/700, /* SmIChk_MsgToGenStringProj.GetMessageID(17582)*/1069, /* MessageGenerator.@Error*/Severity.Error, /* MessageGenerator.OpenStandard*/DialogFormat.DialogOnly
            ));  /* : 17582 */
        }
        internal static RawMessage InterfaceElementWithoutDataTypeMessage(IBaseElement interface1, IBaseElement dataElement)
        {
            RawMessage res = CreateInterfaceElementWithoutDataTypeMessage(); /* msg 17582 */
            string sourceName, destName; /* msg 17582 */
            ElementNameHelper.GetMessageInfos(dataElement, out sourceName, out destName); /* msg 17582 */
            res.AddParameter(LinkType.Entity, dataElement, sourceName); /* msg 17582 */
            ElementNameHelper.GetMessageInfos(interface1, out sourceName, out destName); /* msg 17582 */
            res.AddParameter(LinkType.Entity, interface1, sourceName); /* msg 17582 */
            return res;
        }

        internal static RawMessage ParameterInterfaceOnPrPortMessage()
        {
            /* SMGEN:#MESSAGE_TEXT SmIChk_MsgToGenStringProj.GetMessageText(17583)#
             * ERROR  (SW-SYSTEM_AUTOSAR-0164) Port Interface represents Parameter interface not allowed at PR-port element.
             * 
            *
             * Params: 
            *
             */

            return (RawMessage.CreateMessage("SoftwareSystems", /* MessageGenerator.CurrentLocation.Symbol*/101, /* SmIChk_MsgToGenStringProj.GetMessageType(17583)*/700, /* SmIChk_MsgToGenStringProj.GetMessageID(17583)*/1070, /* MessageGenerator.@Error*/Severity.Error, /* MessageGenerator.OpenStandard*/DialogFormat.DialogOnly
            ));  /* : 17583 */
        }

        private static RawMessage CreateNonParamSendsToParamMessage()
        {
            /* SMGEN:#MESSAGE_TEXT SmIChk_MsgToGenStringProj.GetMessageText(17584)#
             * ERROR  (SW-SYSTEM_AUTOSAR-0154) Non-parameter interface [{0}] can not send to a parameter interface.
             * 
            *
             * Params: 
             * [0] the non parameter interface
             * 
            *
             */

            return (RawMessage.CreateMessage("SoftwareSystems", /* MessageGenerator.CurrentLocation.Symbol*/101, /* SmIChk_MsgToGenStringProj.GetMessageType(17584)*/700, /* SmIChk_MsgToGenStringProj.GetMessageID(17584)*/1071, /* MessageGenerator.@Error*/Severity.Error, /* MessageGenerator.OpenStandard*/DialogFormat.DialogOnly
            ));  /* : 17584 */
        }
        /// <summary>
        /// Unlike the other overloads, this takes the interface as a string and adds it with
        /// LinkType.None. The shown name therefore cannot be followed to the model element.
        /// </summary>
        internal static RawMessage NonParamSendsToParamMessage(string interface1)
        {
            RawMessage res = CreateNonParamSendsToParamMessage(); /* msg 17584 */
            res.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, interface1, null)); /* msg 17584 */
            return res;
        }

        private static RawMessage CreateModeGroupMissingMessage()
        {
            /* SMGEN:#MESSAGE_TEXT SmIChk_MsgToGenStringProj.GetMessageText(17585)#
             * MessageText not defined in SmIChk_MsgToGenStringProj.msg!
             * 
            *
             * Params: 
             * [0] MessageParam '%p0%' not defined!
             * 
            *
             */

            return (RawMessage.CreateMessage("SoftwareSystems", /* MessageGenerator.CurrentLocation.Symbol*/101, /* SmIChk_MsgToGenStringProj.GetMessageType(17585)*/700, /* SmIChk_MsgToGenStringProj.GetMessageID(17585)*/1072, /* MessageGenerator.@Error*/Severity.Error, /* MessageGenerator.OpenStandard*/DialogFormat.DialogOnly
            ));  /* : 17585 */
        }
        /// <summary>
        /// Adds one entity link, the interface, as parameter 0.
        /// </summary>
        internal static RawMessage ModeGroupMissingMessage(IBaseElement interface1)
        {
            RawMessage res = CreateModeGroupMissingMessage(); /* msg 17585 */
            string sourceName, destName; /* msg 17585 */
            ElementNameHelper.GetMessageInfos(interface1, out sourceName, out destName); /* msg 17585 */
            res.AddParameter(LinkType.Entity, interface1, sourceName); /* msg 17585 */
            return res;
        }

        private static RawMessage CreateModeGroupWithoutTypeMessage()
        {
            /* SMGEN:#MESSAGE_TEXT SmIChk_MsgToGenStringProj.GetMessageText(17586)#
             * MessageText not defined in SmIChk_MsgToGenStringProj.msg!
             * 
            *
             * Params: 
             * [0] MessageParam '%p0%' not defined!
             * [1] MessageParam '%p1%' not defined!
             * 
            *
             */

            return (RawMessage.CreateMessage("SoftwareSystems", /* MessageGenerator.CurrentLocation.Symbol*/101, /* SmIChk_MsgToGenStringProj.GetMessageType(17586)*/700, /* SmIChk_MsgToGenStringProj.GetMessageID(17586)*/1073, /* MessageGenerator.@Error*/Severity.Error, /* MessageGenerator.OpenStandard*/DialogFormat.DialogOnly
            ));  /* : 17586 */
        }
        /// <summary>
        /// Adds the interface as parameter 0 and the data element as parameter 1, in that order.
        /// </summary>
        internal static RawMessage ModeGroupWithoutTypeMessage(IBaseElement interface1, IBaseElement dataElement)
        {
            RawMessage res = CreateModeGroupWithoutTypeMessage(); /* msg 17586 */
            string sourceName, destName; /* msg 17586 */
            ElementNameHelper.GetMessageInfos(interface1, out sourceName, out destName); /* msg 17586 */
            res.AddParameter(LinkType.Entity, interface1, sourceName); /* msg 17586 */
            ElementNameHelper.GetMessageInfos(dataElement, out sourceName, out destName); /* msg 17586 */
            res.AddParameter(LinkType.Entity, dataElement, sourceName); /* msg 17586 */
            return res;
        }

        private static RawMessage CreateNoMatchingModeGroupFoundMessage()
        {
            /* SMGEN:#MESSAGE_TEXT SmIChk_MsgToGenStringProj.GetMessageText(17587)#
             * MessageText not defined in SmIChk_MsgToGenStringProj.msg!
             * 
            *
             * Params: 
             * [0] MessageParam '%p0%' not defined!
             * [1] MessageParam '%p1%' not defined!
             * 
            *
             */

            return (RawMessage.CreateMessage("SoftwareSystems", /* MessageGenerator.CurrentLocation.Symbol*/101, /* SmIChk_MsgToGenStringProj.GetMessageType(17587)*/700, /* SmIChk_MsgToGenStringProj.GetMessageID(17587)*/1074, /* MessageGenerator.@Error*/Severity.Error, /* MessageGenerator.OpenStandard*/DialogFormat.DialogOnly
            ));  /* : 17587 */
        }
        /// <summary>
        /// Adds the interface as parameter 0 and the data element as parameter 1, in that order.
        /// </summary>
        internal static RawMessage NoMatchingModeGroupFoundMessage(IBaseElement interface1, IBaseElement dataElement)
        {
            RawMessage res = CreateNoMatchingModeGroupFoundMessage(); /* msg 17587 */
            string sourceName, destName; /* msg 17587 */
            ElementNameHelper.GetMessageInfos(interface1, out sourceName, out destName); /* msg 17587 */
            res.AddParameter(LinkType.Entity, interface1, sourceName); /* msg 17587 */
            ElementNameHelper.GetMessageInfos(dataElement, out sourceName, out destName); /* msg 17587 */
            res.AddParameter(LinkType.Entity, dataElement, sourceName); /* msg 17587 */
            return res;
        }

        /// <summary>
        /// Builds the fixed part of message 17588, with ID 1075. In the text, {0} is the interface
        /// and {1} is the missing trigger.
        /// </summary>
        private static RawMessage CreateNoMatchingTriggerFoundMessage()
        {
            /* SMGEN:#MESSAGE_TEXT SmIChk_MsgToGenStringProj.GetMessageText(17588)#
             * ERROR  (SW-SYSTEM_AUTOSAR-0155) No matching trigger found. Missing trigger [{1}] in interface [{0}].
             * 
            *
             * Params: 
             * [0] the checked interface other interface
             * [1] the missing trigger
             * 
            *
             */

            return (RawMessage.CreateMessage("SoftwareSystems", /* MessageGenerator.CurrentLocation.Symbol*/101, /* SmIChk_MsgToGenStringProj.GetMessageType(17588)*/700, /* SmIChk_MsgToGenStringProj.GetMessageID(17588)*/1075, /* MessageGenerator.@Error*/Severity.Error, /* MessageGenerator.OpenStandard*/DialogFormat.DialogOnly
            ));  /* : 17588 */
        }
    }
}
