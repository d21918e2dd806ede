/*
 * Builds error messages of the SoftwareSystems domain, one public builder per message, each backed
 * by a private factory that sets the message's fixed identifiers. A builder first gets its
 * template from the factory. It then appends one parameter per argument, in argument order. Model
 * elements pass through ElementNameHelper.GetMessageInfos to get a display name and are added as
 * entity links, while string arguments are wrapped as unlinked ParameterLinkItem values. The
 * methods keep no shared state, so they can be called in any order and from any of the callers
 * that need them.
 */
using System.Linq;
using System.Windows;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Core.Enumerations;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages
{
   /// <summary>
   /// Messages For Domain SoftwareSystems. 
   /// </summary>
   internal partial class SoftwareSystemsMessages
   {
      /// <summary>
      /// Every factory here passes the same domain string and the same first two numbers. Only the
      /// fourth value tells the messages apart, and all of them use Error severity with no dialog
      /// format.
      /// </summary>
      private static RawMessage CreateAllSecondOperationsToSameInterface()
      {
         // This fourth value differs from the one CreateAllSecondTriggersToSameInterface passes,
         // although both public builders carry the same summary text, so the two remain separate
         // messages.
         return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1736, Severity.Error, DialogFormat.None);
      }
      /// <summary>
      /// Message {0} should not map all second triggers to same service interface.
      /// </summary>
      internal static RawMessage AllSecondOperationsToSameInterface(IBaseElement first)
      {
         // The template is fetched first so that every parameter added below lands on a message
         // that already carries its fixed identifiers and severity.
         RawMessage message = CreateAllSecondOperationsToSameInterface();
         string name, absoluteName;
         // GetMessageInfos supplies the display name through the out parameter. The element and
         // that name then form one entity-linked parameter, which fills placeholder {0} of the
         // summary text.
         ElementNameHelper.GetMessageInfos(first, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, first, name);

         // Nothing is reported here; the built message is handed back to the caller.
         return message;
      }
      private static RawMessage CreateAtLeastOneModeMapping()
      {
         return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1737, Severity.Error, DialogFormat.None);
      }
      /// <summary>
      /// Mode switch interface {0} should at least have one mode mapping.
      /// </summary>
      internal static RawMessage AtLeastOneModeMapping(IBaseElement first)
      {
         // One element gives one entity parameter, so the summary's single placeholder {0} names
         // whatever element is passed as first.
         RawMessage message = CreateAtLeastOneModeMapping();
         string name, absoluteName;
         ElementNameHelper.GetMessageInfos(first, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, first, name);

         return message;
      }
      private static RawMessage CreateAtLeastOneTriggerMapping()
      {
         return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1738, Severity.Error, DialogFormat.None);
      }
      /// <summary>
      /// Service interface {0} should at least have one operation mapping.
      /// </summary>
      internal static RawMessage AtLeastOneTriggerMapping(IBaseElement first)
      {
         // The parameter type is IBaseElement and its kind is not checked, so any element is
         // accepted and shown as {0}.
         RawMessage message = CreateAtLeastOneTriggerMapping();
         string name, absoluteName;
         ElementNameHelper.GetMessageInfos(first, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, first, name);

         return message;
      }
      private static RawMessage CreateMappingsFirstTriggerRefEmpty()
      {
         return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1739, Severity.Error, DialogFormat.None);
      }
      /// <summary>
      /// Service interface mapping {0} mapping first operation reference is empty or not in <see cref="P:SoftwareComponentPortInterfaceMappingFolder" /> of mapping set.
      /// </summary>
      internal static RawMessage MappingsFirstTriggerRefEmpty(IBaseElement first, IBaseElement second)
      {
         // Two elements give two entity parameters, {0} and {1}, in argument order. Swapping the
         // arguments would swap the names in the text.
         RawMessage message = CreateMappingsFirstTriggerRefEmpty();
         string name, absoluteName;
         ElementNameHelper.GetMessageInfos(first, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, first, name);
         // The name variable is reused, and this call overwrites the value the previous
         // AddParameter read. Each AddParameter must therefore stay directly after its own
         // GetMessageInfos call, or the wrong name would be shown.
         ElementNameHelper.GetMessageInfos(second, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, second, name);

         return message;
      }
      private static RawMessage CreateMappingsSecondTriggerRefEmpty()
      {
         return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1740, Severity.Error, DialogFormat.None);
      }
      /// <summary>
      /// Service interface mapping {0} mapping second operation reference is empty or not in <see cref="P:SoftwareComponentPortInterfaceMappingFolder" /> of mapping set.
      /// </summary>
      internal static RawMessage MappingsSecondTriggerRefEmpty(IBaseElement first, IBaseElement second)
      {
         // Only the factory call differs from MappingsFirstTriggerRefEmpty. Both take the mapping
         // first and the second element after it.
         RawMessage message = CreateMappingsSecondTriggerRefEmpty();
         string name, absoluteName;
         ElementNameHelper.GetMessageInfos(first, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, first, name);
         // The name from the earlier call has already been consumed by AddParameter, so
         // overwriting it here does not affect the first parameter.
         ElementNameHelper.GetMessageInfos(second, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, second, name);

         return message;
      }
      private static RawMessage CreateAllFirstTriggersToSameInterface()
      {
         return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1741, Severity.Error, DialogFormat.None);
      }
      /// <summary>
      /// Message {0} should not map all first triggers to same service interface.
      /// </summary>
      internal static RawMessage AllFirstTriggersToSameInterface(IBaseElement first)
      {
         // One element is added as placeholder {0}. The code from
         // CreateAllFirstTriggersToSameInterface is all that separates this message from the
         // second-trigger variants.
         RawMessage message = CreateAllFirstTriggersToSameInterface();
         string name, absoluteName;
         ElementNameHelper.GetMessageInfos(first, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, first, name);

         return message;
      }
      private static RawMessage CreateAllSecondTriggersToSameInterface()
      {
         return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1742, Severity.Error, DialogFormat.None);
      }
      /// <summary>
      /// Message {0} should not map all second triggers to same service interface.
      /// </summary>
      internal static RawMessage AllSecondTriggersToSameInterface(IBaseElement first)
      {
         // The summary matches AllSecondOperationsToSameInterface, but this message is built from
         // CreateAllSecondTriggersToSameInterface, so it carries a different code.
         RawMessage message = CreateAllSecondTriggersToSameInterface();
         string name, absoluteName;
         ElementNameHelper.GetMessageInfos(first, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, first, name);

         return message;
      }
      private static RawMessage CreateDataPrototypeRefMustBeInDataInterface()
      {
         return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1743, Severity.Error, DialogFormat.None);
      }
      /// <summary>
      /// Data interface mapping {0} mapping {1} operation reference enty or not in {2} of mapping set in {3} not mapping to a data variable prototype.
      /// </summary>
      internal static RawMessage DataPrototypeRefMustBeInDataInterface(IBaseElement first, IBaseElement second, IBaseElement third, IBaseElement fourth)
      {
         // Four elements become four entity parameters in order, the most elements any builder
         // here takes. For example, arguments (A, B, C, D) yield the parameter list A, B, C, D,
         // filling {0} to {3}.
         RawMessage message = CreateDataPrototypeRefMustBeInDataInterface();
         string name, absoluteName;
         ElementNameHelper.GetMessageInfos(first, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, first, name);
         ElementNameHelper.GetMessageInfos(second, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, second, name);
         // The name variable is overwritten by each GetMessageInfos call. Keep every such call
         // directly ahead of the AddParameter that reads it.
         ElementNameHelper.GetMessageInfos(third, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, third, name);
         ElementNameHelper.GetMessageInfos(fourth, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, fourth, name);

         return message;
      }
      private static RawMessage CreateCheckMultimapOnSender()
      {
         return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1744, Severity.Error, DialogFormat.None);
      }
      /// <summary>
      /// Element {0} is in multimapping and receives from element {1} which is not multimap allowed.
      /// </summary>
      internal static RawMessage CheckMultimapOnSender(IBaseElement first, IBaseElement second)
      {
         // Argument order decides the roles in the text: first fills {0}, the element in
         // multimapping, and second fills {1}, the element it receives from.
         RawMessage message = CreateCheckMultimapOnSender();
         string name, absoluteName;
         ElementNameHelper.GetMessageInfos(first, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, first, name);
         ElementNameHelper.GetMessageInfos(second, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, second, name);

         return message;
      }
      private static RawMessage CreateSubeElementReceiverMultiMap()
      {
         return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1745, Severity.Error, DialogFormat.None);
      }
      /// <summary>
      /// Communication Connector {0} for element {1} is a multimap connection, because the <see cref="P:AutosarMultimappingAttribute.Value" /> of <see cref="P:SoftwareComponentPortPrototype.MultimappingAllowed" /> of SW-Component {2} port prototype {3} is set to true.
      /// </summary>
      internal static RawMessage SubeElementReceiverMultiMap(IBaseElement first, IBaseElement second, string third, IBaseElement fourth)
      {
         // Element and text parameters are mixed here. Their positions must stay first, second,
         // third, fourth to line up with {0} to {3}.
         RawMessage message = CreateSubeElementReceiverMultiMap();
         string name, absoluteName;
         ElementNameHelper.GetMessageInfos(first, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, first, name);
         ElementNameHelper.GetMessageInfos(second, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, second, name);
         // Because third is plain text, it is wrapped with LinkType.None and a null target instead
         // of going through GetMessageInfos. It still takes slot {2} because it is added third.
         message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, third, null));
         ElementNameHelper.GetMessageInfos(fourth, out name, out absoluteName); 
         // The name variable still holds the second element's name at this point. This call
         // replaces it before fourth is added, so fourth shows its own name.
         message.AddParameter(LinkType.Entity, fourth, name);

         return message;
      }
      private static RawMessage CreateSubeElementReceiverMultiMapMaxNumber()
      {
         return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1746, Severity.Error, DialogFormat.None);
      }
      /// <summary>
      /// The number of Communication Connectors {0} for element {1} is greater than the upper multiplicity of <see cref="P:ConnectorElement.MultimappingAllowed" /> of port prototype {2}.
      /// </summary>
      internal static RawMessage SubeElementReceiverMultiMapMaxNumber(IBaseElement first, IBaseElement second, IBaseElement third)
      {
         // Three element parameters fill {0} to {2}. The connector count that the summary compares
         // with the multiplicity is not added to the message; only the elements are.
         RawMessage message = CreateSubeElementReceiverMultiMapMaxNumber();
         string name, absoluteName;
         ElementNameHelper.GetMessageInfos(first, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, first, name);
         ElementNameHelper.GetMessageInfos(second, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, second, name);
         ElementNameHelper.GetMessageInfos(third, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, third, name);

         return message;
      }
      private static RawMessage CreateDataTypesIncompatibleAndInconvertibleMessage()
      {
         return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1747, Severity.Error, DialogFormat.None);
      }
      /// <summary>
      /// Conversion with computational method between data type {0} and data type {1} is ambiguous because both data types are not compatible and inconvertible.
      /// </summary>
      internal static RawMessage DataTypesIncompatibleAndInconvertibleMessage(IBaseElement left, IBaseElement right)
      {
         // Left fills {0} and right fills {1}, so the order of the data types in the text follows
         // the argument order alone.
         RawMessage message = CreateDataTypesIncompatibleAndInconvertibleMessage();
         string name, absoluteName;
         ElementNameHelper.GetMessageInfos(left, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, left, name);
         ElementNameHelper.GetMessageInfos(right, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, right, name);

         return message;
      }
      private static RawMessage CreateIncompatibleUnitMissingPhyiscalDimensionMessage1()
      {
         return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1748, Severity.Error, DialogFormat.None);
      }
      /// <summary>
      /// Conversion with computational method between data type {0} and data type {1} is ambiguous because the physical dimension of the data types is not set.
      /// </summary>
      internal static RawMessage IncompatibleUnitMissingPhyiscalDimensionMessage1(IBaseElement left, IBaseElement right)
      {
         // The parameter list is the same as in the other two-data-type builders. Only the code
         // from its factory sets this missing-dimension message apart.
         RawMessage message = CreateIncompatibleUnitMissingPhyiscalDimensionMessage1();
         string name, absoluteName;
         ElementNameHelper.GetMessageInfos(left, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, left, name);
         ElementNameHelper.GetMessageInfos(right, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, right, name);

         return message;
      }
      private static RawMessage CreateIncompatibleUnitMissingPhyiscalDimensionMessage2()
      {
         // The two missing-dimension variants differ here only in this fourth value; both builders
         // add the same two entity parameters.
         return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1749, Severity.Error, DialogFormat.None);
      }
      /// <summary>
      /// Conversion with computational method between data type {0} and data type {1} is ambiguous because - although the physical dimension of both data types is set - both data types are not compatible and the computational method is not reversible.
      /// </summary>
      internal static RawMessage IncompatibleUnitMissingPhyiscalDimensionMessage2(IBaseElement left, IBaseElement right)
      {
         RawMessage message = CreateIncompatibleUnitMissingPhyiscalDimensionMessage2();
         string name, absoluteName;
         ElementNameHelper.GetMessageInfos(left, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, left, name);
         ElementNameHelper.GetMessageInfos(right, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, right, name);

         return message;
      }
      private static RawMessage CreateCompuMethodNotConvertible()
      {
         return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1750, Severity.Error, DialogFormat.None);
      }
      /// <summary>
      /// Computational method maps between {0} and {1} are not convertible.
      /// </summary>
      internal static RawMessage CompuMethodNotConvertible(IBaseElement left, IBaseElement right)
      {
         // Two entity links are built in argument order. Nothing checks that left and right
         // differ, so passing one element twice names it twice.
         RawMessage message = CreateCompuMethodNotConvertible();
         string name, absoluteName;
         ElementNameHelper.GetMessageInfos(left, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, left, name);
         ElementNameHelper.GetMessageInfos(right, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, right, name);

         return message;
      }
      private static RawMessage CreatePortInterfaceMappingInconsistent1()
      {
         return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1751, Severity.Error, DialogFormat.None);
      }
      /// <summary>
      /// Port Interface Mapping {0} is inconsistent because the port prototypes have different port interfaces it maps between.
      /// </summary>
      internal static RawMessage PortInterfaceMappingInconsistent1(IBaseElement mapping)
      {
         // Only the mapping itself is linked. The port prototypes and interfaces the summary
         // mentions are not added as parameters.
         RawMessage message = CreatePortInterfaceMappingInconsistent1();
         string name, absoluteName;
         ElementNameHelper.GetMessageInfos(mapping, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, mapping, name);

         return message;
      }
      private static RawMessage CreateCategoryNotCompatibleMessageWithConstr()
      {
         return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1760, Severity.Error, DialogFormat.None);
      }
      /// <summary>
      /// Data type {0} is of category {1} that is not compatible with data type {2} of category {3} when using dataconstr with ID {4}.
      /// </summary>
      internal static RawMessage CategoryNotCompatibleMessageWithConstr(IBaseElement left, string leftCategory, IBaseElement right, string rightCategory, string constr)
      {
         // With five parameters, the most of any builder here, the order is easy to break. For
         // example, (A, "X", B, "Y", "c") yields A, X, B, Y, c, filling {0} to {4}, with each
         // category right after its data type.
         RawMessage message = CreateCategoryNotCompatibleMessageWithConstr();
         string name, absoluteName;
         ElementNameHelper.GetMessageInfos(left, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, left, name);
         // Category strings are not model elements, so they are added unlinked with a null target
         // and skip GetMessageInfos.
         message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, leftCategory, null));
         ElementNameHelper.GetMessageInfos(right, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, right, name);
         message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, rightCategory, null));
         // The constr argument comes last to fill {4}. It is text, not a linked element.
         message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, constr, null));

         return message;
      }
      private static RawMessage CreateErrorUserReactionPolicyMismatchMessage()
      {
         return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1761, Severity.Error, DialogFormat.None);
      }
      /// <summary>
      /// User reaction policy mismatch between {0} and {1} in ports {2} and {3} mapping.
      /// </summary>
      internal static RawMessage ErrorUserReactionPolicyMismatchMessage(IBaseElement left, IBaseElement right, string leftValue, string rightValue)
      {
         // Two linked elements are followed by two plain strings. For example, (A, B, "x", "y")
         // yields A, B, x, y, filling {0} to {3}.
         RawMessage message = CreateErrorUserReactionPolicyMismatchMessage();
         string name, absoluteName;
         ElementNameHelper.GetMessageInfos(left, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, left, name);
         ElementNameHelper.GetMessageInfos(right, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, right, name);
         // The values are added after both elements, so leftValue is {2} and rightValue is {3}.
         // Unlike CategoryNotCompatibleMessageWithConstr, they are not interleaved with their
         // elements.
         message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, leftValue, null));
         message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, rightValue, null));

         return message;
      }
      private static RawMessage CreateErrorManagerReactionPolicyMismatchMessage()
      {
         return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1762, Severity.Error, DialogFormat.None);
      }
      /// <summary>
      /// Manager reaction policy mismatch between {0} and {1} in ports {2} and {3} mapping.
      /// </summary>
      internal static RawMessage ErrorManagerReactionPolicyMismatchMessage(IBaseElement left, IBaseElement right, string leftValue, string rightValue)
      {
         // The parameter layout matches ErrorUserReactionPolicyMismatchMessage; only the factory,
         // and therefore the code, differs.
         RawMessage message = CreateErrorManagerReactionPolicyMismatchMessage();
         string name, absoluteName;
         ElementNameHelper.GetMessageInfos(left, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, left, name);
         ElementNameHelper.GetMessageInfos(right, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, right, name);
         // The value strings go in unlinked after both elements, keeping the same two-plus-two
         // slot order as the user-policy variant.
         message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, leftValue, null));
         message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, rightValue, null));

         return message;
      }
      private static RawMessage CreateErrorUserDefaultModeRefMismatchMessage()
      {
         return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1763, Severity.Error, DialogFormat.None);
      }
      /// <summary>
      /// User default mode reference mismatch between {0} and {1} in ports {2} and {3} mapping.
      /// </summary>
      internal static RawMessage ErrorUserDefaultModeRefMismatchMessage(IBaseElement left, IBaseElement right, string leftValue, string rightValue)
      {
         // The same layout applies again: two linked elements, then leftValue and rightValue as
         // plain text.
         RawMessage message = CreateErrorUserDefaultModeRefMismatchMessage();
         string name, absoluteName;
         ElementNameHelper.GetMessageInfos(left, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, left, name);
         ElementNameHelper.GetMessageInfos(right, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, right, name);
         message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, leftValue, null));
         message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, rightValue, null));

         return message;
      }
      private static RawMessage CreateErrorManagerDefaultModeRefMismatchMessage()
      {
         return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1764, Severity.Error, DialogFormat.None);
      }
      /// <summary>
      /// Manager default mode reference mismatch between {0} and {1} in ports {2} and {3} mapping.
      /// </summary>
      internal static RawMessage ErrorManagerDefaultModeRefMismatchMessage(IBaseElement left, IBaseElement right, string leftValue, string rightValue)
      {
         // This is the last of the four mismatch builders. Its code comes from
         // CreateErrorManagerDefaultModeRefMismatchMessage, and its parameters follow the same
         // two-plus-two layout.
         RawMessage message = CreateErrorManagerDefaultModeRefMismatchMessage();
         string name, absoluteName;
         ElementNameHelper.GetMessageInfos(left, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, left, name);
         ElementNameHelper.GetMessageInfos(right, out name, out absoluteName); 
         message.AddParameter(LinkType.Entity, right, name);
         // Both default mode values are added as plain text after the elements, so a caller
         // passing them in the other order swaps {2} and {3} in the text.
         message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, leftValue, null));
         message.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, rightValue, null));

         return message;
      }
   }
}
