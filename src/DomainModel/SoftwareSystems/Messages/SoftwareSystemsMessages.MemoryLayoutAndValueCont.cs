using System;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.Core;
namespace torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages
{
  internal partial class SoftwareSystemsMessages
  {
    /// <summary>
    /// Creates the message "The IDT memory layout entry \(Ptr)(1): %1 differs from the ADT memory layout entry \(Ptr)(1): %2 for index %3. Actual value: %4, expected value: %5."
    /// </summary>
    /// <param name="idt">The %1 parameter.</param>
    /// <param name="adt">The %2 parameter.</param>
    /// <param name="index">The %3 parameter.</param>
    /// <param name="actual">The %4 parameter.</param>
    /// <param name="expected">The %5 parameter.</param>
    /// <returns>The message.</returns>
    internal static RawMessage MemoryLayoutEntryDiffers(IBaseElement idt, IBaseElement adt, Int32 index, String actual, String expected)
    {
      // The five parameters are added in placeholder order, so entity links fill %1 and %2 and the
      // plain values fill %3 to %5; reordering the calls would swap the text shown to the user.
      RawMessage rawMessage = CreateMemoryLayoutEntryDiffers();
      String text;
      String dynamicMessage;
      // The dynamicMessage output is not used here; only the display text goes into the link
      // parameter.
      ElementNameHelper.GetMessageInfos(idt, out text, out dynamicMessage);
      rawMessage.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, idt, text);
      // The text variable is reused for the ADT, so the IDT parameter must be added before this
      // call overwrites it.
      ElementNameHelper.GetMessageInfos(adt, out text, out dynamicMessage);
      rawMessage.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, adt, text);
      // The index is passed as a value without a link, so it shows as text and opens no element.
      rawMessage.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.ZalmeRa.Core.Enumerations.LinkType.None, index, (String)null));
      rawMessage.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.ZalmeRa.Core.Enumerations.LinkType.None, actual, (String)null));
      rawMessage.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.ZalmeRa.Core.Enumerations.LinkType.None, expected, (String)null));
      return rawMessage;
    }

    /// <summary>
    /// Creates the message "An entry in the IDT memory layout could not be matched with the concerning ADT.". The parameters have to be added afterwards.
    /// </summary>
    /// <returns>The message.</returns>
    private static RawMessage CreateMemoryLayoutMissingEntry()
    {
      // This message is an error, not a warning, unlike the SetValue and calculation messages
      // further down in this file.
      return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3672, Severity.Error, DialogFormat.DontCare, (MessageHelper.ParameterLinkItem[])null);
    }

    /// <summary>
    /// Creates the message "An entry in the IDT memory layout could not be matched with the concerning ADT.\(Open)\(Newline)Entry \(Tab)%1 at index %2.\(Close)".
    /// </summary>
    /// <param name="entry">The %1 parameter.</param>
    /// <param name="index">The %2 parameter.</param>
    /// <returns>The message.</returns>
    internal static RawMessage MemoryLayoutMissingEntry(String entry, Int32 index)
    {
      // The entry text goes in first and the index second, to fill %1 and %2 in that order.
      RawMessage rawMessage = CreateMemoryLayoutMissingEntry();
      rawMessage.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.ZalmeRa.Core.Enumerations.LinkType.None, entry, (String)null));
      rawMessage.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.ZalmeRa.Core.Enumerations.LinkType.None, index, (String)null));
      return rawMessage;
    }

    /// <summary>
    /// Creates the message "An entry in the concerning ADT could not be matched with the IDT memory layout.". The parameters have to be added afterwards.
    /// </summary>
    /// <returns>The message.</returns>
    private static RawMessage CreateMemoryLayoutAdditionalEntry()
    {
      return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3673, Severity.Error, DialogFormat.DontCare, (MessageHelper.ParameterLinkItem[])null);
    }

    /// <summary>
    /// Creates the message "An entry in the concerning ADT could not be matched with the IDT memory layout.\(Open)\(Newline)Entry \(Tab)%1 at index %2.\(Close)".
    /// </summary>
    /// <param name="entry">The %1 parameter.</param>
    /// <param name="index">The %2 parameter.</param>
    /// <returns>The message.</returns>
    internal static RawMessage MemoryLayoutAdditionalEntry(String entry, Int32 index)
    {
      // The parameter order here matches MemoryLayoutMissingEntry, so both messages print the
      // entry and the index in the same way.
      RawMessage rawMessage = CreateMemoryLayoutAdditionalEntry();
      rawMessage.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.ZalmeRa.Core.Enumerations.LinkType.None, entry, (String)null));
      rawMessage.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.ZalmeRa.Core.Enumerations.LinkType.None, index, (String)null));
      return rawMessage;
    }

    /// <summary>
    /// Creates the message "Memory layout of the ADT: \(Open)%1\(Close)". The parameters have to be added afterwards.
    /// </summary>
    /// <returns>The message.</returns>
    private static RawMessage CreateAdtMemoryLayout()
    {
      return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3674, Severity.Error, DialogFormat.DontCare, (MessageHelper.ParameterLinkItem[])null);
    }

    /// <summary>
    /// Creates the message "Memory layout of the ADT: \(Open)%1\(Close)".
    /// </summary>
    /// <param name="memoryLayout">The %1 parameter.</param>
    /// <returns>The message.</returns>
    internal static RawMessage AdtMemoryLayout(String memoryLayout)
    {
      // The whole layout is passed in as one preformatted string, so any line breaks or separators
      // must already be in it.
      RawMessage rawMessage = CreateAdtMemoryLayout();
      rawMessage.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.ZalmeRa.Core.Enumerations.LinkType.None, memoryLayout, (String)null));
      return rawMessage;
    }

    /// <summary>
    /// Creates the message "Memory layout of the IDT: \(Open)%1\(Close)". The parameters have to be added afterwards.
    /// </summary>
    /// <returns>The message.</returns>
    private static RawMessage CreateIdtMemoryLayout()
    {
      return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3675, Severity.Error, DialogFormat.DontCare, (MessageHelper.ParameterLinkItem[])null);
    }

    /// <summary>
    /// Creates the message "Memory layout of the IDT: \(Open)%1\(Close)".
    /// </summary>
    /// <param name="memoryLayout">The %1 parameter.</param>
    /// <returns>The message.</returns>
    internal static RawMessage IdtMemoryLayout(String memoryLayout)
    {
      RawMessage rawMessage = CreateIdtMemoryLayout();
      rawMessage.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.ZalmeRa.Core.Enumerations.LinkType.None, memoryLayout, (String)null));
      return rawMessage;
    }

    /// <summary>
    /// Creates the message "SetValue function cannot be executed because the value container does not provide any dimensions.".
    /// </summary>
    /// <returns>The message.</returns>
    internal static RawMessage SetValueContMissingDimensionsMessage()
    {
      // This message takes no parameters, so nothing more is added after it is created.
      return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3676, Severity.Warning, DialogFormat.DontCare, (MessageHelper.ParameterLinkItem[])null);
    }

    /// <summary>
    /// Creates the message "SetValue function cannot be executed because at least one dimension has size zero.".
    /// </summary>
    /// <returns>The message.</returns>
    internal static RawMessage SetValueContZeroDimensionMessage()
    {
      return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3677, Severity.Warning, DialogFormat.DontCare, (MessageHelper.ParameterLinkItem[])null);
    }

    /// <summary>
    /// Creates the message "SetValue function cannot be executed because value has dimensions %1 which are not suitable for %2.". The parameters have to be added afterwards.
    /// </summary>
    /// <returns>The message.</returns>
    private static RawMessage CreateSetValueContValuesDontMatchDimensionsMessage()
    {
      return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3678, Severity.Warning, DialogFormat.DontCare, (MessageHelper.ParameterLinkItem[])null);
    }

    /// <summary>
    /// Creates the message "SetValue function cannot be executed because value has dimensions %1 which are not suitable for %2.".
    /// </summary>
    /// <param name="numberOfValues">The %1 parameter.</param>
    /// <param name="dimensions">The %2 parameter.</param>
    /// <returns>The message.</returns>
    internal static RawMessage SetValueContValuesDontMatchDimensionsMessage(Int32 numberOfValues, String dimensions)
    {
      // The count of values fills %1 and the dimension text fills %2; the integer is passed as it
      // is, not formatted first.
      RawMessage rawMessage = CreateSetValueContValuesDontMatchDimensionsMessage();
      rawMessage.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.ZalmeRa.Core.Enumerations.LinkType.None, numberOfValues, (String)null));
      rawMessage.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.ZalmeRa.Core.Enumerations.LinkType.None, dimensions, (String)null));
      return rawMessage;
    }

    /// <summary>
    /// Creates the message "Calculation failed because the value: %1 of the expression %2 is no valid number. The formula is: %3 = %4.". The parameters have to be added afterwards.
    /// </summary>
    /// <returns>The message.</returns>
    private static RawMessage CreateCalculationFailedMessage()
    {
      return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3679, Severity.Warning, DialogFormat.DontCare, (MessageHelper.ParameterLinkItem[])null);
    }

    /// <summary>
    /// Creates the message "Calculation failed because the value: %1 of the expression \(Ptr)%2 is no valid number. The formula is: %3 = %4.
    /// '%1' identifies "invalidValue", 
    /// '%2' identifies "invalidValueEntity", 
    /// '%3' identifies "left", 
    /// '%4' identifies "right".
    /// </summary>
    /// <param name="invalidValue">The %1 parameter.</param>
    /// <param name="invalidValueEntity">The %2 parameter.</param>
    /// <param name="left">The %3 parameter.</param>
    /// <param name="right">The %4 parameter.</param>
    /// <returns>The message.</returns>
    internal static RawMessage CalculationFailedMessage(String invalidValue, IBaseElement invalidValueEntity, String left, String right)
    {
      // The order is value, entity, left, right, which matches %1 to %4; only %2 is an entity
      // link.
      RawMessage rawMessage = CreateCalculationFailedMessage();
      rawMessage.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.ZalmeRa.Core.Enumerations.LinkType.None, invalidValue, (String)null));
      String text;
      String dynamicMessage;
      // The entity's display text comes from the name helper, so the message shows that name and
      // not the raw object.
      ElementNameHelper.GetMessageInfos(invalidValueEntity, out text, out dynamicMessage);
      rawMessage.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, invalidValueEntity, text);
      rawMessage.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.ZalmeRa.Core.Enumerations.LinkType.None, left, (String)null));
      rawMessage.AddParameter(MessageHelper.ParameterLinkItem.Create(torneTec.ZalmeRa.Core.Enumerations.LinkType.None, right, (String)null));
      return rawMessage;
    }
  }
}
