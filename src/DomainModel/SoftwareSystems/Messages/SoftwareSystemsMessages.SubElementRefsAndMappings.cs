/*
 * Builds the error messages for sub-element references, composite elements, array indices and data
 * and operation mappings in the software-systems model. Each message comes from a pair of methods.
 * The private Create method calls RawMessage.CreateMessage with the source "SoftwareSystems", the
 * fixed values 101 and 700, its own message code, Severity.Fehler, DialogFormat.Default and null.
 * The internal method takes that fresh message and attaches its arguments as parameters, in
 * argument order. Each element argument first goes through ElementNameHelper.GetMessageInfos,
 * which supplies the name attached with it. The codes run consecutively from 1713 to 1735, one
 * code per pair.
 */
namespace torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages
{
    using torneTec.ZalmeRa.Core;

    internal partial class SoftwareSystemsMessages
    {
       	/// <summary>
       	/// Code 1713 identifies this message. Only the builder directly below calls this factory in
       	/// this file, so renumbering a code means touching just one Create method.
       	/// </summary>
       	private static RawMessage CreateImplementationDataTypeSubElementRefImplementationDataTypeElementEmpty()
        {
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1713, Severity.Fehler, DialogFormat.Default, null);
        }
        /// <summary>
        /// Attaches a single Entity parameter to the 1713 message. The parameter carries the
        /// element itself together with the name that GetMessageInfos derives from it.
        /// </summary>
        internal static RawMessage ImplementationDataTypeSubElementRefImplementationDataTypeElementEmpty(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement first)
		{
            RawMessage msg = CreateImplementationDataTypeSubElementRefImplementationDataTypeElementEmpty();
            // GetMessageInfos assigns both variables through out, so these initial nulls are
            // overwritten before anything reads them. Only name goes on to the message.
            string name = null;
            string define = null;
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(first, out name, out define);
            // The pattern of LinkType.Entity, then the element, then its looked-up name is how
            // every model element is attached in this file.
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, first,  name);
			return msg;
        }
		/// <summary>
		/// Code 1714, with the same fixed source, values, severity and dialog format as every other
		/// factory here.
		/// </summary>
		private static RawMessage CreateImplementationDataTypeSubElementRefRootDataPrototypeMismatch()
        {
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1714, Severity.Fehler, DialogFormat.Default, null);
        }
        /// <summary>
        /// Attaches three Entity parameters to the 1714 message in the order first, second, third.
        /// A caller that swaps arguments changes the parameter order, and nothing here checks which
        /// element is which.
        /// </summary>
        internal static RawMessage ImplementationDataTypeSubElementRefRootDataPrototypeMismatch(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement first, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement second, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement third)
		{
            RawMessage msg = CreateImplementationDataTypeSubElementRefRootDataPrototypeMismatch();
            string name = null;
            string define = null;
            // A single name variable is reused for all three lookups. Each GetMessageInfos call
            // overwrites it, so each AddParameter must come straight after its own lookup. Moving
            // a lookup would attach the previous element's name to the wrong element.
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(first, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, first,  name);
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(second, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, second,  name);
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(third, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, third,  name);
			return msg;
        }
		/// <summary>
		/// Code 1715. The numeric suffix in the method name stays as it stands and has no link to
		/// the message code.
		/// </summary>
		private static RawMessage CreateImplementationDataTypeSubElementRefConstr_1186()
        {
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1715, Severity.Fehler, DialogFormat.Default, null);
        }
        /// <summary>
        /// Attaches two Entity parameters to the 1715 message: first, then second, each with the
        /// name looked up just before it is added.
        /// </summary>
        internal static RawMessage ImplementationDataTypeSubElementRefConstr_1186(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement first, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement second)
		{
            RawMessage msg = CreateImplementationDataTypeSubElementRefConstr_1186();
            string name = null;
            string define = null;
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(first, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, first,  name);
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(second, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, second,  name);
			return msg;
        }
		/// <summary>
		/// Code 1716, one above the previous factory, in keeping with the consecutive numbering.
		/// </summary>
		private static RawMessage CreateApplicationCompositeElementWrongType()
        {
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1716, Severity.Fehler, DialogFormat.Default, null);
        }
        /// <summary>
        /// Builds the 1716 message from two elements, each turned into an Entity parameter. For
        /// example, calling it with elements A and B yields parameters [Entity A with A's name,
        /// Entity B with B's name].
        /// </summary>
        internal static RawMessage ApplicationCompositeElementWrongType(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement first, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement second)
		{
            RawMessage msg = CreateApplicationCompositeElementWrongType();
            string name = null;
            string define = null;
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(first, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, first,  name);
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(second, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, second,  name);
			return msg;
        }
		/// <summary>
		/// Code 1717, under the same fixed source and values.
		/// </summary>
		private static RawMessage CreateImplementationDataTypeSubElementRefWrongType()
        {
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1717, Severity.Fehler, DialogFormat.Default, null);
        }
        /// <summary>
        /// Same two-element shape as the 1715 and 1716 builders, but for the 1717 message. Only the
        /// factory it calls differs.
        /// </summary>
        internal static RawMessage ImplementationDataTypeSubElementRefWrongType(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement first, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement second)
		{
            RawMessage msg = CreateImplementationDataTypeSubElementRefWrongType();
            string name = null;
            string define = null;
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(first, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, first,  name);
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(second, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, second,  name);
			return msg;
        }
		/// <summary>
		/// Code 1718.
		/// </summary>
		private static RawMessage CreateApplicationCompositeElementIrefRootDataPrototypeMismatch()
        {
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1718, Severity.Fehler, DialogFormat.Default, null);
        }
        /// <summary>
        /// Three-element builder for the 1718 message, structured like the 1714 builder. The
        /// parameters are attached in argument order, each with its own freshly looked-up name.
        /// </summary>
        internal static RawMessage ApplicationCompositeElementIrefRootDataPrototypeMismatch(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement first, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement second, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement third)
		{
            RawMessage msg = CreateApplicationCompositeElementIrefRootDataPrototypeMismatch();
            string name = null;
            string define = null;
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(first, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, first,  name);
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(second, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, second,  name);
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(third, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, third,  name);
			return msg;
        }
		/// <summary>
		/// Code 1719.
		/// </summary>
		private static RawMessage CreateIndexMustBeDefinedToArrayDataType()
        {
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1719, Severity.Fehler, DialogFormat.Default, null);
        }
        /// <summary>
        /// Two Entity parameters on the 1719 message, attached in the order first, second.
        /// </summary>
        internal static RawMessage IndexMustBeDefinedToArrayDataType(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement first, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement second)
		{
            RawMessage msg = CreateIndexMustBeDefinedToArrayDataType();
            string name = null;
            string define = null;
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(first, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, first,  name);
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(second, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, second,  name);
			return msg;
        }
		/// <summary>
		/// Code 1720. Its builder is the only one in this file that mixes element and plain-string
		/// parameters.
		/// </summary>
		private static RawMessage CreateIndexOutOfRangeArrayDataType()
        {
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1720, Severity.Fehler, DialogFormat.Default, null);
        }
        /// <summary>
        /// Produces four parameters in argument order: an Entity parameter for first, plain
        /// parameters for the two strings, then an Entity parameter for fourth. For example, (A,
        /// "5", "3", B) yields [Entity A, "5", "3", Entity B].
        /// </summary>
        internal static RawMessage IndexOutOfRangeArrayDataType(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement first, string second, string third, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement fourth)
		{
            RawMessage msg = CreateIndexOutOfRangeArrayDataType();
            string name = null;
            string define = null;
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(first, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, first,  name);
            // The strings are wrapped with ParameterLinkItem.Create using LinkType.None and null,
            // instead of the LinkType.Entity overload that the element arguments use. No name
            // lookup happens for them, and the text is passed exactly as given.
            msg.AddParameter(torneTec.ZalmeRa.Core.MessageHelper.ParameterLinkItem.Create(torneTec.ZalmeRa.Core.Enumerations.LinkType.None, second, null));
            msg.AddParameter(torneTec.ZalmeRa.Core.MessageHelper.ParameterLinkItem.Create(torneTec.ZalmeRa.Core.Enumerations.LinkType.None, third, null));
            // name still holds first's name until this call overwrites it with fourth's. The call
            // must stay before the AddParameter that follows.
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(fourth, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, fourth,  name);
			return msg;
        }
		/// <summary>
		/// Code 1721.
		/// </summary>
		private static RawMessage CreateAtLeastOneDataMapping()
        {
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1721, Severity.Fehler, DialogFormat.Default, null);
        }
        /// <summary>
        /// One-element builder for the 1721 message, the same shape as the 1713 builder.
        /// </summary>
        internal static RawMessage AtLeastOneDataMapping(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement first)
		{
            RawMessage msg = CreateAtLeastOneDataMapping();
            string name = null;
            string define = null;
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(first, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, first,  name);
			return msg;
        }
		/// <summary>
		/// Code 1722.
		/// </summary>
		private static RawMessage CreateDataMappingsFirstDataPrototypeRefEmpty()
        {
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1722, Severity.Fehler, DialogFormat.Default, null);
        }
        /// <summary>
        /// Builds the 1722 message from two elements, attached as Entity parameters in argument
        /// order.
        /// </summary>
        internal static RawMessage DataMappingsFirstDataPrototypeRefEmpty(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement first, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement second)
		{
            RawMessage msg = CreateDataMappingsFirstDataPrototypeRefEmpty();
            string name = null;
            string define = null;
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(first, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, first,  name);
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(second, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, second,  name);
			return msg;
        }
		/// <summary>
		/// Code 1723. This factory follows directly after the 1722 one, and the two builders have
		/// matching shapes.
		/// </summary>
		private static RawMessage CreateDataMappingsSecondDataPrototypeRefEmpty()
        {
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1723, Severity.Fehler, DialogFormat.Default, null);
        }
        /// <summary>
        /// Identical in structure to the 1722 builder, so a change to one is likely needed in the
        /// other. Only the message code differs.
        /// </summary>
        internal static RawMessage DataMappingsSecondDataPrototypeRefEmpty(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement first, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement second)
		{
            RawMessage msg = CreateDataMappingsSecondDataPrototypeRefEmpty();
            string name = null;
            string define = null;
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(first, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, first,  name);
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(second, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, second,  name);
			return msg;
        }
		/// <summary>
		/// Code 1724.
		/// </summary>
		private static RawMessage CreateAllFirstDataPrototypesToSameInterface()
        {
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1724, Severity.Fehler, DialogFormat.Default, null);
        }
        /// <summary>
        /// Single Entity parameter on the 1724 message, built from the one element passed in.
        /// </summary>
        internal static RawMessage AllFirstDataPrototypesToSameInterface(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement first)
		{
            RawMessage msg = CreateAllFirstDataPrototypesToSameInterface();
            string name = null;
            string define = null;
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(first, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, first,  name);
			return msg;
        }
		/// <summary>
		/// Code 1725, paired with the 1724 factory above it.
		/// </summary>
		private static RawMessage CreateAllSecondDataPrototypesToSameInterface()
        {
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1725, Severity.Fehler, DialogFormat.Default, null);
        }
        /// <summary>
        /// Same single-element shape as the 1724 builder. Only the message code differs.
        /// </summary>
        internal static RawMessage AllSecondDataPrototypesToSameInterface(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement first)
		{
            RawMessage msg = CreateAllSecondDataPrototypesToSameInterface();
            string name = null;
            string define = null;
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(first, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, first,  name);
			return msg;
        }
		/// <summary>
		/// Code 1726.
		/// </summary>
		private static RawMessage CreateDifferentInterfacesForMappingRequired()
        {
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1726, Severity.Fehler, DialogFormat.Default, null);
        }
        /// <summary>
        /// Attaches one Entity parameter, first with its looked-up name, to the 1726 message.
        /// </summary>
        internal static RawMessage DifferentInterfacesForMappingRequired(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement first)
		{
            RawMessage msg = CreateDifferentInterfacesForMappingRequired();
            string name = null;
            string define = null;
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(first, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, first,  name);
			return msg;
        }
		/// <summary>
		/// Code 1727.
		/// </summary>
		private static RawMessage CreateMultiMappingsOnBothSides()
        {
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1727, Severity.Fehler, DialogFormat.Default, null);
        }
        /// <summary>
        /// One-element builder for the 1727 message. As with every builder here, the returned
        /// message carries exactly the parameters added in this method.
        /// </summary>
        internal static RawMessage MultiMappingsOnBothSides(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement first)
		{
            RawMessage msg = CreateMultiMappingsOnBothSides();
            string name = null;
            string define = null;
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(first, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, first,  name);
			return msg;
        }
		/// <summary>
		/// Code 1728.
		/// </summary>
		private static RawMessage CreateSingleElement()
        {
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1728, Severity.Fehler, DialogFormat.Default, null);
        }
        /// <summary>
        /// Attaches the single element argument as an Entity parameter to the 1728 message.
        /// </summary>
        internal static RawMessage SingleElement(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement first)
		{
            RawMessage msg = CreateSingleElement();
            string name = null;
            string define = null;
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(first, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, first,  name);
			return msg;
        }
		/// <summary>
		/// Code 1729.
		/// </summary>
		private static RawMessage CreateFirstAsReceiverIncomplete()
        {
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1729, Severity.Fehler, DialogFormat.Default, null);
        }
        /// <summary>
        /// Three Entity parameters on the 1729 message in the order first, second, third. It shares
        /// its shape with the 1730 builder that follows.
        /// </summary>
        internal static RawMessage FirstAsReceiverIncomplete(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement first, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement second, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement third)
		{
            RawMessage msg = CreateFirstAsReceiverIncomplete();
            string name = null;
            string define = null;
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(first, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, first,  name);
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(second, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, second,  name);
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(third, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, third,  name);
			return msg;
        }
		/// <summary>
		/// Code 1730.
		/// </summary>
		private static RawMessage CreateSecondAsReceiverIncomplete()
        {
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1730, Severity.Fehler, DialogFormat.Default, null);
        }
        /// <summary>
        /// Mirrors the 1729 builder exactly except for the code. Both take three elements and
        /// attach them in argument order.
        /// </summary>
        internal static RawMessage SecondAsReceiverIncomplete(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement first, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement second, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement third)
		{
            RawMessage msg = CreateSecondAsReceiverIncomplete();
            string name = null;
            string define = null;
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(first, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, first,  name);
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(second, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, second,  name);
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(third, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, third,  name);
			return msg;
        }
		/// <summary>
		/// Code 1731. Its builder attaches the most parameters of any builder in this file.
		/// </summary>
		private static RawMessage CreateBothSubElementMappingsIncomplete()
        {
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1731, Severity.Fehler, DialogFormat.Default, null);
        }
        /// <summary>
        /// Attaches four Entity parameters in argument order. With elements A, B, C and D it yields
        /// [A, B, C, D], each with its own name from GetMessageInfos.
        /// </summary>
        internal static RawMessage BothSubElementMappingsIncomplete(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement first, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement second, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement third, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement fourth)
		{
            RawMessage msg = CreateBothSubElementMappingsIncomplete();
            string name = null;
            string define = null;
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(first, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, first,  name);
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(second, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, second,  name);
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(third, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, third,  name);
            // This is the last of four lookups that share the name variable. It must stay paired
            // with the AddParameter below it, or fourth would carry third's name.
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(fourth, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, fourth,  name);
			return msg;
        }
		/// <summary>
		/// Code 1732.
		/// </summary>
		private static RawMessage CreateAtLeastOneOperationMapping()
        {
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1732, Severity.Fehler, DialogFormat.Default, null);
        }
        /// <summary>
        /// One Entity parameter on the 1732 message, matching the 1721 builder's shape.
        /// </summary>
        internal static RawMessage AtLeastOneOperationMapping(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement first)
		{
            RawMessage msg = CreateAtLeastOneOperationMapping();
            string name = null;
            string define = null;
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(first, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, first,  name);
			return msg;
        }
		/// <summary>
		/// Code 1733.
		/// </summary>
		private static RawMessage CreateMappingsFirstOperationRefEmpty()
        {
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1733, Severity.Fehler, DialogFormat.Default, null);
        }
        /// <summary>
        /// Two-element builder for the 1733 message, with parameters attached as first, then
        /// second.
        /// </summary>
        internal static RawMessage MappingsFirstOperationRefEmpty(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement first, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement second)
		{
            RawMessage msg = CreateMappingsFirstOperationRefEmpty();
            string name = null;
            string define = null;
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(first, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, first,  name);
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(second, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, second,  name);
			return msg;
        }
		/// <summary>
		/// Code 1734, the counterpart of the 1733 factory.
		/// </summary>
		private static RawMessage CreateMappingsSecondOperationRefEmpty()
        {
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1734, Severity.Fehler, DialogFormat.Default, null);
        }
        /// <summary>
        /// Same structure as the 1733 builder, with only the code changed. The two should be edited
        /// together.
        /// </summary>
        internal static RawMessage MappingsSecondOperationRefEmpty(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement first, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement second)
		{
            RawMessage msg = CreateMappingsSecondOperationRefEmpty();
            string name = null;
            string define = null;
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(first, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, first,  name);
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(second, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, second,  name);
			return msg;
        }
		/// <summary>
		/// Code 1735, the highest code in the 1713 to 1735 run that these factories use.
		/// </summary>
		private static RawMessage CreateAllFirstOperationsToSameInterface()
        {
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1735, Severity.Fehler, DialogFormat.Default, null);
        }
        /// <summary>
        /// Attaches the single element argument as an Entity parameter to the 1735 message, then
        /// returns it to the caller.
        /// </summary>
        internal static RawMessage AllFirstOperationsToSameInterface(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement first)
		{
            RawMessage msg = CreateAllFirstOperationsToSameInterface();
            string name = null;
            string define = null;
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.GetMessageInfos(first, out name, out define);
            msg.AddParameter(torneTec.ZalmeRa.Core.Enumerations.LinkType.Entity, first,  name);
			return msg;
        }
    }
}
