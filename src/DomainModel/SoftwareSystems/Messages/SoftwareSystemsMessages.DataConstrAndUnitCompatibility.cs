/*
 * Builds the error messages that report data constraint, unit and data type mismatches between
 * connected software system elements. Each message comes in two parts: a private factory that
 * returns a RawMessage with the fixed "SoftwareSystems" category, the numbers 101 and 700, a code
 * and Error severity, and an internal wrapper that attaches that message's parameters. A parameter
 * is either an entity link, meaning the element plus the display name that
 * ElementNameHelper.GetMessageInfos resolves, or a plain text item created with LinkType.None and
 * no target. Callers only see the wrappers and get back a ready-to-report message.
 */
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Core.Enumerations;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using System;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages
{
    internal partial class SoftwareSystemsMessages
    {
        /// <summary>
        /// Adds two entity parameters, the interface first and the data element second. The name
        /// variable is reused for both lookups, and the type output is never read.
        /// </summary>
        internal static RawMessage NoMatchingTriggerFoundMessage(IBaseElement interface1, IBaseElement dataElement)
        {
            var msg = CreateNoMatchingTriggerFoundMessage();
            string name, type;
            ElementNameHelper.GetMessageInfos(interface1, out name, out type);
            // The first name is passed here, before the second lookup overwrites the shared name
            // variable, so each parameter carries its own element's name.
            msg.AddParameter(Core.Enumerations.LinkType.Entity, interface1, name);
            ElementNameHelper.GetMessageInfos(dataElement, out name, out type);
            msg.AddParameter(Core.Enumerations.LinkType.Entity, dataElement, name);
            return msg;
        }

        /// <summary>
        /// Code 1076 with a title-and-message layout. The factory adds no parameters; the wrapper
        /// below attaches the port.
        /// </summary>
        private static RawMessage CreateOneInterfaceOnConnectionNotSet()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1076, Severity.Error, DialogFormat.TitleMessage);
        }

        /// <summary>
        /// The single parameter is the port, linked as an entity under its resolved display name.
        /// </summary>
        internal static RawMessage OneInterfaceOnConnectionNotSet(IBaseElement port)
        {
            var msg = CreateOneInterfaceOnConnectionNotSet();
            string name, type;
            ElementNameHelper.GetMessageInfos(port, out name, out type);
            msg.AddParameter(LinkType.Entity, port, name);
            return msg;
        }

        /// <summary>
        /// Code 1077. The factory adds no parameters; the constraint is attached by the wrapper
        /// below.
        /// </summary>
        private static RawMessage CreateOnlySenderWithDataConstrMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1077, Severity.Error, DialogFormat.TitleMessage);
        }

        /// <summary>
        /// The message takes one entity parameter, the constraint, and only its resolved name is
        /// used.
        /// </summary>
        internal static RawMessage OnlySenderWithDataConstrMessage(IBaseElement constraint)
        {

            var msg = CreateOnlySenderWithDataConstrMessage();
            string name;
            string type;
            ElementNameHelper.GetMessageInfos(constraint, out name, out type);
            msg.AddParameter(Core.Enumerations.LinkType.Entity, constraint, name);
            return msg;
        }

        /// <summary>
        /// Unlike the others here, this has no private factory and no parameters, and it uses the
        /// plain Message layout instead of TitleMessage, so it has no separate title.
        /// </summary>
        internal static RawMessage ElementNotWriteableMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1078, Severity.Error, DialogFormat.Message);
        }

        /// <summary>
        /// Code 1079, TitleMessage layout, no parameters of its own.
        /// </summary>
        private static RawMessage CreateIncompleteDatConstrMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1079, Severity.Error, DialogFormat.TitleMessage);
        }

        /// <summary>
        /// The constraint is the only parameter, linked as an entity.
        /// </summary>
        internal static RawMessage IncompleteDatConstrMessage(IBaseElement constr)
        {
            var msg = CreateIncompleteDatConstrMessage();
            string name;
            string type;
            ElementNameHelper.GetMessageInfos(constr, out name, out type);
            msg.AddParameter(Core.Enumerations.LinkType.Entity, constr, name);
            return msg;
        }

        /// <summary>
        /// Code 1080 with no parameters; the wrapper below adds the constraint and a hint.
        /// </summary>
        private static RawMessage CreateInvalidInternalLowerLimitMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1080, Severity.Error, DialogFormat.TitleMessage);
        }

        /// <summary>
        /// Adds two parameters in fixed order: the constraint as an entity link, then the hint as
        /// plain text. The same two-parameter pattern is used for all four limit messages below.
        /// </summary>
        internal static RawMessage InvalidInternalLowerLimitMessage(IBaseElement constr, String hint)
        {

            var msg = CreateInvalidInternalLowerLimitMessage();
            string name;
            string type;
            ElementNameHelper.GetMessageInfos(constr, out name, out type);
            msg.AddParameter(Core.Enumerations.LinkType.Entity, constr, name);
            // The hint is wrapped as a LinkType.None item with a null target, so it appears as
            // text and does not refer to any element.
            msg.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, hint, null));
            return msg;
        }

        /// <summary>
        /// Code 1081, the upper-limit counterpart of the factory above, with the same layout and
        /// severity.
        /// </summary>
        private static RawMessage CreateInvalidInternalUpperLimitMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1081, Severity.Error, DialogFormat.TitleMessage);
        }

        /// <summary>
        /// Same parameter order as the lower-limit variant: the constraint entity first, then the
        /// free-text hint.
        /// </summary>
        internal static RawMessage InvalidInternalUpperLimitMessage(IBaseElement constr, String hint)
        {

            var msg = CreateInvalidInternalUpperLimitMessage();
            string name;
            string type;
            ElementNameHelper.GetMessageInfos(constr, out name, out type);
            msg.AddParameter(Core.Enumerations.LinkType.Entity, constr, name);
            msg.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, hint, null));
            return msg;
        }

        /// <summary>
        /// Code 1082. Of the four limit messages, this and the next one carry the physical limits.
        /// </summary>
        private static RawMessage CreateInvalidPhysLowerLimitMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1082, Severity.Error, DialogFormat.TitleMessage);
        }

        /// <summary>
        /// The constraint entity comes first and the hint text second, the same order as in the
        /// internal-limit messages.
        /// </summary>
        internal static RawMessage InvalidPhysLowerLimitMessage(IBaseElement constr, String hint)
        {
            var msg = CreateInvalidPhysLowerLimitMessage();
            string name;
            string type;
            ElementNameHelper.GetMessageInfos(constr, out name, out type);
            msg.AddParameter(Core.Enumerations.LinkType.Entity, constr, name);
            msg.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, hint, null));
            return msg;
        }

        /// <summary>
        /// Code 1083, the last of the four limit factories.
        /// </summary>
        private static RawMessage CreateInvalidPhysUpperLimitMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1083, Severity.Error, DialogFormat.TitleMessage);
        }

        /// <summary>
        /// Constraint entity first, hint text second.
        /// </summary>
        internal static RawMessage InvalidPhysUpperLimitMessage(IBaseElement constr, String hint)
        {

            var msg = CreateInvalidPhysUpperLimitMessage();
            string name;
            string type;
            ElementNameHelper.GetMessageInfos(constr, out name, out type);
            msg.AddParameter(Core.Enumerations.LinkType.Entity, constr, name);
            msg.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, hint, null));
            return msg;
        }

        /// <summary>
        /// Code 1084. This is the first of a run of factories whose wrappers take only two strings
        /// and no elements.
        /// </summary>
        private static RawMessage CreatePhysicalConstrDiffersMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1084, Severity.Error, DialogFormat.TitleMessage);
        }

        /// <summary>
        /// Both parameters are plain text, left then right. No element is linked, so the caller
        /// must have already formatted whatever the strings show.
        /// </summary>
        internal static RawMessage PhysicalConstrDiffersMessage(String left, String right)
        {

            var msg = CreatePhysicalConstrDiffersMessage();
            msg.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, left, null));
            msg.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, right, null));
            return msg;
        }

        /// <summary>
        /// Code 1085, the physical sender-larger-than-receiver case.
        /// </summary>
        private static RawMessage CreatePhysicalSenderBiggerThanReceiverMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1085, Severity.Error, DialogFormat.TitleMessage);
        }

        /// <summary>
        /// Two text parameters in the order given: left first, then right.
        /// </summary>
        internal static RawMessage PhysicalSenderBiggerThanReceiverMessage(String left, String right)
        {

            var msg = CreatePhysicalSenderBiggerThanReceiverMessage();
            msg.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, left, null));
            msg.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, right, null));
            return msg;
        }

        /// <summary>
        /// Code 1086, the internal counterpart of the physical differs factory.
        /// </summary>
        private static RawMessage CreateInternalConstrDiffersMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1086, Severity.Error, DialogFormat.TitleMessage);
        }

        /// <summary>
        /// The same two-string shape as the physical variant: left, then right, both unlinked text.
        /// </summary>
        internal static RawMessage InternalConstrDiffersMessage(String left, String right)
        {

            var msg = CreateInternalConstrDiffersMessage();
            msg.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, left, null));
            msg.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, right, null));
            return msg;
        }

        /// <summary>
        /// Code 1087.
        /// </summary>
        private static RawMessage CreateInternalSenderBiggerThanReceiverMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1087, Severity.Error, DialogFormat.TitleMessage);
        }

        /// <summary>
        /// Left and right are added as unlinked text, in argument order.
        /// </summary>
        internal static RawMessage InternalSenderBiggerThanReceiverMessage(String left, String right)
        {

            var msg = CreateInternalSenderBiggerThanReceiverMessage();
            msg.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, left, null));
            msg.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, right, null));
            return msg;
        }

        /// <summary>
        /// Code 1088, the computed variant of the differs message.
        /// </summary>
        private static RawMessage CreateComputedConstrDiffersMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1088, Severity.Error, DialogFormat.TitleMessage);
        }

        /// <summary>
        /// Two plain text parameters, left first.
        /// </summary>
        internal static RawMessage ComputedConstrDiffersMessage(String left, String right)
        {

            var msg = CreateComputedConstrDiffersMessage();
            msg.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, left, null));
            msg.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, right, null));
            return msg;
        }

        /// <summary>
        /// Code 1089.
        /// </summary>
        private static RawMessage CreateComputedSenderBiggerThanReceiverMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1089, Severity.Error, DialogFormat.TitleMessage);
        }

        /// <summary>
        /// The strings are added in argument order, left first and right second.
        /// </summary>
        internal static RawMessage ComputedSenderBiggerThanReceiverMessage(String left, String right)
        {

            var msg = CreateComputedSenderBiggerThanReceiverMessage();
            msg.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, left, null));
            msg.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, right, null));
            return msg;
        }

        /// <summary>
        /// Code 1090. Its wrapper has the same two-string signature as the sender-bigger variant
        /// above it.
        /// </summary>
        private static RawMessage CreateComputedReceiverSmallerThanSenderMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1090, Severity.Error, DialogFormat.TitleMessage);
        }

        /// <summary>
        /// Like the wrapper above, this adds left then right as unlinked text; the two messages
        /// differ only in their code.
        /// </summary>
        internal static RawMessage ComputedReceiverSmallerThanSenderMessage(String left, String right)
        {

            var msg = CreateComputedReceiverSmallerThanSenderMessage();
            msg.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, left, null));
            msg.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, right, null));
            return msg;
        }

        /// <summary>
        /// Code 1091.
        /// </summary>
        private static RawMessage CreateConnectedDataPrototypeIncompatibility()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1091, Severity.Error, DialogFormat.TitleMessage);
        }

        /// <summary>
        /// Takes two elements instead of strings. Each gets its own GetMessageInfos lookup, left
        /// first, and each is added as an entity link right after its lookup.
        /// </summary>
        internal static RawMessage ConnectedDataPrototypeIncompatibility(IBaseElement left, IBaseElement right)
        {
            var msg = CreateConnectedDataPrototypeIncompatibility();
            string name;
            string type;
            ElementNameHelper.GetMessageInfos(left, out name, out type);
            msg.AddParameter(Core.Enumerations.LinkType.Entity, left, name);
            ElementNameHelper.GetMessageInfos(right, out name, out type);
            msg.AddParameter(Core.Enumerations.LinkType.Entity, right, name);
            return msg;
        }

        /// <summary>
        /// Code 1092.
        /// </summary>
        private static RawMessage CreateAdtPrimitiveToNonPrimitiveMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1092, Severity.Error, DialogFormat.TitleMessage);
        }

        /// <summary>
        /// The single parameter is the data type string, added as unlinked text.
        /// </summary>
        internal static RawMessage AdtPrimitiveToNonPrimitiveMessage(String dataType)
        {

            var msg = CreateAdtPrimitiveToNonPrimitiveMessage();
            msg.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, dataType, null));
            return msg;
        }

        /// <summary>
        /// Code 1093.
        /// </summary>
        private static RawMessage CreateCategoryNotCompatibleMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1093, Severity.Error, DialogFormat.TitleMessage);
        }

        /// <summary>
        /// Adds four parameters that pair each side's element with its category: left entity, left
        /// category text, right entity, right category text. Reordering these calls would change
        /// the order in which the message receives its parameters.
        /// </summary>
        internal static RawMessage CategoryNotCompatibleMessage(IBaseElement left, String leftCategory, IBaseElement right, String rightCategory)
        {

            var msg = CreateCategoryNotCompatibleMessage();
            string name;
            string type;
            ElementNameHelper.GetMessageInfos(left, out name, out type);
            msg.AddParameter(Core.Enumerations.LinkType.Entity, left, name);
            msg.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, leftCategory, null));
            // The shared name variable is overwritten only after the left entity has been added,
            // so the left link keeps its own name.
            ElementNameHelper.GetMessageInfos(right, out name, out type);
            msg.AddParameter(Core.Enumerations.LinkType.Entity, right, name);
            msg.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, rightCategory, null));
            return msg;
        }

        /// <summary>
        /// Code 1094, for a receiver with no unit.
        /// </summary>
        private static RawMessage CreateReceiverUnitMissing()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1094, Severity.Error, DialogFormat.TitleMessage);
        }

        /// <summary>
        /// One entity parameter, the element passed in as left, even though it is the only element.
        /// </summary>
        internal static RawMessage ReceiverUnitMissing(IBaseElement left)
        {
            var msg = CreateReceiverUnitMissing();
            string name;
            string type;
            ElementNameHelper.GetMessageInfos(left, out name, out type);
            msg.AddParameter(Core.Enumerations.LinkType.Entity, left, name);
            return msg;
        }

        /// <summary>
        /// Code 1095, the sender-side counterpart of the previous factory.
        /// </summary>
        private static RawMessage CreateSenderUnitMissing()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1095, Severity.Error, DialogFormat.TitleMessage);
        }

        /// <summary>
        /// Same single entity parameter as ReceiverUnitMissing; only the code differs.
        /// </summary>
        internal static RawMessage SenderUnitMissing(IBaseElement left)
        {
            var msg = CreateSenderUnitMissing();
            string name;
            string type;
            ElementNameHelper.GetMessageInfos(left, out name, out type);
            msg.AddParameter(Core.Enumerations.LinkType.Entity, left, name);
            return msg;
        }

        /// <summary>
        /// Code 1096.
        /// </summary>
        private static RawMessage CreateIncompatibleUnitMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1096, Severity.Error, DialogFormat.TitleMessage);
        }

        /// <summary>
        /// Two entity parameters, left then right. Each name is resolved just before its own
        /// AddParameter call.
        /// </summary>
        internal static RawMessage IncompatibleUnitMessage(IBaseElement left, IBaseElement right)
        {

            var msg = CreateIncompatibleUnitMessage();
            string name;
            string type;
            ElementNameHelper.GetMessageInfos(left, out name, out type);
            msg.AddParameter(Core.Enumerations.LinkType.Entity, left, name);
            ElementNameHelper.GetMessageInfos(right, out name, out type);
            msg.AddParameter(Core.Enumerations.LinkType.Entity, right, name);
            return msg;
        }

        /// <summary>
        /// Code 1097, the receiver-side message about a missing computation method.
        /// </summary>
        private static RawMessage CreateReceiverCompuMethodMissing()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1097, Severity.Error, DialogFormat.TitleMessage);
        }

        /// <summary>
        /// The only parameter is the given element as an entity link.
        /// </summary>
        internal static RawMessage ReceiverCompuMethodMissing(IBaseElement left)
        {
            var msg = CreateReceiverCompuMethodMissing();
            string name;
            string type;
            ElementNameHelper.GetMessageInfos(left, out name, out type);
            msg.AddParameter(Core.Enumerations.LinkType.Entity, left, name);
            return msg;
        }

        /// <summary>
        /// Code 1098. Like ElementNotWriteableMessage, this uses the plain Message layout rather
        /// than TitleMessage.
        /// </summary>
        private static RawMessage CreateWrongSwDataDefPropsAttributeMultiplicityMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1098, Severity.Error, DialogFormat.Message);
        }

        /// <summary>
        /// Adds four plain text parameters in this order: attribute name, correct multiplicity,
        /// element category, actual multiplicity. No element is linked, so the multiplicities
        /// arrive already formatted as strings.
        /// </summary>
        internal static RawMessage WrongSwDataDefPropsAttributeMultiplicityMessage(string AttributeName, string CorrectMultiplicity, string ElementCategory, string ActualMultiplicity)
        {
            var msg = CreateWrongSwDataDefPropsAttributeMultiplicityMessage();
            msg.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, AttributeName, null));
            msg.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, CorrectMultiplicity, null));
            msg.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, ElementCategory, null));
            msg.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, ActualMultiplicity, null));
            return msg;
        }

        /// <summary>
        /// Code 1099.
        /// </summary>
        private static RawMessage CreateReceiverInvalidValueMissing()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1099, Severity.Error, DialogFormat.TitleMessage);
        }

        /// <summary>
        /// A single entity parameter, the receiver-side element.
        /// </summary>
        internal static RawMessage ReceiverInvalidValueMissing(IBaseElement left)
        {
            var msg = CreateReceiverInvalidValueMissing();
            string name;
            string type;
            ElementNameHelper.GetMessageInfos(left, out name, out type);
            msg.AddParameter(Core.Enumerations.LinkType.Entity, left, name);
            return msg;
        }

        /// <summary>
        /// Code 1100, the sender counterpart of 1099.
        /// </summary>
        private static RawMessage CreateSenderInvalidValueMissing()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1100, Severity.Error, DialogFormat.TitleMessage);
        }

        /// <summary>
        /// The single entity parameter is built the same way as for the receiver variant.
        /// </summary>
        internal static RawMessage SenderInvalidValueMissing(IBaseElement left)
        {
            var msg = CreateSenderInvalidValueMissing();
            string name;
            string type;
            ElementNameHelper.GetMessageInfos(left, out name, out type);
            msg.AddParameter(Core.Enumerations.LinkType.Entity, left, name);
            return msg;
        }

        /// <summary>
        /// Code 1101.
        /// </summary>
        private static RawMessage CreateDifferentInvalidValueMessage()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1101, Severity.Error, DialogFormat.TitleMessage);
        }

        /// <summary>
        /// Both values arrive as strings and are added as unlinked text, left first.
        /// </summary>
        internal static RawMessage DifferentInvalidValueMessage(String left, String right)
        {

            var msg = CreateDifferentInvalidValueMessage();
            msg.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, left, null));
            msg.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, right, null));
            return msg;
        }

        /// <summary>
        /// Code 1102, the highest code used by the factories here.
        /// </summary>
        private static RawMessage CreateReceiverRecordLayoutMissing()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1102, Severity.Error, DialogFormat.TitleMessage);
        }

        /// <summary>
        /// One entity parameter, the element whose record layout is being reported.
        /// </summary>
        internal static RawMessage ReceiverRecordLayoutMissing(IBaseElement left)
        {
            var msg = CreateReceiverRecordLayoutMissing();
            string name;
            string type;
            ElementNameHelper.GetMessageInfos(left, out name, out type);
            msg.AddParameter(Core.Enumerations.LinkType.Entity, left, name);
            return msg;
        }
    }
}
