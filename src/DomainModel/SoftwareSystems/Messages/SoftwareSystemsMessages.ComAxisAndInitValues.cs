/*
 * Builds the parameterized RawMessage objects reported around categories, array sizes, value
 * specifications and internal init values of software-system elements. Each message is made by
 * RawMessage.CreateMessage with the "SoftwareSystems" group, the numbers 101 and 700, a distinct
 * message number, a fixed Severity and DialogFormat.Box. Most messages come in pairs: a private
 * Create method fixes the number and severity, and an internal wrapper calls it and then appends
 * parameters. Plain values are added as ParameterLinkItem with LinkType.None, while model elements
 * go through ElementNameHelper.GetMessageInfos and are added as LinkType.Entity links that carry
 * the element and its name. The class holds no fields, so each call builds its message anew and
 * callers need no particular call order.
 */
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Core.Enumerations;
using static torneTec.ZalmeRa.Core.MessageHelper;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;

internal partial class SoftwareSystemsMessages
{
    /// <summary>
    /// The category text is attached as a plain LinkType.None parameter, the only parameter this
    /// message receives.
    /// </summary>
    internal static RawMessage CategoryIsNotCurveAndNotMapMessage(string category)
    {
        RawMessage message = CreateCategoryIsNotCurveAndNotMapMessage();
        message.AddParameter(ParameterLinkItem.Create(LinkType.None, category));
        return message;
    }

