/*
 * Builds the RawMessage objects that the model's checks report, one public factory per message.
 * Each factory calls one of two private helpers: Create, which files the entry under the
 * SoftwareSystems domain with a caller-chosen dialog format, or CreateOwn, which uses the
 * DomainModel domain and always DialogFormat.OK. Both helpers pass the same location and
 * message-type constants, so an entry is picked by domain and id alone. Factories with arguments
 * then append them as parameters, either as entity links or as plain values. The class keeps no
 * state between calls; every factory calls RawMessage.CreateMessage again.
 */
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Core.Enumerations;

namespace torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages
{
    /// <summary>
    /// The messages of the model's checks. A message that the DomainModel's SoftwareSystemsMessages
    /// also has is the same catalog entry (domain "SoftwareSystems", same ids); the others are
    /// entries of the "DomainModel" domain. Parameters fill the placeholders in the order added;
    /// an element is a link to it.
    /// </summary>
    public static class DomainModelMessage
    {
        /// <summary>
        /// Ids passed to Create are looked up in this domain, so they have to be the ids that
        /// SoftwareSystemsMessages already uses for the same text.
        /// </summary>
        private const string SoftwareSystemsDomain = "SoftwareSystems";
        private const string DomainModelDomain = "DomainModel";
        /// <summary>
        /// Shared by both domains; only the domain string and the message id tell two entries
        /// apart, so id 1 under DomainModel and id 1111 under SoftwareSystems are separate entries.
        /// </summary>
        private const int Location = 101;
        private const int MessageType = 700;

        /// <summary>
        /// The format is a parameter here because the shared entries differ in how they are shown
        /// (OK, YesNo, Xml, Plain, PlainText, OpenStandard, Message), and each factory passes the
        /// one its entry has.
        /// </summary>
        private static RawMessage Create(int messageId, Severity severity, DialogFormat format)
        {
            return RawMessage.CreateMessage(SoftwareSystemsDomain, Location, MessageType, messageId, severity, format);
        }

        /// <summary>
        /// Own messages have no format argument and all come out as OK dialogs; an own message that
        /// needs another format cannot be made through this helper. Their ids run from 1 to 7 in
        /// this class.
        /// </summary>
        private static RawMessage CreateOwn(int messageId, Severity severity)
        {
            return RawMessage.CreateMessage(DomainModelDomain, Location, MessageType, messageId, severity, DialogFormat.OK);
        }

        public static RawMessage ArraySizeOnlyArrayCategoryMessage()
        {
            return Create(1111, Severity.Warning, DialogFormat.OK);
        }

        public static RawMessage CallTrySetNewForConversionMessage()
        {
            return Create(1233, Severity.Error, DialogFormat.OK);
        }

        public static RawMessage CannotCreateElementMessage()
        {
            return Create(1053, Severity.Error, DialogFormat.OpenStandard);
        }

        public static RawMessage CircularAdtDefinitionMessage()
        {
            return Create(1247, Severity.Error, DialogFormat.OK);
        }

        /// <summary>
        /// The only own message that takes an argument: the composition is added as an entity link,
        /// with no further link data.
        /// </summary>
        public static RawMessage CircularComposition1Message(object composition)
        {
            RawMessage message = CreateOwn(1, Severity.Error);
            message.AddParameter(LinkType.Entity, composition, null);
            return message;
        }

        public static RawMessage CircularCompositionMessage()
        {
            return Create(1227, Severity.Error, DialogFormat.OK);
        }

        public static RawMessage CircularIdtMessage()
        {
            return Create(1224, Severity.Error, DialogFormat.OK);
        }

        public static RawMessage ConstantDoesNotFitDataTypeMessage()
        {
            return CreateOwn(2, Severity.Error);
        }

        public static RawMessage DenominatorIsZeroMessage()
        {
            return Create(1240, Severity.Error, DialogFormat.OK);
        }

        public static RawMessage EmptyFormulaMessage()
        {
            return Create(1251, Severity.Error, DialogFormat.PlainText);
        }

