/*
 * Builds the error messages for conversion, data-type, mode and communication-spec compatibility
 * checks, as one part of the SoftwareSystemsMessages partial class. Most messages come in pairs. A
 * private Create method calls RawMessage.CreateMessage with the fixed arguments "SoftwareSystems",
 * 101 and 700, a per-message number, Severity.Error and a dialog format. An internal method of the
 * same name without Create takes that base message and attaches its parameters. Element arguments
 * are resolved through ElementNameHelper.GetMessageInfos and attached with LinkType.Entity, while
 * plain strings and doubles are wrapped by MessageHelper.ParameterLinkItem.Create with
 * LinkType.None; the class here declares no fields, so the methods share no state.
 */
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Core.Enumerations;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages
{
    internal partial class SoftwareSystemsMessages
    {
        /// <summary>
        /// Builds the unit-mismatch message for two elements, attaching the left element first and
        /// then the right, each as an entity link labelled with the first value GetMessageInfos
        /// returns for it.
        /// </summary>
        internal static RawMessage CompuMethodUnitDiffersMessage(IBaseElement left, IBaseElement right)
        {
            var message = CreateCompuMethodUnitDiffersMessage();
            // Only the first out value (category) is passed on; name is filled but never read in
            // this method.
            ElementNameHelper.GetMessageInfos(left, out string category, out string name);
            // The null-forgiving operator only silences the nullable warning, so a null category
            // reaches AddParameter unchecked.
            message.AddParameter(LinkType.Entity, left, category!);
            // Reusing the category local is harmless: the left parameter already received its
            // string reference, and rebinding the local does not change it.
            ElementNameHelper.GetMessageInfos(right, out category, out name);
            message.AddParameter(LinkType.Entity, right, category!);
            return message;
        }

        /// <summary>
        /// Each private Create method differs only in the fourth argument and the dialog format, so
        /// a new message here needs a number not used by the other Create methods.
        /// </summary>
        private static RawMessage CreateLinearConversionIncompatibleMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1134, Severity.Error, DialogFormat.Plain);
        }

        /// <summary>
        /// Follows the same left-then-right entity pattern as CompuMethodUnitDiffersMessage;
        /// swapping the two AddParameter calls swaps the order the elements are attached.
        /// </summary>
        internal static RawMessage LinearConversionIncompatibleMessage(IBaseElement left, IBaseElement right)
        {
            var message = CreateLinearConversionIncompatibleMessage();
            ElementNameHelper.GetMessageInfos(left, out string category, out string name);
            message.AddParameter(LinkType.Entity, left, category!);
            ElementNameHelper.GetMessageInfos(right, out category, out name);
            message.AddParameter(LinkType.Entity, right, category!);
            return message;
        }

        /// <summary>
        /// Base message for two rational conversions that do not match; the wrapper below attaches
        /// the two elements.
        /// </summary>
        private static RawMessage CreateRationalConversionIncompatibleMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1135, Severity.Error, DialogFormat.Plain);
        }

        /// <summary>
        /// Same two-entity pattern, left element attached before right.
        /// </summary>
        internal static RawMessage RationalConversionIncompatibleMessage(IBaseElement left, IBaseElement right)
        {
            var message = CreateRationalConversionIncompatibleMessage();
            ElementNameHelper.GetMessageInfos(left, out string category, out string name);
            message.AddParameter(LinkType.Entity, left, category!);
            ElementNameHelper.GetMessageInfos(right, out category, out name);
            message.AddParameter(LinkType.Entity, right, category!);
            return message;
        }

        /// <summary>
        /// Base message for an element whose conversion is empty.
        /// </summary>
        private static RawMessage CreateConversionEmptyMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1136, Severity.Error, DialogFormat.Plain);
        }

        /// <summary>
        /// Attaches one entity and one plain text; the category argument comes from the caller and
        /// is separate from the elCategory read from the element.
        /// </summary>
        internal static RawMessage ConversionEmptyMessage(IBaseElement left, string category)
        {
            var message = CreateConversionEmptyMessage();
            // elCategory labels the entity link for left; the name out value is not used.
            ElementNameHelper.GetMessageInfos(left, out string elCategory, out string name);
            message.AddParameter(LinkType.Entity, left, elCategory!);
            // The caller's category string is attached as an unlinked parameter after the entity,
            // so it is always the second parameter.
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, category));
            return message;
        }

        /// <summary>
        /// Base message for a text scale with an invalid limit.
        /// </summary>
        private static RawMessage CreateTextCompuScaleInvalidLimitMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1137, Severity.Error, DialogFormat.Plain);
        }

        /// <summary>
        /// Single-element message; only the element itself is attached.
        /// </summary>
        internal static RawMessage TextCompuScaleInvalidLimitMessage(IBaseElement left)
        {
            var message = CreateTextCompuScaleInvalidLimitMessage();
            // The out locals are named name and path here, but the first out value is the same one
            // the other methods call category, and it is the one used as the link text.
            ElementNameHelper.GetMessageInfos(left, out string name, out string path);
            message.AddParameter(LinkType.Entity, left, name!);
            return message;
        }

        /// <summary>
        /// Base message for a text scale whose symbol is missing.
        /// </summary>
        private static RawMessage CreateTextCompuScaleSymbolMissingMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1138, Severity.Error, DialogFormat.Plain);
        }

        /// <summary>
        /// Same single-entity pattern as TextCompuScaleInvalidLimitMessage.
        /// </summary>
        internal static RawMessage TextCompuScaleSymbolMissingMessage(IBaseElement left)
        {
            var message = CreateTextCompuScaleSymbolMissingMessage();
            ElementNameHelper.GetMessageInfos(left, out string name, out string path);
            message.AddParameter(LinkType.Entity, left, name!);
            return message;
        }

        /// <summary>
        /// Uses DialogFormat.Xml rather than Plain, like the multiplicity and unsorted-limit
        /// messages, so its text is rendered in that format.
        /// </summary>
        private static RawMessage CreateInitValueExceedsLowerLimitOfDataTypeMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1139, Severity.Error, DialogFormat.Xml);
        }

        /// <summary>
        /// Takes raw numbers rather than elements; both are attached as unlinked values, init value
        /// first and lower limit second.
        /// </summary>
        internal static RawMessage InitValueExceedsLowerLimitOfDataTypeMessage(double initValue, double lowerLimit)
        {
            var message = CreateInitValueExceedsLowerLimitOfDataTypeMessage();
            // The doubles are passed unformatted; any rounding or display format is left to
            // ParameterLinkItem.Create and the message text.
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, initValue));
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, lowerLimit));
            return message;
        }

        /// <summary>
        /// Base message for a pair of elements with no matching text scale.
        /// </summary>
        private static RawMessage CreateNoMatchingTextScaleMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1140, Severity.Error, DialogFormat.Plain);
        }

        /// <summary>
        /// Same left-then-right entity pattern as the conversion messages.
        /// </summary>
        internal static RawMessage NoMatchingTextScaleMessage(IBaseElement left, IBaseElement right)
        {
            var message = CreateNoMatchingTextScaleMessage();
            ElementNameHelper.GetMessageInfos(left, out string category, out string name);
            message.AddParameter(LinkType.Entity, left, category!);
            ElementNameHelper.GetMessageInfos(right, out category, out name);
            message.AddParameter(LinkType.Entity, right, category!);
            return message;
        }

        /// <summary>
        /// Base message for a table scale whose value is missing.
        /// </summary>
        private static RawMessage CreateTableCompuScaleValueMissingMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1141, Severity.Error, DialogFormat.Plain);
        }

        /// <summary>
        /// Single-entity message labelled with the element's first GetMessageInfos value.
        /// </summary>
        internal static RawMessage TableCompuScaleValueMissingMessage(IBaseElement left)
        {
            var message = CreateTableCompuScaleValueMissingMessage();
            ElementNameHelper.GetMessageInfos(left, out string elCategory, out string name);
            message.AddParameter(LinkType.Entity, left, elCategory!);
            return message;
        }

        /// <summary>
        /// Base message for a text constant that is too long.
        /// </summary>
        private static RawMessage CreateTextConstantTooLongMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1142, Severity.Error, DialogFormat.Plain);
        }

        /// <summary>
        /// maxTextSize arrives as a string, so the caller must format the limit; the constant is
        /// attached before the limit.
        /// </summary>
        internal static RawMessage TextConstantTooLongMessage(string constant, string maxTextSize)
        {
            var message = CreateTextConstantTooLongMessage();
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, constant));
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, maxTextSize));
            return message;
        }

        /// <summary>
        /// Needs no parameters, so the internal method builds the message directly with no private
        /// Create counterpart.
        /// </summary>
        internal static RawMessage NvDataAndClientServerInterfacesOnlyMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1143, Severity.Error, DialogFormat.Plain);
        }

        /// <summary>
        /// Base message for an array type with no element type.
        /// </summary>
        private static RawMessage CreateMissingArrayElementTypeMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1144, Severity.Error, DialogFormat.Plain);
        }

        /// <summary>
        /// Attaches only the data type; path is read but unused.
        /// </summary>
        internal static RawMessage MissingArrayElementTypeMessage(IBaseElement dataType)
        {
            var message = CreateMissingArrayElementTypeMessage();
            ElementNameHelper.GetMessageInfos(dataType, out string name, out string path);
            message.AddParameter(LinkType.Entity, dataType, name!);
            return message;
        }

        /// <summary>
        /// Base message for a record element with no type.
        /// </summary>
        private static RawMessage CreateRecordElementTypeMissingMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1145, Severity.Error, DialogFormat.Plain);
        }

        /// <summary>
        /// Attaches the data type first and then the record element, each with its own locals, so
        /// neither value is overwritten before use.
        /// </summary>
        internal static RawMessage RecordElementTypeMissingMessage(IBaseElement dataType, IBaseElement recordElement)
        {
            var message = CreateRecordElementTypeMissingMessage();
            ElementNameHelper.GetMessageInfos(dataType, out string dataTypeCategory, out string dataTypename);
            message.AddParameter(LinkType.Entity, dataType, dataTypeCategory!);
            ElementNameHelper.GetMessageInfos(recordElement, out string recordElementCategory, out string recordElementName);
            message.AddParameter(LinkType.Entity, recordElement, recordElementCategory!);
            return message;
        }

        /// <summary>
        /// Base message for two elements whose initial modes do not match.
        /// </summary>
        private static RawMessage CreateInitialModeMismatchMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1146, Severity.Error, DialogFormat.Plain);
        }

        /// <summary>
        /// Adds four parameters in a fixed order: left entity, right entity, then the left and
        /// right values as plain text.
        /// </summary>
        internal static RawMessage InitialModeMismatchMessage(IBaseElement left, IBaseElement right, string leftValue, string rightValue)
        {
            var message = CreateInitialModeMismatchMessage();
            ElementNameHelper.GetMessageInfos(left, out string category, out string name);
            message.AddParameter(LinkType.Entity, left, category!);
            ElementNameHelper.GetMessageInfos(right, out category, out name);
            message.AddParameter(LinkType.Entity, right, category!);
            // The mode values are plain strings with no link, unlike the two elements above.
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, leftValue));
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, rightValue));
            return message;
        }

        /// <summary>
        /// Base message for a missing matching mode declaration.
        /// </summary>
        private static RawMessage CreateMatchingModeDeclarationMissingMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1147, Severity.Error, DialogFormat.Plain);
        }

        /// <summary>
        /// Three entities in order: left element, its mode, then the right element, which has no
        /// mode of its own here.
        /// </summary>
        internal static RawMessage MatchingModeDeclarationMissingMessage(IBaseElement left, IBaseElement leftMode, IBaseElement right)
        {
            var message = CreateMatchingModeDeclarationMissingMessage();
            ElementNameHelper.GetMessageInfos(left, out string category, out string name);
            message.AddParameter(LinkType.Entity, left, category!);
            ElementNameHelper.GetMessageInfos(leftMode, out category, out name);
            message.AddParameter(LinkType.Entity, leftMode, category!);
            ElementNameHelper.GetMessageInfos(right, out category, out name);
            message.AddParameter(LinkType.Entity, right, category!);
            return message;
        }

        /// <summary>
        /// Base message for mode declaration values that differ.
        /// </summary>
        private static RawMessage CreateModeDeclarationValueMismatchMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1148, Severity.Error, DialogFormat.Plain);
        }

        /// <summary>
        /// Six parameters: the four entities left, leftMode, right, rightMode, followed by
        /// leftValue and rightValue as plain text.
        /// </summary>
        internal static RawMessage ModeDeclarationValueMismatchMessage(IBaseElement left, IBaseElement leftMode, IBaseElement right, IBaseElement rightMode, string leftValue, string rightValue)
        {
            var message = CreateModeDeclarationValueMismatchMessage();
            ElementNameHelper.GetMessageInfos(left, out string category, out string name);
            message.AddParameter(LinkType.Entity, left, category!);
            ElementNameHelper.GetMessageInfos(leftMode, out category, out name);
            message.AddParameter(LinkType.Entity, leftMode, category!);
            ElementNameHelper.GetMessageInfos(right, out category, out name);
            message.AddParameter(LinkType.Entity, right, category!);
            ElementNameHelper.GetMessageInfos(rightMode, out category, out name);
            message.AddParameter(LinkType.Entity, rightMode, category!);
            // The value texts come after all four entities, so their positions are fifth and
            // sixth.
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, leftValue));
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, rightValue));
            return message;
        }

        /// <summary>
        /// Base message for differing implementation policies.
        /// </summary>
        private static RawMessage CreateSwImplPolicyDiffersMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1149, Severity.Error, DialogFormat.Plain);
        }

        /// <summary>
        /// Both policies arrive as strings and are attached unlinked, left before right.
        /// </summary>
        internal static RawMessage SwImplPolicyDiffersMessage(string left, string right)
        {
            var message = CreateSwImplPolicyDiffersMessage();
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, left));
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, right));
            return message;
        }

        /// <summary>
        /// Base message for communication specs of the wrong type.
        /// </summary>
        private static RawMessage CreateComSpecCompatibilityWrongType()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1151, Severity.Error, DialogFormat.Plain);
        }

        /// <summary>
        /// Left and right are plain strings supplied by the caller, not elements, so the message
        /// carries no entity links.
        /// </summary>
        internal static RawMessage ComSpecCompatibilityWrongType(string left, string right)
        {
            var message = CreateComSpecCompatibilityWrongType();
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, left));
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, right));
            return message;
        }

        /// <summary>
        /// Another Xml-format message, for an attribute multiplicity that is wrong.
        /// </summary>
        private static RawMessage CreateWrongSwDataDefPropsAttributeMultiplicityClearMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1152, Severity.Error, DialogFormat.Xml);
        }

        /// <summary>
        /// The element category and attribute name are attached as plain text in that order; the
        /// capitalised parameter names are used as they stand.
        /// </summary>
        internal static RawMessage WrongSwDataDefPropsAttributeMultiplicityClearMessage(string ElementCategory, string AttributeName)
        {
            var message = CreateWrongSwDataDefPropsAttributeMultiplicityClearMessage();
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, ElementCategory));
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, AttributeName));
            return message;
        }

        /// <summary>
        /// Parameterless; returns the base message directly.
        /// </summary>
        internal static RawMessage ComSpecCompatibilityTransmissionAcknowledge()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1153, Severity.Error, DialogFormat.Plain);
        }

        /// <summary>
        /// Base message for differing acknowledgement requests.
        /// </summary>
        private static RawMessage CreateComSpecCompatibilityTransmissionAcknowledgementRequest()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1154, Severity.Error, DialogFormat.Plain);
        }

        /// <summary>
        /// Same two-string pattern as the other communication-spec checks.
        /// </summary>
        internal static RawMessage ComSpecCompatibilityTransmissionAcknowledgementRequest(string left, string right)
        {
            var message = CreateComSpecCompatibilityTransmissionAcknowledgementRequest();
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, left));
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, right));
            return message;
        }

        /// <summary>
        /// Parameterless; built and returned in one call.
        /// </summary>
        internal static RawMessage ComSpecCompatibilityUsesEndToEndProtection()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1155, Severity.Error, DialogFormat.Plain);
        }

        /// <summary>
        /// Base message for differing init values between communication specs.
        /// </summary>
        private static RawMessage CreateComSpecCompatibilityInitValue()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1156, Severity.Error, DialogFormat.Plain);
        }

        /// <summary>
        /// Both init values are attached as caller-formatted strings, left first.
        /// </summary>
        internal static RawMessage ComSpecCompatibilityInitValue(string left, string right)
        {
            var message = CreateComSpecCompatibilityInitValue();
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, left));
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, right));
            return message;
        }

        /// <summary>
        /// Base message for differing out-of-range status handling.
        /// </summary>
        private static RawMessage CreateComSpecCompatibilityHandleOutOfRangeStatus()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1157, Severity.Error, DialogFormat.Plain);
        }

        /// <summary>
        /// Same two-string, left-then-right pattern.
        /// </summary>
        internal static RawMessage ComSpecCompatibilityHandleOutOfRangeStatus(string left, string right)
        {
            var message = CreateComSpecCompatibilityHandleOutOfRangeStatus();
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, left));
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, right));
            return message;
        }

        /// <summary>
        /// Xml-format and parameterless, so it is returned directly.
        /// </summary>
        internal static RawMessage LimitUnsortedMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1158, Severity.Error, DialogFormat.Xml);
        }

        /// <summary>
        /// Base message for differing limits on new or repeated data.
        /// </summary>
        private static RawMessage CreateComSpecCompatibilityMaxNoNewOrRepeatedData()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1159, Severity.Error, DialogFormat.Plain);
        }

        /// <summary>
        /// Same two-string pattern; the caller converts both limits to text.
        /// </summary>
        internal static RawMessage ComSpecCompatibilityMaxNoNewOrRepeatedData(string left, string right)
        {
            var message = CreateComSpecCompatibilityMaxNoNewOrRepeatedData();
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, left));
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, right));
            return message;
        }

        /// <summary>
        /// Base message for differing sync counter initial values.
        /// </summary>
        private static RawMessage CreateComSpecCompatibilitySyncCounterInit()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1160, Severity.Error, DialogFormat.Plain);
        }

        /// <summary>
        /// Same two-string, left-then-right pattern as the other communication-spec checks.
        /// </summary>
        internal static RawMessage ComSpecCompatibilitySyncCounterInit(string left, string right)
        {
            var message = CreateComSpecCompatibilitySyncCounterInit();
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, left));
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, right));
            return message;
        }

        /// <summary>
        /// Builds only the base alive-timeout message with no parameters; any parameters have to be
        /// added by whoever calls this private method.
        /// </summary>
        private static RawMessage CreateComSpecCompatibilityAliveTimeout()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1161, Severity.Error, DialogFormat.Plain);
        }
    }
}