    /// <summary>
    /// Returns the message without parameters, as CreateMessage builds it with number 3646 at
    /// Information severity, so the text cannot name the axis concerned.
    /// </summary>
    internal static RawMessage AxisDescriptionDoesNotFitForComAxisMessage()
    {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3646, Severity.Information, DialogFormat.Box);
    }

    /// <summary>
    /// Builds the bare 3647 Information message; CategoryIsNotMap calls it and adds the category.
    /// </summary>
    private static RawMessage CreateCategoryIsNotMap()
    {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3647, Severity.Information, DialogFormat.Box);
    }

    /// <summary>
    /// Same shape as CategoryIsNotCurveAndNotMapMessage: one plain-text parameter holding the
    /// category, on message 3647 instead.
    /// </summary>
    internal static RawMessage CategoryIsNotMap(string category)
    {
        RawMessage message = CreateCategoryIsNotMap();
        message.AddParameter(ParameterLinkItem.Create(LinkType.None, category));
        return message;
    }

    /// <summary>
    /// Serious severity but no parameters, so the message does not link to the value specification
    /// it concerns.
    /// </summary>
    internal static RawMessage
        ValueSpecificationIsNotASupportedApplicationCompoundPrimitiveValueMessage()
    {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3648, Severity.Serious,
            DialogFormat.Box);
    }

    /// <summary>
    /// Fixes number 3649 at Serious severity; SetValueContWrongArraySizeMessage adds the two
    /// counts.
    /// </summary>
    private static RawMessage CreateSetValueContWrongArraySizeMessage()
    {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3649, Severity.Serious,
            DialogFormat.Box);
    }
    
    /// <summary>
    /// The expected count is added before the actual one; for expected 4 and actual 3 the message
    /// carries the parameters 4, then 3, both as ints without formatting.
    /// </summary>
    internal static RawMessage SetValueContWrongArraySizeMessage(int expectedValues, int actualValues)
    {
        RawMessage message = CreateSetValueContWrongArraySizeMessage();

        message.AddParameter(ParameterLinkItem.Create(LinkType.None, expectedValues));
        message.AddParameter(ParameterLinkItem.Create(LinkType.None, actualValues));
        
        return message;
    }
    
    /// <summary>
    /// Fixes number 3650 at Serious severity; GetValueContWrongArraySizeMessage adds the two
    /// counts.
    /// </summary>
    private static RawMessage CreateGetValueContWrongArraySizeMessage()
    {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3650, Severity.Serious,
            DialogFormat.Box);
    }
    
    /// <summary>
    /// Mirrors SetValueContWrongArraySizeMessage with message number 3650 and the same
    /// expected-then-actual parameter order.
    /// </summary>
    internal static RawMessage GetValueContWrongArraySizeMessage(int expectedValues, int actualValues)
    {
        RawMessage message = CreateGetValueContWrongArraySizeMessage();

        message.AddParameter(ParameterLinkItem.Create(LinkType.None, expectedValues));
        message.AddParameter(ParameterLinkItem.Create(LinkType.None, actualValues));
        
        return message;
    }

    private static RawMessage CreateValueSpecificationMustBeApplicationCompoundPrimitiveMessage()
    {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3651, Severity.Serious,
            DialogFormat.Box);
    }

    /// <summary>
    /// Parameters in order: the adt as an entity link, the category as text, then the avs as an
    /// entity link.
    /// </summary>
    internal static RawMessage ValueSpecificationMustBeApplicationCompoundPrimitiveMessage(IBaseElement adt,
        string category, IBaseElement avs)
    {
        RawMessage message = CreateValueSpecificationMustBeApplicationCompoundPrimitiveMessage();

        // GetMessageInfos fills name and path for the element; only the name is attached, together
        // with the element itself, to make the entity link.
        ElementNameHelper.GetMessageInfos(adt, out var name, out var path);
        message.AddParameter(LinkType.Entity, adt, name);
        message.AddParameter(ParameterLinkItem.Create(LinkType.None, category));
        // The name variable from the adt call is overwritten here, so the avs link carries the avs
        // name rather than the adt name.
        ElementNameHelper.GetMessageInfos(avs, out name, out path);
        message.AddParameter(LinkType.Entity, avs, name);
        
        return message;
    }
    
    private static RawMessage CreateApplicationValueSpecificationWithWrongArraySizeMessage()
    {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3652, Severity.Serious,
            DialogFormat.Box);
    }
    
    /// <summary>
    /// Five parameters: adt link, category text, avs link, then the expected and actual sizes as
    /// strings, so the caller decides how the sizes are written.
    /// </summary>
    internal static RawMessage ApplicationValueSpecificationWithWrongArraySizeMessage(IBaseElement adt,
        string category, IBaseElement avs, string expected, string actual)
    {
        RawMessage message = CreateApplicationValueSpecificationWithWrongArraySizeMessage();

        ElementNameHelper.GetMessageInfos(adt, out var name, out var path);
        message.AddParameter(LinkType.Entity, adt, name);
        message.AddParameter(ParameterLinkItem.Create(LinkType.None, category));
        ElementNameHelper.GetMessageInfos(avs, out name, out path);
        message.AddParameter(LinkType.Entity, avs, name);
        message.AddParameter(ParameterLinkItem.Create(LinkType.None, expected));
        message.AddParameter(ParameterLinkItem.Create(LinkType.None, actual));

        return message;
    }

    private static RawMessage CreateApplicationValueSpecificationWithWrongNumberOfValuesMessage()
    {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3653, Severity.Serious,
            DialogFormat.Box);
    }

    /// <summary>
    /// Same parameter layout as ApplicationValueSpecificationWithWrongArraySizeMessage, but the
    /// expected and actual counts are ints and the message number is 3653.
    /// </summary>
    internal static RawMessage ApplicationValueSpecificationWithWrongNumberOfValuesMessage(IBaseElement adt,
        string category, IBaseElement avs, int expected, int actual)
    {
        RawMessage message = CreateApplicationValueSpecificationWithWrongNumberOfValuesMessage();

        ElementNameHelper.GetMessageInfos(adt, out var name, out var path);
        message.AddParameter(LinkType.Entity, adt, name);
        message.AddParameter(ParameterLinkItem.Create(LinkType.None, category));
        ElementNameHelper.GetMessageInfos(avs, out name, out path);
        message.AddParameter(LinkType.Entity, avs, name);
        message.AddParameter(ParameterLinkItem.Create(LinkType.None, expected));
        message.AddParameter(ParameterLinkItem.Create(LinkType.None, actual));

        return message;
    }


    private static RawMessage CreateApplicationValueSpecificationWithValuesOutsideOfRangeMessage()
    {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3654, Severity.Serious,
            DialogFormat.Box);
    }
    
    /// <summary>
    /// Four parameters: adt link, category text, avs link and finally a link to valueType; no
    /// numbers are attached, so the values that fall outside the range are not part of the message.
    /// </summary>
    internal static RawMessage ApplicationValueSpecificationWithValuesOutsideOfRangeMessage(IBaseElement adt,
        string category, IBaseElement avs, IBaseElement valueType)
    {
        RawMessage message = CreateApplicationValueSpecificationWithValuesOutsideOfRangeMessage();

        ElementNameHelper.GetMessageInfos(adt, out var name, out var path);
        message.AddParameter(LinkType.Entity, adt, name);
        message.AddParameter(ParameterLinkItem.Create(LinkType.None, category));
        ElementNameHelper.GetMessageInfos(avs, out name, out path);
        message.AddParameter(LinkType.Entity, avs, name);
        ElementNameHelper.GetMessageInfos(valueType, out name, out path);
        message.AddParameter(LinkType.Entity, valueType, name);

        return message;
    }
    
    /// <summary>
    /// Fixes number 3655 at Warning severity, below the Serious level of the value-specification
    /// messages above.
    /// </summary>
    private static RawMessage CreateOnlyConstantSpecificationsCanBeMapped()
    {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3655, Severity.Warning,
            DialogFormat.Box);
    }

    /// <summary>
    /// Adds two entity links, the owner first and then the init value.
    /// </summary>
    internal static RawMessage OnlyConstantSpecificationsCanBeMapped(IBaseElement owner, IBaseElement initValue)
    {
        RawMessage message = CreateOnlyConstantSpecificationsCanBeMapped();

        ElementNameHelper.GetMessageInfos(owner, out var name, out var path);
        message.AddParameter(LinkType.Entity, owner, name);
        ElementNameHelper.GetMessageInfos(initValue, out name, out path);
        message.AddParameter(LinkType.Entity, initValue, name);
        
        return message;
    }

    private static RawMessage CreateInitValueIsEmpty()
    {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3656, Severity.Warning,
            DialogFormat.Box);
    }

    /// <summary>
    /// Same two-link shape as OnlyConstantSpecificationsCanBeMapped, owner then init value; only
    /// the message number, 3656, differs.
    /// </summary>
    internal static RawMessage InitValueIsEmpty(IBaseElement owner, IBaseElement initValue)
    {
        RawMessage message = CreateInitValueIsEmpty();

        ElementNameHelper.GetMessageInfos(owner, out var name, out var path);
        message.AddParameter(LinkType.Entity, owner, name);
        ElementNameHelper.GetMessageInfos(initValue, out name, out path);
        message.AddParameter(LinkType.Entity, initValue, name);

        return message;
    }

    private static RawMessage CreateNotASupportedCompoundPrimitiveConstantSpecification()
    {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3657, Severity.Warning,
            DialogFormat.Box);
    }

    /// <summary>
    /// Attaches a single entity link to the init value.
    /// </summary>
    internal static RawMessage NotASupportedCompoundPrimitiveConstantSpecification(IBaseElement initValue)
    {
        RawMessage message = CreateNotASupportedCompoundPrimitiveConstantSpecification();

        ElementNameHelper.GetMessageInfos(initValue, out var name, out var path);
        message.AddParameter(LinkType.Entity, initValue, name);

        return message;
    }

    /// <summary>
    /// Fixes number 3659 at Warning severity.
    /// </summary>
    private static RawMessage CreateCouldNotCreateValueSpecification()
    {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3659, Severity.Warning,
            DialogFormat.Box);
    }

    /// <summary>
    /// Attaches a single entity link to the idt element.
    /// </summary>
    internal static RawMessage CouldNotCreateValueSpecification(IBaseElement idt)
    {
        RawMessage message = CreateCouldNotCreateValueSpecification();

        ElementNameHelper.GetMessageInfos(idt, out var name, out var path);
        message.AddParameter(LinkType.Entity, idt, name);

        return message;
    }

    private static RawMessage CreateOnlySameLengthForAdtAndIdt()
    {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3660, Severity.Warning,
            DialogFormat.Box);
    }

    /// <summary>
    /// Interleaves counts with elements: idtValues, idtConstant link, idt link, then adtValues and
    /// adtConstant link; with idtValues 8 and adtValues 6 the first parameter is 8 and the fourth
    /// is 6.
    /// </summary>
    internal static RawMessage OnlySameLengthForAdtAndIdt(int idtValues, IBaseElement idtConstant,
        IBaseElement idt, int adtValues, IBaseElement adtConstant)
    {
        RawMessage message = CreateOnlySameLengthForAdtAndIdt();

        message.AddParameter(ParameterLinkItem.Create(LinkType.None, idtValues));
        ElementNameHelper.GetMessageInfos(idtConstant, out var name, out var path);
        message.AddParameter(LinkType.Entity, idtConstant, name);
        ElementNameHelper.GetMessageInfos(idt, out name, out path);
        message.AddParameter(LinkType.Entity, idt, name);
        message.AddParameter(ParameterLinkItem.Create(LinkType.None, adtValues));
        ElementNameHelper.GetMessageInfos(adtConstant, out name, out path);
        message.AddParameter(LinkType.Entity, adtConstant, name);

        return message;
    }

    private static RawMessage CreateCouldNotConvertInternalValue()
    {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3661, Severity.Warning,
            DialogFormat.Box);
    }

    /// <summary>
    /// The two element links come first, then adtValue as a double passed unformatted as the third
    /// parameter.
    /// </summary>
    internal static RawMessage CouldNotConvertInternalValue(IBaseElement adtConstant, IBaseElement compuMethod,
        double adtValue)
    {
        RawMessage message = CreateCouldNotConvertInternalValue();

        ElementNameHelper.GetMessageInfos(adtConstant, out var name, out var path);
        message.AddParameter(LinkType.Entity, adtConstant, name);
        ElementNameHelper.GetMessageInfos(compuMethod, out name, out path);
        message.AddParameter(LinkType.Entity, compuMethod, name);
        message.AddParameter(ParameterLinkItem.Create(LinkType.None, adtValue));

        return message;
    }


    private static RawMessage CreateNoIdtForTheAdt()
    {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3662, Severity.Warning,
            DialogFormat.Box);
    }

    /// <summary>
    /// Attaches a single entity link to the adt.
    /// </summary>
    internal static RawMessage NoIdtForTheAdt(IBaseElement adt)
    {
        RawMessage message = CreateNoIdtForTheAdt();

        ElementNameHelper.GetMessageInfos(adt, out var name, out var path);
        message.AddParameter(LinkType.Entity, adt, name);

        return message;
    }

    private static RawMessage CreateNoCompuMethod()
    {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3664, Severity.Warning,
            DialogFormat.Box);
    }

    /// <summary>
    /// Links to the adt passed in, as the only parameter of message 3664.
    /// </summary>
    internal static RawMessage NoCompuMethod(IBaseElement adt)
    {
        RawMessage message = CreateNoCompuMethod();

        ElementNameHelper.GetMessageInfos(adt, out var name, out var path);
        message.AddParameter(LinkType.Entity, adt, name);

        return message;
    }

    private static RawMessage CreateCreatedOrUpdatedInternalInitValuesSummary()
    {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3665, Severity.Information,
            DialogFormat.Box);
    }

    /// <summary>
    /// The count goes first, then a link to the mapping set; for 12 constants the parameters are 12
    /// and the mapping-set link.
    /// </summary>
    internal static RawMessage CreatedOrUpdatedInternalInitValuesSummary(int createdOrUpdatedConstants,
        IBaseElement mappingSet)
    {
        RawMessage message = CreateCreatedOrUpdatedInternalInitValuesSummary();

        message.AddParameter(ParameterLinkItem.Create(LinkType.None, createdOrUpdatedConstants));
        ElementNameHelper.GetMessageInfos(mappingSet, out var name, out var path);
        message.AddParameter(LinkType.Entity, mappingSet, name);

        return message;
    }

    /// <summary>
    /// No parameters; built directly at Information severity without a separate Create method.
    /// </summary>
    internal static RawMessage CouldNotCreateInternalInitValues()
    {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3666, Severity.Information,
            DialogFormat.Box);
    }

    private static RawMessage CreateUpdatedInternalInitValuesSummary()
    {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3667, Severity.Information,
            DialogFormat.Box);
    }

    /// <summary>
    /// Attaches only the count, with no mapping-set link, unlike
    /// CreatedOrUpdatedInternalInitValuesSummary.
    /// </summary>
    internal static RawMessage UpdatedInternalInitValuesSummary(int updatedConstants)
    {
        RawMessage message = CreateUpdatedInternalInitValuesSummary();

        message.AddParameter(ParameterLinkItem.Create(LinkType.None, updatedConstants));

        return message;
    }

    private static RawMessage CreateCreatingInitValuesForCompoundPrimitiveParameters()
    {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3668, Severity.Information,
            DialogFormat.Box);
    }

    /// <summary>
    /// Attaches a single entity link to the element passed as ibOrParamSwc.
    /// </summary>
    internal static RawMessage CreatingInitValuesForCompoundPrimitiveParameters(IBaseElement ibOrParamSwc)
    {
        RawMessage message = CreateCreatingInitValuesForCompoundPrimitiveParameters();

        ElementNameHelper.GetMessageInfos(ibOrParamSwc, out var name, out var path);
        message.AddParameter(LinkType.Entity, ibOrParamSwc, name);

        return message;
    }

    /// <summary>
    /// Fixes number 3669 at Serious severity, unlike the Warning level of the nearby memory-layout
    /// messages.
    /// </summary>
    private static RawMessage CreateAdtLengthIsIncompatibleWithIdt()
    {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3669, Severity.Serious,
            DialogFormat.Box);
    }

    /// <summary>
    /// Lengths arrive as strings and are interleaved with the elements: adt link, adt length, idt
    /// link, idt length.
    /// </summary>
    internal static RawMessage AdtLengthIsIncompatibleWithIdt(IBaseElement adt, string adtLength,
        IBaseElement idt, string idtLength)
    {
        RawMessage message = CreateAdtLengthIsIncompatibleWithIdt();

        ElementNameHelper.GetMessageInfos(adt, out var name, out var path);
        message.AddParameter(LinkType.Entity, adt, name);
        message.AddParameter(ParameterLinkItem.Create(LinkType.None, adtLength));
        ElementNameHelper.GetMessageInfos(idt, out name, out path);
        message.AddParameter(LinkType.Entity, idt, name);
        message.AddParameter(ParameterLinkItem.Create(LinkType.None, idtLength));

        return message;
    }

    private static RawMessage CreateMemoryLayoutLengthDiffers()
    {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3670, Severity.Warning,
            DialogFormat.Box);
    }

    /// <summary>
    /// Both element links come first, idt before adt, then the entry counts in the same
    /// idt-then-adt order, the reverse of the adt-first order used by
    /// AdtLengthIsIncompatibleWithIdt.
    /// </summary>
    internal static RawMessage MemoryLayoutLengthDiffers(IBaseElement idt, IBaseElement adt, int idtEntries,
        int adtEntries)
    {
        RawMessage message = CreateMemoryLayoutLengthDiffers();

        ElementNameHelper.GetMessageInfos(idt, out var name, out var path);
        message.AddParameter(LinkType.Entity, idt, name);
        ElementNameHelper.GetMessageInfos(adt, out name, out path);
        message.AddParameter(LinkType.Entity, adt, name);
        message.AddParameter(ParameterLinkItem.Create(LinkType.None, idtEntries));
        message.AddParameter(ParameterLinkItem.Create(LinkType.None, adtEntries));

        return message;
    }

    /// <summary>
    /// Builds the bare 3671 Warning message; no parameters are attached in this method.
    /// </summary>
    private static RawMessage CreateMemoryLayoutEntryDiffers()
    {
        return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3671, Severity.Warning,
            DialogFormat.Box);
    }
}