        /// <summary>
        /// The entity link is added first and the category second, as unlinked text, so the entry's
        /// first placeholder gets the element and the second the category; swapping the calls swaps
        /// what the user reads.
        /// </summary>
        public static RawMessage ImplementationDataTypeStructureMessage(object entity, string category)
        {
            RawMessage message = Create(1130, Severity.Warning, DialogFormat.OK);
            message.AddParameter(LinkType.Entity, entity, null);
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, category));
            return message;
        }

        /// <summary>
        /// The init value comes before the limit. For example,
        /// InitValueExceedsLowerLimitOfDataType(-5, 0) adds -5 as the first parameter and 0 as the
        /// second.
        /// </summary>
        public static RawMessage InitValueExceedsLowerLimitOfDataType(double initValue, double lowerLimit)
        {
            RawMessage message = Create(1139, Severity.Error, DialogFormat.Xml);
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, initValue));
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, lowerLimit));
            return message;
        }

        /// <summary>
        /// Same parameter layout as the lower-limit message, but a different id and a YesNo format,
        /// so callers that show it get a question rather than a notice.
        /// </summary>
        public static RawMessage InitValueExceedsUpperLimitOfDataType(double initValue, double upperLimit)
        {
            RawMessage message = Create(1232, Severity.Error, DialogFormat.YesNo);
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, initValue));
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, upperLimit));
            return message;
        }

        public static RawMessage LinearCompuConstMessage()
        {
            return Create(1242, Severity.Warning, DialogFormat.OK);
        }

        public static RawMessage LinearRationalCoeffsMessage()
        {
            return Create(1241, Severity.Error, DialogFormat.OK);
        }

        public static RawMessage LinearScaleCompuInverseValueMessage()
        {
            return Create(1118, Severity.Information, DialogFormat.OK);
        }

        public static RawMessage LinearScaleDefaultValueMessage()
        {
            return Create(1115, Severity.Warning, DialogFormat.OK);
        }

        public static RawMessage LinearScaleLimitMessage()
        {
            return CreateOwn(3, Severity.Information);
        }

        public static RawMessage LinearScaleMaskMessage()
        {
            return Create(1116, Severity.Information, DialogFormat.OK);
        }

        public static RawMessage LinearScaleScaleCountMessage()
        {
            return Create(1246, Severity.Error, DialogFormat.OK);
        }

        public static RawMessage LsbNotPositiveMessage()
        {
            return Create(1235, Severity.Error, DialogFormat.OK);
        }

        /// <summary>
        /// The data type is attached as an entity link so the message can point at the array type
        /// that lacks its element type.
        /// </summary>
        public static RawMessage MissingArrayElementTypeMessage(object dataType)
        {
            RawMessage message = Create(1144, Severity.Error, DialogFormat.Plain);
            message.AddParameter(LinkType.Entity, dataType, null);
            return message;
        }

        /// <summary>
        /// It takes the same argument as MissingArrayElementTypeMessage but uses its own id and an
        /// OK dialog instead of a Plain one.
        /// </summary>
        public static RawMessage MissingArrayMaxNumberOfElementsMessage(object dataType)
        {
            RawMessage message = Create(1230, Severity.Error, DialogFormat.OK);
            message.AddParameter(LinkType.Entity, dataType, null);
            return message;
        }

        public static RawMessage NvDataInterfaceNotAllowedOnPPortMessage()
        {
            return CreateOwn(4, Severity.Error);
        }

        public static RawMessage NvDataInterfaceNotAllowedOnRPortMessage()
        {
            return CreateOwn(5, Severity.Error);
        }

        public static RawMessage ParameterInterfaceNotAllowedMessage()
        {
            return Create(1225, Severity.Error, DialogFormat.OK);
        }

        public static RawMessage ParameterInterfaceOnlyMessage()
        {
            return Create(1223, Severity.Error, DialogFormat.OK);
        }

        public static RawMessage PeriodGreaterZeroMessage()
        {
            return Create(1208, Severity.Error, DialogFormat.YesNo);
        }

        /// <summary>
        /// The owning data type is the first link and the record element without a type is the
        /// second; callers must pass them in this order.
        /// </summary>
        public static RawMessage RecordElementTypeMissingMessage(object dataType, object recordElement)
        {
            RawMessage message = Create(1145, Severity.Error, DialogFormat.Plain);
            message.AddParameter(LinkType.Entity, dataType, null);
            message.AddParameter(LinkType.Entity, recordElement, null);
            return message;
        }

        public static RawMessage SwDataDefPropNotAllowedMessage()
        {
            return Create(1250, Severity.Error, DialogFormat.PlainText);
        }

        /// <summary>
        /// Both arguments are strings, so the length limit is already formatted by the caller and
        /// is added unchanged as text.
        /// </summary>
        public static RawMessage TextConstantTooLongMessage(string constant, string maxTextSize)
        {
            RawMessage message = Create(1142, Severity.Error, DialogFormat.Plain);
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, constant));
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, maxTextSize));
            return message;
        }

        public static RawMessage TexttableCompuConstMessage()
        {
            return Create(1238, Severity.Warning, DialogFormat.OK);
        }

        public static RawMessage TexttableRationalCoeffsMessage()
        {
            return Create(1127, Severity.Information, DialogFormat.OK);
        }

        public static RawMessage TexttableScaleCompuInverseValueMessage()
        {
            return CreateOwn(6, Severity.Information);
        }

        public static RawMessage TexttableScaleMaskMessage()
        {
            return Create(1124, Severity.Information, DialogFormat.OK);
        }

        /// <summary>
        /// The unsupported category is added as plain text, the only parameter of this entry.
        /// </summary>
        public static RawMessage UnsupportedConstantCategoryMessage(string category)
        {
            RawMessage message = Create(1237, Severity.Error, DialogFormat.OK);
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, category));
            return message;
        }

        /// <summary>
        /// The formula text that could not be taken as a value becomes the message's only
        /// parameter, in the DomainModel domain.
        /// </summary>
        public static RawMessage UnsupportedFormulaMessage(string formula)
        {
            RawMessage message = CreateOwn(7, Severity.Error);
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, formula));
            return message;
        }

        public static RawMessage WrongInvalidValueTypeMessage()
        {
            return Create(1249, Severity.Error, DialogFormat.PlainText);
        }

        /// <summary>
        /// The category comes first and the attribute name second; the Set variant below uses the
        /// same order with a different id and format.
        /// </summary>
        public static RawMessage WrongSwDataDefPropsAttributeMultiplicityClearMessage(string ElementCategory, string AttributeName)
        {
            RawMessage message = Create(1152, Severity.Error, DialogFormat.Xml);
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, ElementCategory));
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, AttributeName));
            return message;
        }

        /// <summary>
        /// Unlike the Clear and Set variants, this one starts with the attribute name, then the
        /// expected multiplicity, the category and the actual multiplicity; four strings in this
        /// order fill the entry's placeholders.
        /// </summary>
        public static RawMessage WrongSwDataDefPropsAttributeMultiplicityMessage(string AttributeName, string CorrectMultiplicity, string ElementCategory, string ActualMultiplicity)
        {
            RawMessage message = Create(1098, Severity.Error, DialogFormat.Message);
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, AttributeName));
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, CorrectMultiplicity));
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, ElementCategory));
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, ActualMultiplicity));
            return message;
        }

        /// <summary>
        /// Uses a YesNo dialog, so the check that raises it can ask the user before it goes on; the
        /// parameters are in the same order as in the Clear variant.
        /// </summary>
        public static RawMessage WrongSwDataDefPropsAttributeMultiplicitySetMessage(string ElementCategory, string AttributeName)
        {
            RawMessage message = Create(1221, Severity.Error, DialogFormat.YesNo);
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, ElementCategory));
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, AttributeName));
            return message;
        }
    }
}
