/*
 * Builds the diagnostic messages for variable-size array checks and related data type
 * compatibility checks in the SoftwareSystems category. Each message comes as a pair: a private
 * creator fixes the category, the numeric identifiers, the severity and the dialog format through
 * RawMessage.CreateMessage, and an internal builder calls that creator and then appends
 * parameters. Element arguments go through ElementNameHelper.GetMessageInfos and are attached as
 * entity links labelled with the resolved name. String arguments are attached as plain values with
 * no link. Parameters are appended in call order, so a builder's statement order sets the position
 * each value takes in the message.
 */
using System;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Core.Enumerations;
using static torneTec.ZalmeRa.Core.MessageHelper;

using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages
{
    internal partial class SoftwareSystemsMessages
    {
        #region Message Methods

        #region AdtRecordElementCountOptionalIncompatibleMessage

        /// <summary>
        /// Takes two plain strings and no elements, so nothing in this message links to a model
        /// entity.
        /// </summary>
        internal static RawMessage AdtRecordElementCountOptionalIncompatibleMessage(string left, string right)
        {
            // The identifiers and severity for this message come from its companion creator, not
            // from this method.
            var message = CreateAdtRecordElementCountOptionalIncompatibleMessage();
            // Left is appended before right, so swapping these two calls swaps the two values'
            // positions in the message.
            message.AddParameter(ParameterLinkItem.Create(LinkType.None, (object)left, null));
            message.AddParameter(ParameterLinkItem.Create(LinkType.None, (object)right, null));
            return message;

        }

        #endregion

        #region ImplementationDataTypeSubElementRefWrongType1

        /// <summary>
        /// Uses code 1791 with Error severity and DialogFormat.None, and passes an explicit null as
        /// a seventh argument; the other creators in this file pass DialogFormat.Both and stop at
        /// six arguments.
        /// </summary>
        private static RawMessage CreateImplementationDataTypeSubElementRefWrongType1()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1791, Severity.Error, DialogFormat.None, null);

        }
        /// <summary>
        /// Produces two entity parameters, first and then second, each labelled with its own
        /// resolved name.
        /// </summary>
        internal static RawMessage ImplementationDataTypeSubElementRefWrongType1(IBaseElement first, IBaseElement second)
        {
            RawMessage message = CreateImplementationDataTypeSubElementRefWrongType1();
            // The name and ncName variables are declared once and reused for every element; only
            // name is ever read, and ncName is filled but ignored.
            string name;
            string ncName;
            // Resolves the display name that labels the entity link added on the next line.
            ElementNameHelper.GetMessageInfos(first, out name, out ncName);
            message.AddParameter(LinkType.Entity, first, name);

            // Reusing the out variables overwrites first's name, which is fine because first's
            // parameter was already added with the earlier value.
            ElementNameHelper.GetMessageInfos(second, out name, out ncName);
            message.AddParameter(LinkType.Entity, second, name);

            return message;
        }

        #endregion

        #region VariableSizeArraySemanticsLinearProfileMinMax

        #region 1 - Array size field does not have minimum or maximum value

        /// <summary>
        /// Code 1792 with Error severity.
        /// </summary>
        private static RawMessage CreateVariableSizeArrayLinearProfile13()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1792, Severity.Error,DialogFormat.Both);

        }
        /// <summary>
        /// The array is added as a linked entity, followed by actualValue as unlinked text.
        /// </summary>
        internal static RawMessage VariableSizeArrayLinearProfile13(IBaseElement array, string actualValue)
        {
            RawMessage message = CreateVariableSizeArrayLinearProfile13();
            string name;
            string ncName;
            ElementNameHelper.GetMessageInfos(array, out name, out ncName);
            message.AddParameter(LinkType.Entity, array, name);

            // The string is cast to object and added with LinkType.None and a null third argument,
            // so it shows as a plain value with no navigation target.
            message.AddParameter(ParameterLinkItem.Create(LinkType.None, (object)actualValue, null));
            return message;
        }

        #endregion

        #region 2 - Minimum value of array size field does not have maximum array size

        /// <summary>
        /// Code 1793 with Error severity, one past the previous message.
        /// </summary>
        private static RawMessage CreateVariableSizeArrayLinearProfile14()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1793,Severity.Error,DialogFormat.Both);

        }
        /// <summary>
        /// Same parameter shape as VariableSizeArrayLinearProfile13: the array entity, then one
        /// plain value.
        /// </summary>
        internal static RawMessage VariableSizeArrayLinearProfile14(IBaseElement array, string actualValue)
        {

            RawMessage message = CreateVariableSizeArrayLinearProfile14();
            string name;
            string ncName;
            ElementNameHelper.GetMessageInfos(array, out name, out ncName);
            message.AddParameter(LinkType.Entity, array, name);

            message.AddParameter(ParameterLinkItem.Create(LinkType.None, (object)actualValue, null));

            return message;
        }

        #endregion

        #region 3 - Required profile is not supported

        /// <summary>
        /// Code 1794 with Error severity.
        /// </summary>
        private static RawMessage CreateVariableSizeArrayLinearProfile15()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1794, Severity.Error, DialogFormat.Both);

        }
        /// <summary>
        /// Adds three parameters: the array entity, then profile, then actualValue.
        /// </summary>
        internal static RawMessage VariableSizeArrayLinearProfile15(IBaseElement array, string profile, string actualValue)
        {
            RawMessage message = CreateVariableSizeArrayLinearProfile15();
            string name;
            string ncName;
            ElementNameHelper.GetMessageInfos(array, out name, out ncName);
            message.AddParameter(LinkType.Entity, array, name);

            // Profile goes before actualValue; callers depend on this order for the two plain
            // slots.
            message.AddParameter(ParameterLinkItem.Create(LinkType.None, (object)profile, null));
            message.AddParameter(ParameterLinkItem.Create(LinkType.None, (object)actualValue, null));

            return message;
        }

        #endregion
        #endregion
        #region VsaAdtToIdtCompatibility

        /// <summary>
        /// Code 1795 with Error severity, which closes the consecutive run 1791 to 1795 in this
        /// file.
        /// </summary>
        private static RawMessage CreateVsaAdtToIdtCompatibility1()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1795, Severity.Error, DialogFormat.Both);

        }
        /// <summary>
        /// Adds a single entity parameter and no plain values.
        /// </summary>
        internal static RawMessage VsaAdtToIdtCompatibility1(IBaseElement element)
        {
            RawMessage message = CreateVsaAdtToIdtCompatibility1();
            string name;
            string ncName;
            ElementNameHelper.GetMessageInfos(element, out name, out ncName);
            message.AddParameter(LinkType.Entity, element, name);
            
            return message;
        }

        #endregion
        #region Runtime Warnings

        #region 1 - ArraySize field not Static
        /// <summary>
        /// Runtime codes follow the region numbers: region n from 1 to 12 maps to 3608 + n - 1 (for
        /// example 5 gives 3612 and 12 gives 3619), and 16 and 17 continue at 3620 and 3621. This
        /// one is Warning severity.
        /// </summary>
        private static RawMessage CreateVariableSizeArrayLinearProfile1()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3608, Severity.Warning, DialogFormat.Both);

        }
        /// <summary>
        /// Adds three parameters in a fixed order: the array entity, the related element entity,
        /// then actualValue as text.
        /// </summary>
        internal static RawMessage VariableSizeArrayLinearProfile1(IBaseElement array, IBaseElement element, string actualValue)
        {
            RawMessage message = CreateVariableSizeArrayLinearProfile1();
            string name;
            string ncName;
            ElementNameHelper.GetMessageInfos(array, out name, out ncName);
            // The array always takes the first position in every runtime message in this file.
            message.AddParameter(LinkType.Entity, array, name);

            ElementNameHelper.GetMessageInfos(element, out name, out ncName);
            message.AddParameter(LinkType.Entity, element, name);

            message.AddParameter(ParameterLinkItem.Create(LinkType.None, (object)actualValue, null));

            return message;
        }

        #endregion

        #region 2 - Invalid ArraySize Range of array's ArraySize field
        /// <summary>
        /// Code 3609 with Warning severity.
        /// </summary>
        private static RawMessage CreateVariableSizeArrayLinearProfile2()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3609, Severity.Warning, DialogFormat.Both);

        }
        /// <summary>
        /// Same three-parameter shape as VariableSizeArrayLinearProfile1; only the creator, and so
        /// the code, differs.
        /// </summary>
        internal static RawMessage VariableSizeArrayLinearProfile2(IBaseElement array, IBaseElement element, string actualValue)
        {
            RawMessage message = CreateVariableSizeArrayLinearProfile2();
            string name;
            string ncName;
            ElementNameHelper.GetMessageInfos(array, out name, out ncName);
            message.AddParameter(LinkType.Entity, array, name);

            ElementNameHelper.GetMessageInfos(element, out name, out ncName);
            message.AddParameter(LinkType.Entity, element, name);

            message.AddParameter(ParameterLinkItem.Create(LinkType.None, (object)actualValue, null));

            return message;
        }

        #endregion
        #region 3 - Invalid ArraySize Range of array's ArraySize field
        /// <summary>
        /// Code 3610 with Warning severity.
        /// </summary>
        private static RawMessage CreateVariableSizeArrayLinearProfile3()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3610, Severity.Warning, DialogFormat.Both);

        }
        /// <summary>
        /// Same array, element, actualValue layout as the two builders before it.
        /// </summary>
        internal static RawMessage VariableSizeArrayLinearProfile3(IBaseElement array, IBaseElement element, string actualValue)
        {
            RawMessage message = CreateVariableSizeArrayLinearProfile3();
            string name;
            string ncName;
            ElementNameHelper.GetMessageInfos(array, out name, out ncName);
            message.AddParameter(LinkType.Entity, array, name);

            ElementNameHelper.GetMessageInfos(element, out name, out ncName);
            message.AddParameter(LinkType.Entity, element, name);

            message.AddParameter(ParameterLinkItem.Create(LinkType.None, (object)actualValue, null));

            return message;
        }

        #endregion
        #region 4 - ArraySize field references 'size' data element whose profile is not supported
        /// <summary>
        /// Code 3611, reported with Error severity rather than Warning.
        /// </summary>
        private static RawMessage CreateVariableSizeArrayLinearProfile4()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3611,Severity.Error, DialogFormat.Both);

        }
        /// <summary>
        /// Carries only the two entity parameters; no actual value is attached.
        /// </summary>
        internal static RawMessage VariableSizeArrayLinearProfile4(IBaseElement array, IBaseElement element)
        {
            RawMessage message = CreateVariableSizeArrayLinearProfile4();
            string name;
            string ncName;
            ElementNameHelper.GetMessageInfos(array, out name, out ncName);
            message.AddParameter(LinkType.Entity, array, name);

            ElementNameHelper.GetMessageInfos(element, out name, out ncName);
            message.AddParameter(LinkType.Entity, element, name);

            return message;
        }

        #endregion
        #region 5 - Array’s size data element has an invalid array size.
        /// <summary>
        /// Code 3612 with Error severity.
        /// </summary>
        private static RawMessage CreateVariableSizeArrayLinearProfile5()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3612, Severity.Error, DialogFormat.Both);

        }
        /// <summary>
        /// Adds four parameters: the array, payload and content entities in that order, then
        /// actualValue as text.
        /// </summary>
        internal static RawMessage VariableSizeArrayLinearProfile5(IBaseElement array, IBaseElement payload, IBaseElement content,string actualValue)
        {
            RawMessage message = CreateVariableSizeArrayLinearProfile5();
            string name;
            string ncName;
            ElementNameHelper.GetMessageInfos(array, out name, out ncName);
            message.AddParameter(LinkType.Entity, array, name);

            ElementNameHelper.GetMessageInfos(payload, out name, out ncName);
            message.AddParameter(LinkType.Entity, payload, name);

            // Content is resolved after payload, so the shared name variable now holds content's
            // label.
            ElementNameHelper.GetMessageInfos(content, out name, out ncName);
            message.AddParameter(LinkType.Entity, content, name);

            message.AddParameter(ParameterLinkItem.Create(LinkType.None, (object)actualValue, null));

            return message;
        }
        #endregion
        #region 6 - ArraySize field references 'size' data element whose profile is not supported
        /// <summary>
        /// Code 3613 with Error severity.
        /// </summary>
        private static RawMessage CreateVariableSizeArrayLinearProfile6()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3613, Severity.Error, DialogFormat.Both);

        }
        /// <summary>
        /// Same four-parameter layout as VariableSizeArrayLinearProfile5 and
        /// VariableSizeArrayLinearProfile16, so a caller can switch between them without reordering
        /// its arguments.
        /// </summary>
        internal static RawMessage VariableSizeArrayLinearProfile6(IBaseElement array, IBaseElement payload, IBaseElement content, string actualValue)
        {
            RawMessage message = CreateVariableSizeArrayLinearProfile6();
            string name;
            string ncName;
            ElementNameHelper.GetMessageInfos(array, out name, out ncName);
            message.AddParameter(LinkType.Entity, array, name);

            ElementNameHelper.GetMessageInfos(payload, out name, out ncName);
            message.AddParameter(LinkType.Entity, payload, name);

            ElementNameHelper.GetMessageInfos(content, out name, out ncName);
            message.AddParameter(LinkType.Entity, content, name);

            message.AddParameter(ParameterLinkItem.Create(LinkType.None, (object)actualValue, null));

            return message;
        }

        #endregion
        #region 7 - Array references 'content' data element whose profile is not supported
        /// <summary>
        /// Code 3614 with Warning severity.
        /// </summary>
        private static RawMessage CreateVariableSizeArrayLinearProfile7()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3614, Severity.Warning, DialogFormat.Both);

        }
        /// <summary>
        /// Adds the array entity, the content entity, then actualValue as text.
        /// </summary>
        internal static RawMessage VariableSizeArrayLinearProfile7(IBaseElement array, IBaseElement content, string actualValue)
        {
            RawMessage message = CreateVariableSizeArrayLinearProfile7();
            string name;
            string ncName;
            ElementNameHelper.GetMessageInfos(array, out name, out ncName);
            message.AddParameter(LinkType.Entity, array, name);

            ElementNameHelper.GetMessageInfos(content, out name, out ncName);
            message.AddParameter(LinkType.Entity, content, name);

            message.AddParameter(ParameterLinkItem.Create(LinkType.None, (object)actualValue, null));

            return message;
        }
        #endregion
        #region 8 - Array references 'content' data element with invalid length
        /// <summary>
        /// Code 3615 with Warning severity.
        /// </summary>
        private static RawMessage CreateVariableSizeArrayLinearProfile8()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3615, Severity.Warning, DialogFormat.Both);

        }
        /// <summary>
        /// Same array, content, actualValue layout as VariableSizeArrayLinearProfile7.
        /// </summary>
        internal static RawMessage VariableSizeArrayLinearProfile8(IBaseElement array, IBaseElement content, string actualValue)
        {
            RawMessage message = CreateVariableSizeArrayLinearProfile8();
            string name;
            string ncName;
            ElementNameHelper.GetMessageInfos(array, out name, out ncName);
            message.AddParameter(LinkType.Entity, array, name);

            ElementNameHelper.GetMessageInfos(content, out name, out ncName);
            message.AddParameter(LinkType.Entity, content, name);

            message.AddParameter(ParameterLinkItem.Create(LinkType.None, (object)actualValue, null));

            return message;
        }
        #endregion
        #region 9 - Element's ArraySize field has an actual value that is not valid.
        /// <summary>
        /// Code 3616 with Warning severity.
        /// </summary>
        private static RawMessage CreateVariableSizeArrayLinearProfile9()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3616, Severity.Warning, DialogFormat.Both);

        }
        internal static RawMessage VariableSizeArrayLinearProfile9(IBaseElement array, IBaseElement element, string actualValue)
        {
            RawMessage message = CreateVariableSizeArrayLinearProfile9();
            string name;
            string ncName;
            ElementNameHelper.GetMessageInfos(array, out name, out ncName);
            message.AddParameter(LinkType.Entity, array, name);

            ElementNameHelper.GetMessageInfos(element, out name, out ncName);
            message.AddParameter(LinkType.Entity, element, name);

            message.AddParameter(ParameterLinkItem.Create(LinkType.None, (object)actualValue, null));

            return message;
        }

        #endregion
        #region 10 - Array's size field does not have a compu method with an upper range
        /// <summary>
        /// Code 3617 with Error severity.
        /// </summary>
        private static RawMessage CreateVariableSizeArrayLinearProfile10()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3617, Severity.Error, DialogFormat.Both);

        }
        /// <summary>
        /// Adds four parameters: the array, element and type entities, then actualValue as text.
        /// </summary>
        internal static RawMessage VariableSizeArrayLinearProfile10(IBaseElement array, IBaseElement element, IBaseElement type, string actualValue)
        {
            RawMessage message = CreateVariableSizeArrayLinearProfile10();
            string name;
            string ncName;
            ElementNameHelper.GetMessageInfos(array, out name, out ncName);
            message.AddParameter(LinkType.Entity, array, name);

            ElementNameHelper.GetMessageInfos(element, out name, out ncName);
            message.AddParameter(LinkType.Entity, element, name);

            // The type is resolved and linked like the other elements, so it shows as a navigable
            // entity.
            ElementNameHelper.GetMessageInfos(type, out name, out ncName);
            message.AddParameter(LinkType.Entity, type, name);

            message.AddParameter(ParameterLinkItem.Create(LinkType.None, (object)actualValue, null));

            return message;
        }

        #endregion
        #region 11 - Array's size field has a data type whose maximum value cannot be calculated at runtime
        /// <summary>
        /// Code 3618 with Warning severity.
        /// </summary>
        private static RawMessage CreateVariableSizeArrayLinearProfile11()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3618, Severity.Warning, DialogFormat.Both);

        }
        /// <summary>
        /// Here actualValue is an IBaseElement, so it is resolved and added as a linked entity
        /// rather than as plain text, which gives three entity parameters.
        /// </summary>
        internal static RawMessage VariableSizeArrayLinearProfile11(IBaseElement array, IBaseElement element, IBaseElement actualValue)
        {
            RawMessage message = CreateVariableSizeArrayLinearProfile11();
            string name;
            string ncName;
            ElementNameHelper.GetMessageInfos(array, out name, out ncName);
            message.AddParameter(LinkType.Entity, array, name);

            ElementNameHelper.GetMessageInfos(element, out name, out ncName);
            message.AddParameter(LinkType.Entity, element, name);

            // Name resolution for actualValue follows the same path as array and element.
            ElementNameHelper.GetMessageInfos(actualValue, out name, out ncName);
            message.AddParameter(LinkType.Entity, actualValue, name);

            return message;
        }

        #endregion
        #region 12 - Size field has too high upper range for array
        /// <summary>
        /// Code 3619 with Warning severity.
        /// </summary>
        private static RawMessage CreateVariableSizeArrayLinearProfile12()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3619, Severity.Warning, DialogFormat.Both);

        }
        /// <summary>
        /// Builds the longest parameter list here: array, sizeField and baseType entities, then
        /// upperRange and arraySize as text, then payload as an entity.
        /// </summary>
        internal static RawMessage VariableSizeArrayLinearProfile12(IBaseElement array, IBaseElement sizeField, IBaseElement baseType, string upperRange, string arraySize, IBaseElement payload)
        {
            RawMessage message = CreateVariableSizeArrayLinearProfile12();
            string name;
            string ncName;
            ElementNameHelper.GetMessageInfos(array, out name, out ncName);
            message.AddParameter(LinkType.Entity, array, name);

            ElementNameHelper.GetMessageInfos(sizeField, out name, out ncName);
            message.AddParameter(LinkType.Entity, sizeField, name);

            ElementNameHelper.GetMessageInfos(baseType, out name, out ncName);
            message.AddParameter(LinkType.Entity, baseType, name);

            // UpperRange and arraySize arrive already formatted as strings, so no number
            // conversion happens here.
            message.AddParameter(ParameterLinkItem.Create(LinkType.None, (object)upperRange, null));
            message.AddParameter(ParameterLinkItem.Create(LinkType.None, (object)arraySize, null));

            // Payload is appended last, after the two plain values, even though it is an element;
            // its position is sixth.
            ElementNameHelper.GetMessageInfos(payload, out name, out ncName);
            message.AddParameter(LinkType.Entity, payload, name);
            return message;
        }

        #endregion

        /// <summary>
        /// Code 3620 with Error severity; it follows 3619 even though it sits outside the numbered
        /// regions.
        /// </summary>
        private static RawMessage CreateVariableSizeArrayLinearProfile16()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3620, Severity.Error, DialogFormat.Both);

        }
        /// <summary>
        /// Takes the array, payload and content entities, then actualValue, in the same order as
        /// VariableSizeArrayLinearProfile5.
        /// </summary>
        internal static RawMessage VariableSizeArrayLinearProfile16(IBaseElement array, IBaseElement payload, IBaseElement content, string actualValue)
        {
            RawMessage message = CreateVariableSizeArrayLinearProfile16();
            string name;
            string ncName;
            ElementNameHelper.GetMessageInfos(array, out name, out ncName);
            message.AddParameter(LinkType.Entity, array, name);

            ElementNameHelper.GetMessageInfos(payload, out name, out ncName);
            message.AddParameter(LinkType.Entity, payload, name);

            ElementNameHelper.GetMessageInfos(content, out name, out ncName);
            message.AddParameter(LinkType.Entity, content, name);

            message.AddParameter(ParameterLinkItem.Create(LinkType.None, (object)actualValue, null));

            return message;
        }
        /// <summary>
        /// Code 3621 with Warning severity; it has no matching builder in this file, so no
        /// parameters are appended here.
        /// </summary>
        private static RawMessage CreateVariableSizeArrayLinearProfile17()
        {
            return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3621, Severity.Warning, DialogFormat.Both);

        }

        #endregion

        #endregion
    }
}
