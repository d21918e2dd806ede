/*
 * Builds the warning and information messages that a data-type compatibility check in the
 * SoftwareSystems area reports, each as a RawMessage. Every message comes from
 * RawMessage.CreateMessage with the fixed "SoftwareSystems" string, the fixed numbers 101 and 700,
 * a third number that rises by one per method from 1103 to 1133, a severity, and an OK dialog
 * format. Most messages are split into a private Create method that fixes these identity values
 * and an internal builder, named the same without the Create prefix, that calls it and then
 * attaches parameters. Methods whose message takes no parameters are internal and return the
 * CreateMessage result directly. Model elements are attached as entity links labelled with the
 * short name from ElementNameHelper.GetMessageInfos, and plain strings as ParameterLinkItems with
 * LinkType.None; the class keeps no fields, so calls share no state and need no order.
 */
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages
{
    internal partial class SoftwareSystemsMessages
    {
        /// <summary>
        /// Fixes the identity of warning 1103 only; being private, it is reached from outside this
        /// class through SenderRecordLayoutMissing, which adds the parameter.
        /// </summary>
        private static RawMessage CreateSenderRecordLayoutMissing()
        {
            return RawMessage.CreateMessage(
                "SoftwareSystems",
                101,
                700,
                1103,
                Severity.Warning, DialogFormat.OK);
        }
        
        /// <summary>
        /// Builds warning 1103 with one parameter, left, attached as an entity link: the element
        /// itself is the link target and its short name is the displayed label.
        /// </summary>
        internal static RawMessage SenderRecordLayoutMissing(IBaseElement left)
        {
            RawMessage message = CreateSenderRecordLayoutMissing();
            string shortName, url;
            // shortName and url are declared without values above because out parameters must be
            // assigned by GetMessageInfos before the method returns, so shortName is set by the
            // time AddParameter reads it.
            ElementNameHelper.GetMessageInfos(left, out shortName, out url);
            message.AddParameter(Core.Enumerations.LinkType.Entity, left, shortName);
            return message;
        }

        /// <summary>
        /// Identity of warning 1104; no parameters are attached here, the builder below adds them.
        /// </summary>
        private static RawMessage CreateAdtArrayToNonArrayMessage()
        {
            return RawMessage.CreateMessage(
                "SoftwareSystems",
                101,
                700,
                1104,
                Severity.Warning, DialogFormat.OK);
        }
        
        /// <summary>
        /// dataType arrives as a string rather than an element, so it is wrapped in a
        /// ParameterLinkItem with LinkType.None and a null third argument, giving a plain-text
        /// parameter instead of an entity link.
        /// </summary>
        internal static RawMessage AdtArrayToNonArrayMessage(string dataType)
        {
            RawMessage message = CreateAdtArrayToNonArrayMessage();
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(Core.Enumerations.LinkType.None, dataType, null));
            return message;
        }

        /// <summary>
        /// Identity of warning 1105, shared by no other builder; changing the number here changes
        /// it for every DataTypesIncompatibleMessage call.
        /// </summary>
        private static RawMessage CreateDataTypesIncompatibleMessage()
        {
            return RawMessage.CreateMessage(
                "SoftwareSystems",
                101,
                700,
                1105,
                Severity.Warning, DialogFormat.OK);
        }
        
        /// <summary>
        /// Two-element warning 1105: left is attached before right, and the single shortName
        /// variable serves both lookups.
        /// </summary>
        internal static RawMessage DataTypesIncompatibleMessage(IBaseElement left, IBaseElement right)
        {
            RawMessage message = CreateDataTypesIncompatibleMessage();
            string shortName, url;
            ElementNameHelper.GetMessageInfos(left, out shortName, out url);
            message.AddParameter(Core.Enumerations.LinkType.Entity, left, shortName);
            // This second lookup must come before the second AddParameter; it overwrites shortName
            // with right's name, and without it the right parameter would carry left's label.
            ElementNameHelper.GetMessageInfos(right, out shortName, out url);
            message.AddParameter(Core.Enumerations.LinkType.Entity, right, shortName);
            return message;
        }

        /// <summary>
        /// Identity of warning 1106; like the other Create methods it builds a fresh call to
        /// CreateMessage each time and caches nothing.
        /// </summary>
        private static RawMessage CreateArraySizeSemanticsIncompatibleMessage()
        {
            return RawMessage.CreateMessage(
                "SoftwareSystems",
                101,
                700,
                1106,
                Severity.Warning, DialogFormat.OK);
        }
        
        /// <summary>
        /// left and right are already-formatted strings; this method compares nothing, it only
        /// records them as two plain-text parameters, left first.
        /// </summary>
        internal static RawMessage ArraySizeSemanticsIncompatibleMessage(string left, string right)
        {            
            RawMessage message = CreateArraySizeSemanticsIncompatibleMessage();
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(Core.Enumerations.LinkType.None, left, null));
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(Core.Enumerations.LinkType.None, right, null));
            return message;
        }

        private static RawMessage CreateArrayElementsIncompatibleMessage()
        {
            return RawMessage.CreateMessage(
                "SoftwareSystems",
                101,
                700,
                1107,
                Severity.Warning, DialogFormat.OK);
        }
        
        /// <summary>
        /// Warning 1107 with the same string-pair shape as 1106: two LinkType.None items in left,
        /// right order, no element lookups.
        /// </summary>
        internal static RawMessage ArrayElementsIncompatibleMessage(string left, string right)
        {            
            RawMessage message = CreateArrayElementsIncompatibleMessage();
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(Core.Enumerations.LinkType.None, left, null));
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(Core.Enumerations.LinkType.None, right, null));
            return message;
        }

        /// <summary>
        /// Identity of warning 1108 for the element-type comparison built below.
        /// </summary>
        private static RawMessage CreateArrayElementTypesIncompatibleMessage()
        {
            return RawMessage.CreateMessage(
                "SoftwareSystems",
                101,
                700,
                1108,
                Severity.Warning, DialogFormat.OK);
        }
        
        /// <summary>
        /// Attaches arrElType1 then arrElType2 as entity links; as in DataTypesIncompatibleMessage,
        /// shortName is reused and refreshed by each GetMessageInfos call before it is read.
        /// </summary>
        internal static RawMessage ArrayElementTypesIncompatibleMessage(IBaseElement arrElType1, IBaseElement arrElType2)
        {
            RawMessage message = CreateArrayElementTypesIncompatibleMessage();
            string shortName, url;
            ElementNameHelper.GetMessageInfos(arrElType1, out shortName, out url);
            message.AddParameter(Core.Enumerations.LinkType.Entity, arrElType1, shortName);
            ElementNameHelper.GetMessageInfos(arrElType2, out shortName, out url);
            message.AddParameter(Core.Enumerations.LinkType.Entity, arrElType2, shortName);
            return message;
        }

        /// <summary>
        /// Identity of warning 1109.
        /// </summary>
        private static RawMessage CreateApplicationArrayElementTypeEmptyMessage()
        {
            return RawMessage.CreateMessage(
                "SoftwareSystems",
                101,
                700,
                1109,
                Severity.Warning, DialogFormat.OK);
        }
        
        /// <summary>
        /// Single-parameter form of the entity pattern: array is both the link target and the
        /// source of its short-name label.
        /// </summary>
        internal static RawMessage ApplicationArrayElementTypeEmptyMessage(IBaseElement array)
        {
            RawMessage message = CreateApplicationArrayElementTypeEmptyMessage();
            string shortName, url;
            ElementNameHelper.GetMessageInfos(array, out shortName, out url);
            message.AddParameter(Core.Enumerations.LinkType.Entity, array, shortName);
            return message;
        }

        /// <summary>
        /// Identity of warning 1110.
        /// </summary>
        private static RawMessage CreateAdtRecordToNonRecordMessage()
        {
            return RawMessage.CreateMessage(
                "SoftwareSystems",
                101,
                700,
                1110,
                Severity.Warning, DialogFormat.OK);
        }
        
        /// <summary>
        /// type is shown as plain text, mirroring AdtArrayToNonArrayMessage but with identity 1110
        /// instead of 1104.
        /// </summary>
        internal static RawMessage AdtRecordToNonRecordMessage(string type)
        {
            RawMessage message = CreateAdtRecordToNonRecordMessage();
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(Core.Enumerations.LinkType.None, type, null));
            return message;
        }

         /// <summary>
         /// Warning 1111 takes no parameters, so there is no separate Create method; the identity
         /// values and the returned message are produced in one step.
         /// </summary>
         internal static RawMessage ArraySizeOnlyArrayCategoryMessage()
        {
           return RawMessage.CreateMessage(
                "SoftwareSystems",
                101,
                700,
                1111,
                Severity.Warning, DialogFormat.OK);
        }

        /// <summary>
        /// Identity of warning 1112.
        /// </summary>
        private static RawMessage CreateAdtRecordElementTypeEmptyMessage()
        {
            return RawMessage.CreateMessage(
                "SoftwareSystems",
                101,
                700,
                1112,
                Severity.Warning, DialogFormat.OK);
        }
        
        /// <summary>
        /// One entity parameter, element, labelled with its short name.
        /// </summary>
        internal static RawMessage AdtRecordElementTypeEmptyMessage(IBaseElement element)
        {
            RawMessage message = CreateAdtRecordElementTypeEmptyMessage();
            string shortName, url;
            ElementNameHelper.GetMessageInfos(element, out shortName, out url);
            message.AddParameter(Core.Enumerations.LinkType.Entity, element, shortName);
            return message;
        }

        /// <summary>
        /// Identity of warning 1113.
        /// </summary>
        private static RawMessage CreateAdtRecordElementCountIncompatibleMessage()
        {
            return RawMessage.CreateMessage(
                "SoftwareSystems",
                101,
                700,
                1113,
                Severity.Warning, DialogFormat.OK);
        }
        
        /// <summary>
        /// left and right are strings, so callers format any counts themselves before passing them;
        /// both become LinkType.None items, left first.
        /// </summary>
        internal static RawMessage AdtRecordElementCountIncompatibleMessage(string left, string right)
        {            
            RawMessage message = CreateAdtRecordElementCountIncompatibleMessage();
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(Core.Enumerations.LinkType.None, left, null));
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(Core.Enumerations.LinkType.None, right, null));
            return message;
        }

        /// <summary>
        /// Identity of warning 1114, the only message here that carries three entity links.
        /// </summary>
        private static RawMessage CreateMissingAdtRecordElementMatchingMessage()
        {
            return RawMessage.CreateMessage(
                "SoftwareSystems",
                101,
                700,
                1114,
                Severity.Warning, DialogFormat.OK);
        }
        
        /// <summary>
        /// Three entity links in the order left, right, element; shortName is overwritten three
        /// times, so each GetMessageInfos call must stay directly before its own AddParameter.
        /// </summary>
        internal static RawMessage MissingAdtRecordElementMatchingMessage(IBaseElement left, IBaseElement right, IBaseElement element)
        {
            RawMessage message = CreateMissingAdtRecordElementMatchingMessage();
            string shortName, url;
            ElementNameHelper.GetMessageInfos(left, out shortName, out url);
            message.AddParameter(Core.Enumerations.LinkType.Entity, left, shortName);
            ElementNameHelper.GetMessageInfos(right, out shortName, out url);
            message.AddParameter(Core.Enumerations.LinkType.Entity, right, shortName);
            // Third lookup refreshes shortName for element; reordering these pairs would attach
            // one element's label to another.
            ElementNameHelper.GetMessageInfos(element, out shortName, out url);
            message.AddParameter(Core.Enumerations.LinkType.Entity, element, shortName);
            return message;
        }

        /// <summary>
        /// Warning 1115 with no parameters, returned straight from CreateMessage.
        /// </summary>
        internal static RawMessage LinearScaleDefaultValueMessage()
        {
           return RawMessage.CreateMessage(
                "SoftwareSystems",
                101,
                700,
                1115,
                Severity.Warning, DialogFormat.OK);
        }
        
        /// <summary>
        /// Uses Severity.Information rather than Warning; the same holds for 1118, 1124 and 1127,
        /// while every other message in this class is a warning.
        /// </summary>
        internal static RawMessage LinearScaleMaskMessage()
        {
           return RawMessage.CreateMessage(
                "SoftwareSystems",
                101,
                700,
                1116,
                Severity.Information, DialogFormat.OK);
        }

        /// <summary>
        /// Warning 1117 with no parameters.
        /// </summary>
        internal static RawMessage ReceiverSwTextPropsMissingMessage()
        {
           return RawMessage.CreateMessage(
                "SoftwareSystems",
                101,
                700,
                1117,
                Severity.Warning, DialogFormat.OK);
        }

        /// <summary>
        /// Information message 1118 with no parameters.
        /// </summary>
        internal static RawMessage LinearScaleCompuInverseValueMessage()
        {
            return RawMessage.CreateMessage(
                 "SoftwareSystems",
                 101,
                 700,
                 1118,
                 Severity.Information, DialogFormat.OK);
        }

        /// <summary>
        /// Identity of warning 1119.
        /// </summary>
        private static RawMessage CreateResultingIdtBaseTypeEmptyMessage()
        {
            return RawMessage.CreateMessage(
                "SoftwareSystems",
                101,
                700,
                1119,
                Severity.Warning, DialogFormat.OK);
        }
        
        /// <summary>
        /// One entity parameter, left, labelled with its short name.
        /// </summary>
        internal static RawMessage ResultingIdtBaseTypeEmptyMessage(IBaseElement left)
        {
            RawMessage message = CreateResultingIdtBaseTypeEmptyMessage();
            string shortName, url;
            ElementNameHelper.GetMessageInfos(left, out shortName, out url);
            message.AddParameter(Core.Enumerations.LinkType.Entity, left, shortName);
            return message;
        }

        /// <summary>
        /// Identity of warning 1120.
        /// </summary>
        private static RawMessage CreateBaseTypesAreNotCompatibleMessage()
        {
            return RawMessage.CreateMessage(
                "SoftwareSystems",
                101,
                700,
                1120,
                Severity.Warning, DialogFormat.OK);
        }
        
        /// <summary>
        /// Entity pair in left, right order, same shape as DataTypesIncompatibleMessage but with
        /// identity 1120.
        /// </summary>
        internal static RawMessage BaseTypesAreNotCompatibleMessage(IBaseElement left, IBaseElement right)
        {
            RawMessage message = CreateBaseTypesAreNotCompatibleMessage();
            string shortName, url;
            ElementNameHelper.GetMessageInfos(left, out shortName, out url);
            message.AddParameter(Core.Enumerations.LinkType.Entity, left, shortName);
            ElementNameHelper.GetMessageInfos(right, out shortName, out url);
            message.AddParameter(Core.Enumerations.LinkType.Entity, right, shortName);
            return message;
        }

        /// <summary>
        /// Identity of warning 1121.
        /// </summary>
        private static RawMessage CreateArrayElementCountWrongMessage()  
        {
            return RawMessage.CreateMessage(
                "SoftwareSystems",
                101,
                700,
                1121,
                Severity.Warning, DialogFormat.OK);
        }
        
        /// <summary>
        /// Mixes parameter kinds: dataType first as an entity link, then count as plain text; count
        /// is a string, so the caller decides how the number is written.
        /// </summary>
        internal static RawMessage ArrayElementCountWrongMessage(IBaseElement dataType, string count)
        {
            RawMessage message = CreateArrayElementCountWrongMessage();
            string shortName, url;
            ElementNameHelper.GetMessageInfos(dataType, out shortName, out url);
            message.AddParameter(Core.Enumerations.LinkType.Entity, dataType, shortName);
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(Core.Enumerations.LinkType.None, count, null));
            return message;
        }

        /// <summary>
        /// Identity of warning 1122.
        /// </summary>
        private static RawMessage CreateInvalidTypeReferenceMessage()  
        {
            return RawMessage.CreateMessage(
                "SoftwareSystems",
                101,
                700,
                1122,
                Severity.Warning, DialogFormat.OK);
        }
        
        /// <summary>
        /// Single entity parameter naming the data type whose reference is reported.
        /// </summary>
        internal static RawMessage InvalidTypeReferenceMessage(IBaseElement dataType)
        {
            RawMessage message = CreateInvalidTypeReferenceMessage();
            string shortName, url;
            ElementNameHelper.GetMessageInfos(dataType, out shortName, out url);
            message.AddParameter(Core.Enumerations.LinkType.Entity, dataType, shortName);   
            return message;
        }

        /// <summary>
        /// Identity of warning 1123.
        /// </summary>
        private static RawMessage CreateAdtIdtDisplayFormatDiffersMessage()  
        {
            return RawMessage.CreateMessage(
                "SoftwareSystems",
                101,
                700,
                1123,
                Severity.Warning, DialogFormat.OK);
        }
        
        /// <summary>
        /// Two plain-text parameters, left then right, with no element lookup.
        /// </summary>
        internal static RawMessage AdtIdtDisplayFormatDiffersMessage(string left, string right)
        {
            RawMessage message = CreateAdtIdtDisplayFormatDiffersMessage();
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(Core.Enumerations.LinkType.None, left, null));
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(Core.Enumerations.LinkType.None, right, null));
            return message;
        }

        /// <summary>
        /// Information message 1124 with no parameters.
        /// </summary>
        internal static RawMessage TexttableScaleMaskMessage()  
        {
            return RawMessage.CreateMessage(
                "SoftwareSystems",
                101,
                700,
                1124,
                Severity.Information, DialogFormat.OK);
        }
               
        /// <summary>
        /// Identity of warning 1125.
        /// </summary>
        private static RawMessage CreateAdtIdtIncompatibleMessage()  
        {
            return RawMessage.CreateMessage(
                "SoftwareSystems",
                101,
                700,
                1125,
                Severity.Warning, DialogFormat.OK);
        }
        
        /// <summary>
        /// Entity pair in left, right order with identity 1125.
        /// </summary>
        internal static RawMessage AdtIdtIncompatibleMessage(IBaseElement left, IBaseElement right)
        {
            RawMessage message = CreateAdtIdtIncompatibleMessage();
            string shortName, url;
            ElementNameHelper.GetMessageInfos(left, out shortName, out url);
            message.AddParameter(Core.Enumerations.LinkType.Entity, left, shortName); 
            ElementNameHelper.GetMessageInfos(right, out shortName, out url);
            message.AddParameter(Core.Enumerations.LinkType.Entity, right, shortName);   
            return message;
        }

        /// <summary>
        /// Identity of warning 1126.
        /// </summary>
        private static RawMessage CreateAdtIdtCompuMethodDiffersMessage()  
        {
            return RawMessage.CreateMessage(
                "SoftwareSystems",
                101,
                700,
                1126,
                Severity.Warning, DialogFormat.OK);
        }
        
        /// <summary>
        /// Same entity-pair shape as AdtIdtIncompatibleMessage; only the identity number, 1126
        /// rather than 1125, tells the two messages apart.
        /// </summary>
        internal static RawMessage AdtIdtCompuMethodDiffersMessage(IBaseElement left, IBaseElement right)
        {
            RawMessage message = CreateAdtIdtCompuMethodDiffersMessage();
            string shortName, url;
            ElementNameHelper.GetMessageInfos(left, out shortName, out url);
            message.AddParameter(Core.Enumerations.LinkType.Entity, left, shortName); 
            ElementNameHelper.GetMessageInfos(right, out shortName, out url);
            message.AddParameter(Core.Enumerations.LinkType.Entity, right, shortName);   
            return message;
        }

         /// <summary>
         /// Information message 1127 with no parameters.
         /// </summary>
         internal static RawMessage TexttableRationalCoeffsMessage()
        {
            return RawMessage.CreateMessage(
                "SoftwareSystems",
                101,
                700,
                1127,
                Severity.Information, DialogFormat.OK);
        }

        /// <summary>
        /// Identity of warning 1128.
        /// </summary>
        private static RawMessage CreateAdtDoesNotFitIntoIdtMessage()  
        {
            return RawMessage.CreateMessage(
                "SoftwareSystems",
                101,
                700,
                1128,
                Severity.Warning, DialogFormat.OK);
        }
        
        /// <summary>
        /// Both sides are passed as strings and attached as plain text, left first.
        /// </summary>
        internal static RawMessage AdtDoesNotFitIntoIdtMessage(string left, string right)
        {
            RawMessage message = CreateAdtDoesNotFitIntoIdtMessage();
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(Core.Enumerations.LinkType.None, left, null));
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(Core.Enumerations.LinkType.None, right, null));
            return message;
        }

        /// <summary>
        /// Identity of warning 1129.
        /// </summary>
        private static RawMessage CreateAdtIdtRecordElementNotCompatible()  
        {
            return RawMessage.CreateMessage(
                "SoftwareSystems",
                101,
                700,
                1129,
                Severity.Warning, DialogFormat.OK);
        }
        
        /// <summary>
        /// Two entity links followed by index as plain text, so the parameter order is left, right,
        /// index; index is a string, so the caller formats the position.
        /// </summary>
        internal static RawMessage AdtIdtRecordElementNotCompatible(IBaseElement left, IBaseElement right, string index)
        {
            RawMessage message = CreateAdtIdtRecordElementNotCompatible();
            string shortName, url;
            ElementNameHelper.GetMessageInfos(left, out shortName, out url);
            message.AddParameter(Core.Enumerations.LinkType.Entity, left, shortName); 
            ElementNameHelper.GetMessageInfos(right, out shortName, out url);
            message.AddParameter(Core.Enumerations.LinkType.Entity, right, shortName);
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(Core.Enumerations.LinkType.None, index, null));
            return message;
        }

        /// <summary>
        /// Identity of warning 1130.
        /// </summary>
        private static RawMessage CreateImplementationDataTypeStructureMessage()  
        {
            return RawMessage.CreateMessage(
                "SoftwareSystems",
                101,
                700,
                1130,
                Severity.Warning, DialogFormat.OK);
        }
        
        /// <summary>
        /// entity is attached as a link, then category as plain text.
        /// </summary>
        internal static RawMessage ImplementationDataTypeStructureMessage(IBaseElement entity, string category)
        {
            RawMessage message = CreateImplementationDataTypeStructureMessage();
            string shortName, url;
            ElementNameHelper.GetMessageInfos(entity, out shortName, out url);
            message.AddParameter(Core.Enumerations.LinkType.Entity, entity, shortName);
            message.AddParameter(MessageHelper.ParameterLinkItem.Create(Core.Enumerations.LinkType.None, category, null));
            return message;
        }

        /// <summary>
        /// Identity of warning 1131.
        /// </summary>
        private static RawMessage CreateInternalToPhysDiffersMessage()  
        {
            return RawMessage.CreateMessage(
                "SoftwareSystems",
                101,
                700,
                1131,
                Severity.Warning, DialogFormat.OK);
        }
        
        /// <summary>
        /// Entity pair in left, right order with identity 1131.
        /// </summary>
        internal static RawMessage InternalToPhysDiffersMessage(IBaseElement left, IBaseElement right)
        {
            RawMessage message = CreateInternalToPhysDiffersMessage();
            string shortName, url;
            ElementNameHelper.GetMessageInfos(left, out shortName, out url);
            message.AddParameter(Core.Enumerations.LinkType.Entity, left, shortName); 
            ElementNameHelper.GetMessageInfos(right, out shortName, out url);
            message.AddParameter(Core.Enumerations.LinkType.Entity, right, shortName);   
            return message;
        }

        /// <summary>
        /// Identity of warning 1132.
        /// </summary>
        private static RawMessage CreatePhysToInternalDiffersMessage()  
        {
            return RawMessage.CreateMessage(
                "SoftwareSystems",
                101,
                700,
                1132,
                Severity.Warning, DialogFormat.OK);
        }
        
        /// <summary>
        /// Same shape as InternalToPhysDiffersMessage; the two differ only in identity number, 1132
        /// here against 1131.
        /// </summary>
        internal static RawMessage PhysToInternalDiffersMessage(IBaseElement left, IBaseElement right)
        {
            RawMessage message = CreatePhysToInternalDiffersMessage();
            string shortName, url;
            ElementNameHelper.GetMessageInfos(left, out shortName, out url);
            message.AddParameter(Core.Enumerations.LinkType.Entity, left, shortName); 
            ElementNameHelper.GetMessageInfos(right, out shortName, out url);
            message.AddParameter(Core.Enumerations.LinkType.Entity, right, shortName);   
            return message;
        }

        /// <summary>
        /// Fixes warning 1133, the highest number in this class, and returns it with no parameters
        /// attached.
        /// </summary>
        private static RawMessage CreateCompuMethodUnitDiffersMessage()
        {
            return RawMessage.CreateMessage(
                "SoftwareSystems",
                101,
                700,
                1133,
                Severity.Warning, DialogFormat.OK);
        }
    }
}
