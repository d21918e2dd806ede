/*
 * Builds the RawMessage objects that report compatibility, conversion and argument-check results
 * for the "SoftwareSystems" message group. Each message is made by RawMessage.CreateMessage with a
 * fixed numeric code, a severity and a dialog format, alongside the constant pair 101 and 700 that
 * every call here passes unchanged. Messages without arguments are returned directly from
 * CreateMessage. Messages with arguments use a private Create-prefixed builder for the bare
 * message and an internal method that appends parameters in argument order. Plain values are added
 * as unlinked parameters, while IBaseElement arguments are first resolved to a display name
 * through ElementNameHelper and added as entity links.
 */
using torneTec.ZalmeRa.Core.Enumerations;
using static torneTec.ZalmeRa.Core.MessageHelper;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
namespace torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages
{
    internal partial class SoftwareSystemsMessages
    {
        /// <summary>
        /// Gets the bare message from CreateComSpecCompatibilityAliveTimeout, then appends left and
        /// right as plain parameters, giving a message with two parameters.
        /// </summary>
        internal static RawMessage ComSpecCompatibilityAliveTimeout(string left, string right)
        {
            RawMessage rawMessage = SoftwareSystemsMessages.CreateComSpecCompatibilityAliveTimeout();
            // Parameters are stored in the order AddParameter is called, so left must come before
            // right; swapping these two lines swaps the values in the output.
            rawMessage.AddParameter(ParameterLinkItem.Create(LinkType.None, (object)left, (string)null));
            rawMessage.AddParameter(ParameterLinkItem.Create(LinkType.None, (object)right, (string)null));
            return rawMessage;
        }

