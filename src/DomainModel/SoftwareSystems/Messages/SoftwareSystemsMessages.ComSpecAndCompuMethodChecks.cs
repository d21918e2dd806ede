/*
 * Builds the user-facing messages for the SoftwareSystems category, reporting problems with
 * communication specs, compu methods, data types, interfaces and compositions. Every factory calls
 * RawMessage.CreateMessage with the "SoftwareSystems" category, the fixed numbers 101 and 700, a
 * number distinct to that message, a severity and a dialog format. Messages that carry details are
 * split in two: a private Create method fixes the message identity, and an internal wrapper
 * appends the parameters. Model elements are added as entity links labelled with the name from
 * ElementNameHelper.GetMessageInfos, while plain values are added as unlinked items. No state is
 * shared, so the factories can be called independently and in any order.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Windows;
using torneTec.ZalmeRa.DomainModel;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Core.Enumerations;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems;
using System.Xml.XPath;


namespace torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages
{
    internal partial class SoftwareSystemsMessages
    {

      #region PortInterfaceMappingInconsistent

      /// <summary>
      /// Gets the base message from CreatePortInterfaceMappingInconsistent, looks up the mapping's
      /// display name and attaches the mapping as a single entity-link parameter labelled with that
      /// name.
      /// </summary>
      internal static RawMessage PortInterfaceMappingInconsistent(IBaseElement mapping)
      {
        RawMessage message = CreatePortInterfaceMappingInconsistent();
        string elementName;
        string elementShortName;
        // The helper returns both a name and a short name through out parameters, so both
        // variables are needed, but only elementName reaches the message.
        ElementNameHelper.GetMessageInfos(mapping, out elementName, out elementShortName);
        message.AddParameter(LinkType.Entity, mapping, elementName);
        return message;
      }
      #endregion

      #region WrongDataElementOwnerToAddToNv

      /// <summary>
      /// An error with a plain OK dialog and no parameters, so the text cannot name the data
      /// element or owner involved.
      /// </summary>
      internal static RawMessage WrongDataElementOwnerToAddToNv()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1204, Severity.Error, DialogFormat.OK);
      }
      #endregion

      #region InvalidComSpecMessage

      /// <summary>
      /// Takes no arguments, so the reported message cannot point at the offending com spec.
      /// </summary>
      internal static RawMessage InvalidComSpecMessage()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1205, Severity.Error, DialogFormat.OK);
      }
      #endregion

      #region NoServiceInterfacesOnCompositionsMessage

      internal static RawMessage NoServiceInterfacesOnCompositionsMessage()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1206, Severity.Error, DialogFormat.OK);
      }
      #endregion
      #region LinearPartCompuConstMessage

      /// <summary>
      /// One of the few factories here that uses Warning rather than Error severity. The same
      /// applies to RatFuncCompuConst, RatFuncMask, TexttableCompuConst and LinearCompuConst.
      /// </summary>
      internal static RawMessage LinearPartCompuConstMessage()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1207, Severity.Warning, DialogFormat.OK);
      }
      #endregion

      #region PeriodGreaterZeroMessage

      /// <summary>
      /// Uses DialogFormat.YesNo instead of OK, so the user gets a two-way choice rather than a
      /// plain acknowledgement. LimitsOverlap, the multiplicity message and the init-value
      /// upper-limit message do the same.
      /// </summary>
      internal static RawMessage PeriodGreaterZeroMessage()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1208, Severity.Error, DialogFormat.YesNo);
      }
      #endregion

      #region ComSpecCompatibilityRamBlockInitValue

      /// <summary>
      /// Private half of the pair: it fixes the message identity and nothing else, so the number
      /// and severity live in one place for the public wrapper below.
      /// </summary>
      static RawMessage CreateComSpecCompatibilityRamBlockInitValue()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1209, Severity.Error, DialogFormat.OK);
      }
      /// <summary>
      /// Appends left then right as two text parameters. Swapping the arguments swaps their
      /// positions in the message, so callers must keep the same left/right meaning as the other
      /// compatibility messages.
      /// </summary>
      internal static RawMessage ComSpecCompatibilityRamBlockInitValue(string left, string right)
      {
        RawMessage message = CreateComSpecCompatibilityRamBlockInitValue();
        // LinkType.None with a null target adds the string as a value that does not point to any
        // model element, unlike the entity-link parameters used elsewhere in this class.
        message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, left, null));
        message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, right, null));
        return message;
      }
      #endregion

      #region RatFuncDefaultValueMessage

      internal static RawMessage RatFuncDefaultValueMessage()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1210, Severity.Error, DialogFormat.OK);
      }
      #endregion

      #region ComSpecCompatibilityModeSwitchedAckRequest1

      /// <summary>
      /// Fixed error without parameters. The mismatching ack-request settings themselves are not
      /// passed in.
      /// </summary>
      internal static RawMessage ComSpecCompatibilityModeSwitchedAckRequest1()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1211, Severity.Error, DialogFormat.OK);
      }
      #endregion

      #region RatFuncCompuConstMessage

      internal static RawMessage RatFuncCompuConstMessage()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1212, Severity.Warning, DialogFormat.OK);
      }
      #endregion

      #region ComSpecCompatibilityQueueLength

      static RawMessage CreateComSpecCompatibilityQueueLength()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1213, Severity.Error, DialogFormat.OK);
      }
      /// <summary>
      /// Follows the same left-then-right pattern as the RAM block init-value message. For example,
      /// queue lengths "4" and "8" become the first and second parameter in that order.
      /// </summary>
      internal static RawMessage ComSpecCompatibilityQueueLength(string left, string right)
      {
        RawMessage message = CreateComSpecCompatibilityQueueLength();
        message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, left, null));
        message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, right, null));
        return message;
      }
      #endregion

      #region RatFuncMaskMessage

      internal static RawMessage RatFuncMaskMessage()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1214, Severity.Warning, DialogFormat.OK);
      }
      #endregion


      #region LimitsOverlapMessage

      /// <summary>
      /// An error that still offers Yes/No. The severity and the dialog choice are set
      /// independently in CreateMessage.
      /// </summary>
      internal static RawMessage LimitsOverlapMessage()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1218, Severity.Error, DialogFormat.YesNo);
      }

      #endregion

      #region InitvalueIsTruncatedMessage

      static RawMessage CreateInitvalueIsTruncatedMessage()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1219, Severity.Error, DialogFormat.OK);
      }

      /// <summary>
      /// The truncated value is passed as a double, not a string. Any text formatting of the number
      /// happens after this method, not here.
      /// </summary>
      internal static RawMessage InitvalueIsTruncatedMessage(double value)
      {
        RawMessage message = CreateInitvalueIsTruncatedMessage();
        message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, value, null));
        return message;
      }

      #endregion

      #region ComSpecCompatibilityMaxDeltaCounterInit

      static RawMessage CreateComSpecCompatibilityMaxDeltaCounterInit()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1220, Severity.Error, DialogFormat.OK);
      }

      /// <summary>
      /// The two strings arrive already formatted by the caller. This method only orders them, left
      /// first.
      /// </summary>
      internal static RawMessage ComSpecCompatibilityMaxDeltaCounterInit(string left, string right)
      {
        RawMessage message = CreateComSpecCompatibilityMaxDeltaCounterInit();
        message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, left, null));
        message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, right, null));
        return message;
      }

      #endregion

      #region SwDataDefPropsAttributesMultiplicitySet

      static RawMessage CreateWrongSwDataDefPropsAttributeMultiplicitySetMessage()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1221, Severity.Error, DialogFormat.YesNo);
      }

      /// <summary>
      /// Adds the element category first and the attribute name second, both as plain text, onto a
      /// YesNo error. The capitalised parameter names have no effect on behaviour.
      /// </summary>
      internal static RawMessage WrongSwDataDefPropsAttributeMultiplicitySetMessage(string ElementCategory, string AttributeName)
      {
        RawMessage message = CreateWrongSwDataDefPropsAttributeMultiplicitySetMessage();

        message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, ElementCategory, null));

        message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, AttributeName, null));

        return message;
      }
      #endregion




      #region ComSpecCompatibilityHandleOutOfRange

      static RawMessage CreateComSpecCompatibilityHandleOutOfRange()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1222, Severity.Error, DialogFormat.OK);
      }

      /// <summary>
      /// Same two-string shape as the other ComSpec compatibility factories. Only the message
      /// number differs, so reusing the wrong Create method would show the wrong text with
      /// valid-looking parameters.
      /// </summary>
      internal static RawMessage ComSpecCompatibilityHandleOutOfRange(string left, string right)
      {
        RawMessage message = CreateComSpecCompatibilityHandleOutOfRange();
        message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, left, null));
        message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, right, null));
        return message;
      }
      #endregion

      #region ParameterInterfaceOnlyMessage

      internal static RawMessage ParameterInterfaceOnlyMessage()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1223, Severity.Error, DialogFormat.OK);
      }
      #endregion

      #region CircularIdtMessage

      /// <summary>
      /// Reports a circular implementation data type without naming it. CircularDataTypeMessage
      /// further down is the variant that links the data type.
      /// </summary>
      internal static RawMessage CircularIdtMessage()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1224, Severity.Error, DialogFormat.OK);
      }
      #endregion

      #region ParameterInterfaceNotAllowedMessage

      internal static RawMessage ParameterInterfaceNotAllowedMessage()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1225, Severity.Error, DialogFormat.OK);
      }
      #endregion

      #region CircularCompositionMessage

      /// <summary>
      /// Takes no element, so the cycle in the composition is reported without a link to the
      /// composition.
      /// </summary>
      internal static RawMessage CircularCompositionMessage()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1227, Severity.Error, DialogFormat.OK);
      }

      #endregion

      #region OnTransitionMismatchMessage

      static RawMessage CreateOnTransitionMismatchMessage()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1228, Severity.Error, DialogFormat.OK);
      }

      /// <summary>
      /// Produces four parameters in a fixed order: left element link, right element link, left
      /// value, right value. Reusing elementName for the second lookup is fine because the first
      /// name has already been handed to AddParameter before the variable is overwritten.
      /// </summary>
      internal static RawMessage OnTransitionMismatchMessage(IBaseElement left, IBaseElement right, string leftValue, string rightValue)
      {
        RawMessage message = CreateOnTransitionMismatchMessage();
        string elementName;
        string elementShortName;
        ElementNameHelper.GetMessageInfos(left, out elementName, out elementShortName);
        message.AddParameter(LinkType.Entity, left, elementName);
        ElementNameHelper.GetMessageInfos(right, out elementName, out elementShortName);
        message.AddParameter(LinkType.Entity, right, elementName);
        // The transition values come after both entity links. Moving these lines before the links
        // would shift every parameter position in the message.
        message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, leftValue, null));
        message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, rightValue, null));

        return message;
      }

      #endregion

      #region ModeDeclarationCountMismatchMessage

      static RawMessage CreateModeDeclarationCountMismatchMessage()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1229, Severity.Error, DialogFormat.OK);
      }

      /// <summary>
      /// Same layout as OnTransitionMismatchMessage, but with counts. The counts are strings, so
      /// the caller decides how a number such as 3 is written before it arrives as "3".
      /// </summary>
      internal static RawMessage ModeDeclarationCountMismatchMessage(IBaseElement left, IBaseElement right, string leftCount, string rightCount)
      {
        RawMessage message = CreateModeDeclarationCountMismatchMessage();
        string elementName;
        string elementShortName;
        ElementNameHelper.GetMessageInfos(left, out elementName, out elementShortName);
        message.AddParameter(LinkType.Entity, left, elementName);
        ElementNameHelper.GetMessageInfos(right, out elementName, out elementShortName);
        message.AddParameter(LinkType.Entity, right, elementName);
        message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, leftCount, null));
        message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, rightCount, null));

        return message;
      }

      #endregion

      #region MissingArrayMaxNumberOfElementsMessage

      static RawMessage CreateMissingArrayMaxNumberOfElementsMessage()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1230, Severity.Error, DialogFormat.OK);
      }

      /// <summary>
      /// Resolves the data type's display name and attaches the data type as the single entity
      /// link.
      /// </summary>
      internal static RawMessage MissingArrayMaxNumberOfElementsMessage(IBaseElement dataType)
      {
        RawMessage message = CreateMissingArrayMaxNumberOfElementsMessage();
        string elementName;
        string elementShortName;
        ElementNameHelper.GetMessageInfos(dataType, out elementName, out elementShortName);
        message.AddParameter(LinkType.Entity, dataType, elementName);
        return message;
      }
      #endregion

      #region NoMatchingTableScaleMessage

      static RawMessage CreateNoMatchingTableScaleMessage()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1231, Severity.Error, DialogFormat.OK);
      }

      /// <summary>
      /// Links both elements and adds no values. The left element is always the first parameter and
      /// the right element the second.
      /// </summary>
      internal static RawMessage NoMatchingTableScaleMessage(IBaseElement left, IBaseElement right)
      {
        RawMessage message = CreateNoMatchingTableScaleMessage();
        string elementName;
        string elementShortName;
        ElementNameHelper.GetMessageInfos(left, out elementName, out elementShortName);
        message.AddParameter(LinkType.Entity, left, elementName);
        ElementNameHelper.GetMessageInfos(right, out elementName, out elementShortName);
        message.AddParameter(LinkType.Entity, right, elementName);
        return message;
      }

      #endregion


      #region InitValueExceedsUpperLimitOfDataTypeMessage

      static RawMessage CreateInitValueExceedsUpperLimitOfDataTypeMessage()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1232, Severity.Error, DialogFormat.YesNo);
      }

      /// <summary>
      /// Adds the init value and then the upper limit as unformatted doubles. For an init value of
      /// 300 against a limit of 255, the parameters are 300 then 255.
      /// </summary>
      internal static RawMessage InitValueExceedsUpperLimitOfDataTypeMessage(double initValue, double upperLimit)
      {
        RawMessage message = CreateInitValueExceedsUpperLimitOfDataTypeMessage();
        message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, initValue, null));
        message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, upperLimit, null));
        return message;
      }
      #endregion

      #region CallTrySetNewForConversion
      /// <summary>
      /// Parameterless error with an OK dialog. The message itself carries no element or value
      /// context.
      /// </summary>
      internal static RawMessage CallTrySetNewForConversionMessage()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1233, Severity.Error, DialogFormat.OK);
      }
      #endregion
      #region TableCompuScaleCountDiffersMessage

      static RawMessage CreateTableCompuScaleCountDiffersMessage()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1234, Severity.Error, DialogFormat.OK);
      }

      /// <summary>
      /// Two element links followed by the two scale counts as text, the same four-slot order as
      /// the mode declaration mismatch. Keep both in step if the order ever changes.
      /// </summary>
      internal static RawMessage TableCompuScaleCountDiffersMessage(IBaseElement left, IBaseElement right, string leftCount, string rightCount)
      {
        RawMessage message = CreateTableCompuScaleCountDiffersMessage();
        string elementName;
        string elementShortName;
        ElementNameHelper.GetMessageInfos(left, out elementName, out elementShortName);
        message.AddParameter(LinkType.Entity, left, elementName);
        ElementNameHelper.GetMessageInfos(right, out elementName, out elementShortName);
        message.AddParameter(LinkType.Entity, right, elementName);
        message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, leftCount, null));
        message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, rightCount, null));

        return message;
      }

      #endregion

      #region LsbNotPositive
      /// <summary>
      /// Takes no arguments, so the non-positive LSB value is not included in the message.
      /// </summary>
      internal static RawMessage LsbNotPositiveMessage()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1235, Severity.Error, DialogFormat.OK);
      }
      #endregion

      #region UnsupportedConstantCategoryMessage

      static RawMessage CreateUnsupportedConstantCategoryMessage()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1237, Severity.Error, DialogFormat.OK);
      }
      /// <summary>
      /// Wraps the rejected category string as one unlinked text parameter. A null category is
      /// passed through unchanged to ParameterLinkItem.Create.
      /// </summary>
      internal static RawMessage UnsupportedConstantCategoryMessage(string category)
      {
        RawMessage message = CreateUnsupportedConstantCategoryMessage();
        message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, category, null));
        return message;
      }

      #endregion
      #region TexttableCompuConstMessage

      /// <summary>
      /// A Warning with an OK dialog and no parameters, like the other CompuConst warnings.
      /// </summary>
      internal static RawMessage TexttableCompuConstMessage()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1238, Severity.Warning, DialogFormat.OK);
      }
      #endregion

      #region AdtIdtSwImplPolicyDiffersMessage

      static RawMessage CreateAdtIdtSwImplPolicyDiffersMessage()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1239, Severity.Error, DialogFormat.OK);
      }
      /// <summary>
      /// Adds the two implementation-policy strings, left first, as plain text.
      /// </summary>
      internal static RawMessage AdtIdtSwImplPolicyDiffersMessage(string left, string right)
      {
        RawMessage message = CreateAdtIdtSwImplPolicyDiffersMessage();
        message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, left, null));
        message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, right, null));
        return message;
      }
      #endregion

      #region DenominatorIsZeroMessage
      /// <summary>
      /// Parameterless error. The zero denominator itself is not reported back.
      /// </summary>
      internal static RawMessage DenominatorIsZeroMessage()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1240, Severity.Error, DialogFormat.OK);
      }
      #endregion
      #region LinearRationalCoeffsMessage

      /// <summary>
      /// Error without parameters for linear or rational coefficients. It does not say which
      /// coefficient was involved.
      /// </summary>
      internal static RawMessage LinearRationalCoeffsMessage()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1241, Severity.Error, DialogFormat.OK);
      }

      #endregion

      #region LinearCompuConstMessage

      internal static RawMessage LinearCompuConstMessage()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1242, Severity.Warning, DialogFormat.OK);
      }
      #endregion

      #region BlockSizeIncompatibleMessage

      static RawMessage CreateBlockSizeIncompatibleMessage()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1243, Severity.Error, DialogFormat.OK);
      }

      /// <summary>
      /// Adds the two block sizes as plain text in left-then-right order.
      /// </summary>
      internal static RawMessage BlockSizeIncompatibleMessage(string left, string right)
      {
        RawMessage message = CreateBlockSizeIncompatibleMessage();
        message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, left, null));
        message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, right, null));
        return message;
      }
      #endregion
      #region SenderSwTextPropsMissing
      /// <summary>
      /// Error with an OK dialog. It takes no sender or element, so nothing in the message is
      /// linked.
      /// </summary>
      internal static RawMessage SenderSwTextPropsMissingMessage()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1244, Severity.Error, DialogFormat.OK);
      }
      #endregion

      #region CircularDataTypeMessage

      static RawMessage CreateCircularDataTypeMessage()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1245, Severity.Error, DialogFormat.OK);
      }

      /// <summary>
      /// Unlike CircularIdtMessage, this variant attaches the data type as an entity link labelled
      /// with its display name.
      /// </summary>
      internal static RawMessage CircularDataTypeMessage(IBaseElement dataType)
      {
        RawMessage message = CreateCircularDataTypeMessage();
        string elementName;
        string elementShortName;
        ElementNameHelper.GetMessageInfos(dataType, out elementName, out elementShortName);
        message.AddParameter(LinkType.Entity, dataType, elementName);
        return message;
      }
      #endregion

      #region LinearScaleScaleCountMessage
      /// <summary>
      /// Parameterless error about the scale count of a linear compu method.
      /// </summary>
      internal static RawMessage LinearScaleScaleCountMessage()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1246, Severity.Error, DialogFormat.OK);
      }

      #endregion
      #region CircularAdtDefinitionMessage
      /// <summary>
      /// Parameterless error. The circular application data type is not linked.
      /// </summary>
      internal static RawMessage CircularAdtDefinitionMessage()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1247, Severity.Error, DialogFormat.OK);
      }
      #endregion
      #region AdtRecordElementsIncompatibleMessage

      /// <summary>
      /// Private, so it is reachable only from within this partial class. It returns the base
      /// message with no parameters attached.
      /// </summary>
      static RawMessage CreateAdtRecordElementsIncompatibleMessage()
      {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1248, Severity.Error, DialogFormat.OK);
      }
      #endregion
    }

}