        /// <summary>
        /// Code 1162 with Error severity; nothing is attached, so null is passed for the parameter
        /// array.
        /// </summary>
        internal static RawMessage ComSpecCompatibilityEnableUpdate()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1162, Severity.Error, DialogFormat.Default, (ParameterLinkItem[])null);
        }

        /// <summary>
        /// Code 1163, Error, with no parameters.
        /// </summary>
        internal static RawMessage ComSpecCompatibilityHandleNeverReceived()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1163, Severity.Error, DialogFormat.Default, (ParameterLinkItem[])null);
        }

        /// <summary>
        /// Bare code-1164 Error message; ComSpecCompatibilityHandleTimeoutType below fills in its
        /// two values.
        /// </summary>
        private static RawMessage CreateComSpecCompatibilityHandleTimeoutType()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1164, Severity.Error, DialogFormat.Default, (ParameterLinkItem[])null);
        }

        /// <summary>
        /// Same two-string pattern as the alive-timeout message: left first, then right, both with
        /// LinkType.None and a null label.
        /// </summary>
        internal static RawMessage ComSpecCompatibilityHandleTimeoutType(string left, string right)
        {
            RawMessage rawMessage = SoftwareSystemsMessages.CreateComSpecCompatibilityHandleTimeoutType();
            rawMessage.AddParameter(ParameterLinkItem.Create(LinkType.None, (object)left, (string)null));
            rawMessage.AddParameter(ParameterLinkItem.Create(LinkType.None, (object)right, (string)null));
            return rawMessage;
        }

        /// <summary>
        /// Code 1165 with Warning rather than Error severity, and no parameters.
        /// </summary>
        internal static RawMessage RatFuncCompuInverseValueMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1165, Severity.Warning, DialogFormat.Default, (ParameterLinkItem[])null);
        }

        /// <summary>
        /// Bare code-1166 Error message for the enhanced-mode-API comparison below.
        /// </summary>
        private static RawMessage CreateComSpecCompatibilityEnhancedModeApi()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1166, Severity.Error, DialogFormat.Default, (ParameterLinkItem[])null);
        }

        /// <summary>
        /// Adds left then right as unlinked string parameters to the code-1166 message.
        /// </summary>
        internal static RawMessage ComSpecCompatibilityEnhancedModeApi(
          string left,
          string right)
        {
            RawMessage rawMessage = SoftwareSystemsMessages.CreateComSpecCompatibilityEnhancedModeApi();
            rawMessage.AddParameter(ParameterLinkItem.Create(LinkType.None, (object)left, (string)null));
            rawMessage.AddParameter(ParameterLinkItem.Create(LinkType.None, (object)right, (string)null));
            return rawMessage;
        }

        /// <summary>
        /// Bare code-1167 Error message for the overload below.
        /// </summary>
        private static RawMessage CreateComSpecCompatibilityModeSwitchedAckRequest()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1167, Severity.Error, DialogFormat.Default, (ParameterLinkItem[])null);
        }

        /// <summary>
        /// Adds the two compared values, left before right, to the code-1167 message.
        /// </summary>
        internal static RawMessage ComSpecCompatibilityModeSwitchedAckRequest(
          string left,
          string right)
        {
            RawMessage rawMessage = SoftwareSystemsMessages.CreateComSpecCompatibilityModeSwitchedAckRequest();
            rawMessage.AddParameter(ParameterLinkItem.Create(LinkType.None, (object)left, (string)null));
            rawMessage.AddParameter(ParameterLinkItem.Create(LinkType.None, (object)right, (string)null));
            return rawMessage;
        }

        /// <summary>
        /// Code 1168, Error severity, no parameters.
        /// </summary>
        internal static RawMessage RatFuncScaleCountMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1168, Severity.Error, DialogFormat.Default, (ParameterLinkItem[])null);
        }

        /// <summary>
        /// Bare code-1169 Error message.
        /// </summary>
        private static RawMessage CreateComSpecCompatibilitySupportsAsynchronousModeSwitch()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1169, Severity.Error, DialogFormat.Default, (ParameterLinkItem[])null);
        }

        /// <summary>
        /// Appends left and right, in that order, as plain parameters to the code-1169 message.
        /// </summary>
        internal static RawMessage ComSpecCompatibilitySupportsAsynchronousModeSwitch(
          string left,
          string right)
        {
            RawMessage rawMessage = SoftwareSystemsMessages.CreateComSpecCompatibilitySupportsAsynchronousModeSwitch();
            rawMessage.AddParameter(ParameterLinkItem.Create(LinkType.None, (object)left, (string)null));
            rawMessage.AddParameter(ParameterLinkItem.Create(LinkType.None, (object)right, (string)null));
            return rawMessage;
        }

        /// <summary>
        /// Code 1170, Error severity, no parameters.
        /// </summary>
        internal static RawMessage RatFuncRationalCoeffsMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1170, Severity.Error, DialogFormat.Default, (ParameterLinkItem[])null);
        }

        /// <summary>
        /// Bare code-1171 Error message.
        /// </summary>
        private static RawMessage CreateComSpecCompatibilityRomBlockInitValue()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1171, Severity.Error, DialogFormat.Default, (ParameterLinkItem[])null);
        }

        /// <summary>
        /// Appends left then right to the code-1171 message; the result holds two parameters.
        /// </summary>
        internal static RawMessage ComSpecCompatibilityRomBlockInitValue(
          string left,
          string right)
        {
            RawMessage rawMessage = SoftwareSystemsMessages.CreateComSpecCompatibilityRomBlockInitValue();
            rawMessage.AddParameter(ParameterLinkItem.Create(LinkType.None, (object)left, (string)null));
            rawMessage.AddParameter(ParameterLinkItem.Create(LinkType.None, (object)right, (string)null));
            return rawMessage;
        }

        /// <summary>
        /// Bare code-1172 Error message used by InvalidationPolicyCompatibility.
        /// </summary>
        private static RawMessage CreateInvalidationPolicyCompatibility()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1172, Severity.Error, DialogFormat.Default, (ParameterLinkItem[])null);
        }

        /// <summary>
        /// Produces four parameters in a fixed order: the two elements as entity links, then the
        /// two value strings as plain text. For elements A and B with values "x" and "y", the order
        /// is A, B, "x", "y".
        /// </summary>
        internal static RawMessage InvalidationPolicyCompatibility(
          IBaseElement left,
          IBaseElement right,
          string leftValue,
          string rightValue)
        {
            RawMessage rawMessage = SoftwareSystemsMessages.CreateInvalidationPolicyCompatibility();
            // name and elementType are shared by both lookups; elementType is filled but never
            // read here.
            string name;
            string elementType;
            // GetMessageInfos writes the element's name into name; the same variable is
            // overwritten by the next lookup, so each AddParameter must run right after its own
            // lookup.
            ElementNameHelper.GetMessageInfos(left, out name, out elementType);
            // This AddParameter overload takes the link type, the element and its resolved name
            // directly, instead of a ParameterLinkItem, so the element becomes a linked entity
            // labelled with its name.
            rawMessage.AddParameter(LinkType.Entity, (object)left, name);
            ElementNameHelper.GetMessageInfos(right, out name, out elementType);
            rawMessage.AddParameter(LinkType.Entity, (object)right, name);
            // The string values carry no link and a null label, unlike the two element parameters
            // above.
            rawMessage.AddParameter(ParameterLinkItem.Create(LinkType.None, (object)leftValue, (string)null));
            rawMessage.AddParameter(ParameterLinkItem.Create(LinkType.None, (object)rightValue, (string)null));
            return rawMessage;
        }

        /// <summary>
        /// Code 1173 is the only message in this file created with Debug severity.
        /// </summary>
        private static RawMessage CreateDataConstrUnusedMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1173, Severity.Debug, DialogFormat.Default, (ParameterLinkItem[])null);
        }

        /// <summary>
        /// Adds one element as an entity link, labelled with the name resolved by
        /// ElementNameHelper.
        /// </summary>
        internal static RawMessage DataConstrUnusedMessage(IBaseElement left)
        {
            RawMessage rawMessage = SoftwareSystemsMessages.CreateDataConstrUnusedMessage();
            string name;
            string elementType;
            ElementNameHelper.GetMessageInfos(left, out name, out elementType);
            rawMessage.AddParameter(LinkType.Entity, (object)left, name);
            return rawMessage;
        }

        /// <summary>
        /// Code 1174, Warning, no parameters.
        /// </summary>
        internal static RawMessage LinearScalePartMaskMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1174, Severity.Warning, DialogFormat.Default, (ParameterLinkItem[])null);
        }

        /// <summary>
        /// Code 1175, Warning, no parameters.
        /// </summary>
        internal static RawMessage LinearScalePartCompuInverseValueMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1175, Severity.Warning, DialogFormat.Default, (ParameterLinkItem[])null);
        }

        /// <summary>
        /// Code 1176, Error, no parameters.
        /// </summary>
        internal static RawMessage PPortsOnParameterSwComponentOnlyMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1176, Severity.Error, DialogFormat.Default, (ParameterLinkItem[])null);
        }

        /// <summary>
        /// Code 1177, Error, no parameters.
        /// </summary>
        internal static RawMessage LinearPartRationalCoeffsMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1177, Severity.Error, DialogFormat.Default, (ParameterLinkItem[])null);
        }

        /// <summary>
        /// Code 1178, Warning, no parameters.
        /// </summary>
        internal static RawMessage RatFuncPartMaskMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1178, Severity.Warning, DialogFormat.Default, (ParameterLinkItem[])null);
        }

        /// <summary>
        /// Code 1179, Warning, no parameters.
        /// </summary>
        internal static RawMessage RatFuncPartCompuInverseValueMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1179, Severity.Warning, DialogFormat.Default, (ParameterLinkItem[])null);
        }

        /// <summary>
        /// Code 1180, Warning, no parameters.
        /// </summary>
        internal static RawMessage RatFuncPartCompuConstMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1180, Severity.Warning, DialogFormat.Default, (ParameterLinkItem[])null);
        }

        /// <summary>
        /// Code 1181 with Error severity, unlike the neighbouring Warning-level part messages.
        /// </summary>
        internal static RawMessage RatFuncPartRationalCoeffsMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1181, Severity.Error, DialogFormat.Default, (ParameterLinkItem[])null);
        }

        /// <summary>
        /// Code 1182, Error, no parameters.
        /// </summary>
        internal static RawMessage WrongDataElementOwnerToAddToSr()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1182, Severity.Error, DialogFormat.Default, (ParameterLinkItem[])null);
        }

        /// <summary>
        /// Code 1183, Error, no parameters.
        /// </summary>
        internal static RawMessage InvalidSwConnectorMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1183, Severity.Error, DialogFormat.Default, (ParameterLinkItem[])null);
        }

        /// <summary>
        /// Code 1184, Error, no parameters.
        /// </summary>
        internal static RawMessage SelfSwConnectorMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1184, Severity.Error, DialogFormat.Default, (ParameterLinkItem[])null);
        }

        /// <summary>
        /// Bare code-1185 Error message for ResultingPlattformBaseType.
        /// </summary>
        private static RawMessage CreateResultingPlattformBaseType()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1185, Severity.Error, DialogFormat.Default, (ParameterLinkItem[])null);
        }

        /// <summary>
        /// Appends the two strings in order, left first, as unlinked parameters.
        /// </summary>
        internal static RawMessage ResultingPlattformBaseType(string left, string right)
        {
            RawMessage rawMessage = SoftwareSystemsMessages.CreateResultingPlattformBaseType();
            rawMessage.AddParameter(ParameterLinkItem.Create(LinkType.None, (object)left, (string)null));
            rawMessage.AddParameter(ParameterLinkItem.Create(LinkType.None, (object)right, (string)null));
            return rawMessage;
        }

        /// <summary>
        /// Code 1186, Error, no parameters.
        /// </summary>
        internal static RawMessage ConstantValueIsNotApplicationScalar()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1186, Severity.Error, DialogFormat.Default, (ParameterLinkItem[])null);
        }

        /// <summary>
        /// Code 1187, Error, no parameters.
        /// </summary>
        internal static RawMessage SwPointerTargetPropsMustBeIdentical()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1187, Severity.Error, DialogFormat.Default, (ParameterLinkItem[])null);
        }

        /// <summary>
        /// Bare code-1188 Error message.
        /// </summary>
        private static RawMessage CreateIsRelevantForAutoNvComponent1()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1188, Severity.Error, DialogFormat.Default, (ParameterLinkItem[])null);
        }

        /// <summary>
        /// Attaches one element as an entity link; it differs from IsRelevantForAutoNvComponent2
        /// only in the message code, 1188 versus 1189.
        /// </summary>
        internal static RawMessage IsRelevantForAutoNvComponent1(IBaseElement left)
        {
            RawMessage rawMessage = SoftwareSystemsMessages.CreateIsRelevantForAutoNvComponent1();
            string name;
            string elementType;
            ElementNameHelper.GetMessageInfos(left, out name, out elementType);
            rawMessage.AddParameter(LinkType.Entity, (object)left, name);
            return rawMessage;
        }

        /// <summary>
        /// Bare code-1189 Error message.
        /// </summary>
        private static RawMessage CreateIsRelevantForAutoNvComponent2()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1189, Severity.Error, DialogFormat.Default, (ParameterLinkItem[])null);
        }

        /// <summary>
        /// Same single-entity pattern as IsRelevantForAutoNvComponent1, on code 1189.
        /// </summary>
        internal static RawMessage IsRelevantForAutoNvComponent2(IBaseElement left)
        {
            RawMessage rawMessage = SoftwareSystemsMessages.CreateIsRelevantForAutoNvComponent2();
            string name;
            string elementType;
            ElementNameHelper.GetMessageInfos(left, out name, out elementType);
            rawMessage.AddParameter(LinkType.Entity, (object)left, name);
            return rawMessage;
        }

        /// <summary>
        /// Bare code-1190 Error message.
        /// </summary>
        private static RawMessage CreateIsRelevantForAutoNvComponent3()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1190, Severity.Error, DialogFormat.Default, (ParameterLinkItem[])null);
        }

        /// <summary>
        /// Adds four entity links in the order serviceDependency, port, iface, interfaceElement;
        /// that call order sets their positions in the message.
        /// </summary>
        internal static RawMessage IsRelevantForAutoNvComponent3(
          IBaseElement serviceDependency,
          IBaseElement port,
          IBaseElement iface,
          IBaseElement interfaceElement)
        {
            RawMessage rawMessage = SoftwareSystemsMessages.CreateIsRelevantForAutoNvComponent3();
            string name;
            string elementType;
            // Each element is looked up right before it is added, because name is reused across
            // all four lookups.
            ElementNameHelper.GetMessageInfos(serviceDependency, out name, out elementType);
            rawMessage.AddParameter(LinkType.Entity, (object)serviceDependency, name);
            ElementNameHelper.GetMessageInfos(port, out name, out elementType);
            rawMessage.AddParameter(LinkType.Entity, (object)port, name);
            ElementNameHelper.GetMessageInfos(iface, out name, out elementType);
            rawMessage.AddParameter(LinkType.Entity, (object)iface, name);
            ElementNameHelper.GetMessageInfos(interfaceElement, out name, out elementType);
            rawMessage.AddParameter(LinkType.Entity, (object)interfaceElement, name);
            return rawMessage;
        }

        /// <summary>
        /// Bare code-1191 Error message.
        /// </summary>
        private static RawMessage CreateArgumentsIncompatibleDirectionMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1191, Severity.Error, DialogFormat.Default, (ParameterLinkItem[])null);
        }

        /// <summary>
        /// Adds arg1 then arg2 as entity links, each labelled with its resolved name.
        /// </summary>
        internal static RawMessage ArgumentsIncompatibleDirectionMessage(IBaseElement arg1, IBaseElement arg2)
        {
            RawMessage rawMessage = SoftwareSystemsMessages.CreateArgumentsIncompatibleDirectionMessage();
            string name;
            string elementType;
            ElementNameHelper.GetMessageInfos(arg1, out name, out elementType);
            rawMessage.AddParameter(LinkType.Entity, (object)arg1, name);
            ElementNameHelper.GetMessageInfos(arg2, out name, out elementType);
            rawMessage.AddParameter(LinkType.Entity, (object)arg2, name);
            return rawMessage;
        }

        /// <summary>
        /// Bare code-1192 Error message.
        /// </summary>
        private static RawMessage CreateArgumentsIncompatibleUseVoidMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1192, Severity.Error, DialogFormat.Default, (ParameterLinkItem[])null);
        }

        /// <summary>
        /// Same two-entity pattern as the direction check, on code 1192.
        /// </summary>
        internal static RawMessage ArgumentsIncompatibleUseVoidMessage(
          IBaseElement arg1,
          IBaseElement arg2)
        {
            RawMessage rawMessage = SoftwareSystemsMessages.CreateArgumentsIncompatibleUseVoidMessage();
            string name;
            string elementType;
            ElementNameHelper.GetMessageInfos(arg1, out name, out elementType);
            rawMessage.AddParameter(LinkType.Entity, (object)arg1, name);
            ElementNameHelper.GetMessageInfos(arg2, out name, out elementType);
            rawMessage.AddParameter(LinkType.Entity, (object)arg2, name);
            return rawMessage;
        }

        /// <summary>
        /// Bare code-1193 Error message.
        /// </summary>
        private static RawMessage CreateArgumentsIncompatibleDataTypesMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1193, Severity.Error, DialogFormat.Default, (ParameterLinkItem[])null);
        }

        /// <summary>
        /// Two-entity pattern on code 1193: arg1 first, then arg2.
        /// </summary>
        internal static RawMessage ArgumentsIncompatibleDataTypesMessage(
          IBaseElement arg1,
          IBaseElement arg2)
        {
            RawMessage rawMessage = SoftwareSystemsMessages.CreateArgumentsIncompatibleDataTypesMessage();
            string name;
            string elementType;
            ElementNameHelper.GetMessageInfos(arg1, out name, out elementType);
            rawMessage.AddParameter(LinkType.Entity, (object)arg1, name);
            ElementNameHelper.GetMessageInfos(arg2, out name, out elementType);
            rawMessage.AddParameter(LinkType.Entity, (object)arg2, name);
            return rawMessage;
        }

        /// <summary>
        /// Code 1194, Error, with no parameters attached.
        /// </summary>
        internal static RawMessage NumberOfArgumentsIsDifferentMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1194, Severity.Error, DialogFormat.Default, (ParameterLinkItem[])null);
        }

        /// <summary>
        /// Bare code-1196 Error message.
        /// </summary>
        private static RawMessage CreateStructureElementNameMismatchMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1196, Severity.Error, DialogFormat.Default, (ParameterLinkItem[])null);
        }

        /// <summary>
        /// Adds two elements as entity links, followed by the integer as a third, unlinked
        /// parameter.
        /// </summary>
        internal static RawMessage StructureElementNameMismatchMessage(
          IBaseElement left1,
          IBaseElement left2,
          int left3)
        {
            RawMessage rawMessage = SoftwareSystemsMessages.CreateStructureElementNameMismatchMessage();
            string name;
            string elementType;
            ElementNameHelper.GetMessageInfos(left1, out name, out elementType);
            rawMessage.AddParameter(LinkType.Entity, (object)left1, name);
            ElementNameHelper.GetMessageInfos(left2, out name, out elementType);
            rawMessage.AddParameter(LinkType.Entity, (object)left2, name);
            // The int is boxed to object and added with LinkType.None and no label, after both
            // entity parameters.
            rawMessage.AddParameter(ParameterLinkItem.Create(LinkType.None, (object)left3, (string)null));
            return rawMessage;
        }

        /// <summary>
        /// Code 1200 is the only message in this file created with DialogFormat.Message instead of
        /// DialogFormat.Default.
        /// </summary>
        private static RawMessage CreateTextValueDoesNotFitCompuMethodMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1200, Severity.Error, DialogFormat.Message, (ParameterLinkItem[])null);
        }

        /// <summary>
        /// Attaches the single string as an unlinked parameter.
        /// </summary>
        internal static RawMessage TextValueDoesNotFitCompuMethodMessage(string simulationTargetName)
        {
            RawMessage rawMessage = SoftwareSystemsMessages.CreateTextValueDoesNotFitCompuMethodMessage();
            rawMessage.AddParameter(ParameterLinkItem.Create(LinkType.None, (object)simulationTargetName, (string)null));
            return rawMessage;
        }

        /// <summary>
        /// Code 1201, Error, no parameters.
        /// </summary>
        internal static RawMessage BidirectionalMissingDataConstrMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1201, Severity.Error, DialogFormat.Default, (ParameterLinkItem[])null);
        }

        /// <summary>
        /// Bare code-1202 Error message.
        /// </summary>
        private static RawMessage CreateSenderCompuMethodMissing()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1202, Severity.Error, DialogFormat.Default, (ParameterLinkItem[])null);
        }

        /// <summary>
        /// Adds one element as an entity link labelled with its resolved name.
        /// </summary>
        internal static RawMessage SenderCompuMethodMissing(IBaseElement left)
        {
            RawMessage rawMessage = SoftwareSystemsMessages.CreateSenderCompuMethodMissing();
            string name;
            string elementType;
            ElementNameHelper.GetMessageInfos(left, out name, out elementType);
            rawMessage.AddParameter(LinkType.Entity, (object)left, name);
            return rawMessage;
        }

        /// <summary>
        /// Bare code-1203 Error message; no parameters are attached in this builder.
        /// </summary>
        private static RawMessage CreatePortInterfaceMappingInconsistent()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1203, Severity.Error, DialogFormat.Default, (ParameterLinkItem[])null);
        }
    }
}
