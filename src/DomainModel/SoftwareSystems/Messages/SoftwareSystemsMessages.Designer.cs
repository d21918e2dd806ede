namespace torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages
{
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
	using torneTec.ZalmeRa.Core;
	using torneTec.ZalmeRa.Core.Enumerations;

	partial class SoftwareSystemsMessages
	{
		internal static torneTec.ZalmeRa.Core.RawMessage AdtRecordElementsIncompatibleMessage(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement left, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement right, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement leftElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement rightElement )
		{
			Core.RawMessage __result = SoftwareSystemsMessages.CreateAdtRecordElementsIncompatibleMessage();
			string strTmp;
			string strKey;
			ElementNameHelper.GetMessageInfos(left, out strTmp, out strKey);
			__result.AddParameter(Core.Enumerations.LinkType.Entity, left, strTmp);
			ElementNameHelper.GetMessageInfos(right, out strTmp, out strKey);
			__result.AddParameter(Core.Enumerations.LinkType.Entity, right, strTmp);
			ElementNameHelper.GetMessageInfos(leftElement, out strTmp, out strKey);
			__result.AddParameter(Core.Enumerations.LinkType.Entity, leftElement, strTmp);
			ElementNameHelper.GetMessageInfos(rightElement, out strTmp, out strKey);
			__result.AddParameter(Core.Enumerations.LinkType.Entity, rightElement, strTmp);
		
			return __result;
		}

		internal static torneTec.ZalmeRa.Core.RawMessage WrongInvalidValueTypeMessage()
		{
			return Core.RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1249, torneTec.ZalmeRa.Core.Severity.Error, torneTec.ZalmeRa.Core.DialogFormat.PlainText );
		}

		internal static torneTec.ZalmeRa.Core.RawMessage SwDataDefPropNotAllowedMessage()
		{
			return Core.RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1250, torneTec.ZalmeRa.Core.Severity.Error, torneTec.ZalmeRa.Core.DialogFormat.PlainText );
		}

		internal static torneTec.ZalmeRa.Core.RawMessage EmptyFormulaMessage()
		{
			return Core.RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1251, torneTec.ZalmeRa.Core.Severity.Error, torneTec.ZalmeRa.Core.DialogFormat.PlainText );
		}

		internal static torneTec.ZalmeRa.Core.RawMessage UnsupportedLimitDefinitionMessage()
		{
			return Core.RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1260, torneTec.ZalmeRa.Core.Severity.Warning, torneTec.ZalmeRa.Core.DialogFormat.PlainText );
		}

		private static torneTec.ZalmeRa.Core.RawMessage CreateUnsupportedConversionMessage()
		{
			return Core.RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1261, torneTec.ZalmeRa.Core.Severity.Warning, torneTec.ZalmeRa.Core.DialogFormat.PlainText );
		}

		internal static torneTec.ZalmeRa.Core.RawMessage UnsupportedConversionMessage(string ConversionKind)
		{
			Core.RawMessage __result = SoftwareSystemsMessages.CreateUnsupportedConversionMessage();
			__result.AddParameter(Core.MessageHelper.ParameterLinkItem.Create(Core.Enumerations.LinkType.None, ConversionKind));
		
			return __result;
		}

		internal static torneTec.ZalmeRa.Core.RawMessage UserCanceledOperationMessage()
		{
			return Core.RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1269, torneTec.ZalmeRa.Core.Severity.Error, torneTec.ZalmeRa.Core.DialogFormat.Markdown );
		}

		private static torneTec.ZalmeRa.Core.RawMessage CreateCleanUpReasonReferenceNotSetMessage()
		{
			return Core.RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1270, torneTec.ZalmeRa.Core.Severity.Info, torneTec.ZalmeRa.Core.DialogFormat.Markdown );
		}

		internal static torneTec.ZalmeRa.Core.RawMessage CleanUpReasonReferenceNotSetMessage(string referenceName)
		{
			Core.RawMessage __result = SoftwareSystemsMessages.CreateCleanUpReasonReferenceNotSetMessage();
			__result.AddParameter(Core.MessageHelper.ParameterLinkItem.Create(Core.Enumerations.LinkType.None, referenceName));
		
			return __result;
		}

		private static torneTec.ZalmeRa.Core.RawMessage CreateCleanUpReasonPropertyNotSetMessage()
		{
			return Core.RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1271, torneTec.ZalmeRa.Core.Severity.Info, torneTec.ZalmeRa.Core.DialogFormat.Markdown );
		}

		internal static torneTec.ZalmeRa.Core.RawMessage CleanUpReasonPropertyNotSetMessage(string propertyName)
		{
			Core.RawMessage __result = SoftwareSystemsMessages.CreateCleanUpReasonPropertyNotSetMessage();
			__result.AddParameter(Core.MessageHelper.ParameterLinkItem.Create(Core.Enumerations.LinkType.None, propertyName));
		
			return __result;
		}

		internal static torneTec.ZalmeRa.Core.RawMessage ApplicationErrorCodeNotInTheExpectedIntervalMessage()
		{
			return Core.RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1288, torneTec.ZalmeRa.Core.Severity.Error, torneTec.ZalmeRa.Core.DialogFormat.Markdown );
		}

		internal static torneTec.ZalmeRa.Core.RawMessage DataFilterDiffersMessage()
		{
			return Core.RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1293, torneTec.ZalmeRa.Core.Severity.Error, torneTec.ZalmeRa.Core.DialogFormat.Markdown );
		}

		internal static torneTec.ZalmeRa.Core.RawMessage LinearScaleShortLabelMessage()
		{
			return Core.RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1695, torneTec.ZalmeRa.Core.Severity.Warning, torneTec.ZalmeRa.Core.DialogFormat.PlainText );
		}

		internal static torneTec.ZalmeRa.Core.RawMessage LinearScaleSymbolMessage()
		{
			return Core.RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1696, torneTec.ZalmeRa.Core.Severity.Warning, torneTec.ZalmeRa.Core.DialogFormat.PlainText );
		}

		private static torneTec.ZalmeRa.Core.RawMessage CreateUncompleteSwConnectorMessage()
		{
			return Core.RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1697, torneTec.ZalmeRa.Core.Severity.Error, torneTec.ZalmeRa.Core.DialogFormat.PlainText );
		}

		internal static torneTec.ZalmeRa.Core.RawMessage UncompleteSwConnectorMessage(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement entity)
		{
			Core.RawMessage __result = SoftwareSystemsMessages.CreateUncompleteSwConnectorMessage();
			string strTmp;
			string strKey;
			ElementNameHelper.GetMessageInfos(entity, out strTmp, out strKey);
			__result.AddParameter(Core.Enumerations.LinkType.Entity, entity, strTmp);
		
			return __result;
		}

		private static torneTec.ZalmeRa.Core.RawMessage CreateInvalidMappingToPortIntegrityMessage()
		{
			return Core.RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1698, torneTec.ZalmeRa.Core.Severity.Error, torneTec.ZalmeRa.Core.DialogFormat.PlainText );
		}

		internal static torneTec.ZalmeRa.Core.RawMessage InvalidMappingToPortIntegrityMessage(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement mappingInterface, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement mappingElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement mapping, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement leftPort, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement leftInterface, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement rightPort, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement rightInterface )
		{
			Core.RawMessage __result = SoftwareSystemsMessages.CreateInvalidMappingToPortIntegrityMessage();
			string strTmp;
			string strKey;
			ElementNameHelper.GetMessageInfos(mappingInterface, out strTmp, out strKey);
			__result.AddParameter(Core.Enumerations.LinkType.Entity, mappingInterface, strTmp);
			ElementNameHelper.GetMessageInfos(mappingElement, out strTmp, out strKey);
			__result.AddParameter(Core.Enumerations.LinkType.Entity, mappingElement, strTmp);
			ElementNameHelper.GetMessageInfos(mapping, out strTmp, out strKey);
			__result.AddParameter(Core.Enumerations.LinkType.Entity, mapping, strTmp);
			ElementNameHelper.GetMessageInfos(leftPort, out strTmp, out strKey);
			__result.AddParameter(Core.Enumerations.LinkType.Entity, leftPort, strTmp);
			ElementNameHelper.GetMessageInfos(leftInterface, out strTmp, out strKey);
			__result.AddParameter(Core.Enumerations.LinkType.Entity, leftInterface, strTmp);
			ElementNameHelper.GetMessageInfos(rightPort, out strTmp, out strKey);
			__result.AddParameter(Core.Enumerations.LinkType.Entity, rightPort, strTmp);
			ElementNameHelper.GetMessageInfos(rightInterface, out strTmp, out strKey);
			__result.AddParameter(Core.Enumerations.LinkType.Entity, rightInterface, strTmp);
		
			return __result;
		}

		private static torneTec.ZalmeRa.Core.RawMessage CreateInvalidMappingToPortIntegrityRootMessage()
		{
			return Core.RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1699, torneTec.ZalmeRa.Core.Severity.Error, torneTec.ZalmeRa.Core.DialogFormat.PlainText );
		}

		internal static torneTec.ZalmeRa.Core.RawMessage InvalidMappingToPortIntegrityRootMessage(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement entity, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement mapping )
		{
			Core.RawMessage __result = SoftwareSystemsMessages.CreateInvalidMappingToPortIntegrityRootMessage();
			string strTmp;
			string strKey;
			ElementNameHelper.GetMessageInfos(entity, out strTmp, out strKey);
			__result.AddParameter(Core.Enumerations.LinkType.Entity, entity, strTmp);
			ElementNameHelper.GetMessageInfos(mapping, out strTmp, out strKey);
			__result.AddParameter(Core.Enumerations.LinkType.Entity, mapping, strTmp);
		
			return __result;
		}

		internal static torneTec.ZalmeRa.Core.RawMessage BitfieldTexttableCompuInverseValueMessage()
		{
			return Core.RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1700, torneTec.ZalmeRa.Core.Severity.Warning, torneTec.ZalmeRa.Core.DialogFormat.PlainText );
		}

		internal static torneTec.ZalmeRa.Core.RawMessage BitfieldTexttableMaskMissingMessage()
		{
			return Core.RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1701, torneTec.ZalmeRa.Core.Severity.Error, torneTec.ZalmeRa.Core.DialogFormat.PlainText );
		}

		private static torneTec.ZalmeRa.Core.RawMessage CreateNoMatchingBitfieldTextScaleMessage()
		{
			return Core.RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1702, torneTec.ZalmeRa.Core.Severity.Error, torneTec.ZalmeRa.Core.DialogFormat.PlainText );
		}

		internal static torneTec.ZalmeRa.Core.RawMessage NoMatchingBitfieldTextScaleMessage(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement left, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement right )
		{
			Core.RawMessage __result = SoftwareSystemsMessages.CreateNoMatchingBitfieldTextScaleMessage();
			string strTmp;
			string strKey;
			ElementNameHelper.GetMessageInfos(left, out strTmp, out strKey);
			__result.AddParameter(Core.Enumerations.LinkType.Entity, left, strTmp);
			ElementNameHelper.GetMessageInfos(right, out strTmp, out strKey);
			__result.AddParameter(Core.Enumerations.LinkType.Entity, right, strTmp);
		
			return __result;
		}

		private static torneTec.ZalmeRa.Core.RawMessage CreateMappedSubElementIncompatible()
		{
			return Core.RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1703, torneTec.ZalmeRa.Core.Severity.Error, torneTec.ZalmeRa.Core.DialogFormat.PlainText );
		}

		internal static torneTec.ZalmeRa.Core.RawMessage MappedSubElementIncompatible(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement first, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement second, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement third, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement fourth, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement mapping, string leftIndex, string rightIndex )
		{
			Core.RawMessage __result = SoftwareSystemsMessages.CreateMappedSubElementIncompatible();
			string strTmp;
			string strKey;
			ElementNameHelper.GetMessageInfos(first, out strTmp, out strKey);
			__result.AddParameter(Core.Enumerations.LinkType.Entity, first, strTmp);
			ElementNameHelper.GetMessageInfos(second, out strTmp, out strKey);
			__result.AddParameter(Core.Enumerations.LinkType.Entity, second, strTmp);
			ElementNameHelper.GetMessageInfos(third, out strTmp, out strKey);
			__result.AddParameter(Core.Enumerations.LinkType.Entity, third, strTmp);
			ElementNameHelper.GetMessageInfos(fourth, out strTmp, out strKey);
			__result.AddParameter(Core.Enumerations.LinkType.Entity, fourth, strTmp);
			ElementNameHelper.GetMessageInfos(mapping, out strTmp, out strKey);
			__result.AddParameter(Core.Enumerations.LinkType.Entity, mapping, strTmp);
			__result.AddParameter(Core.MessageHelper.ParameterLinkItem.Create(Core.Enumerations.LinkType.None, leftIndex));
			__result.AddParameter(Core.MessageHelper.ParameterLinkItem.Create(Core.Enumerations.LinkType.None, rightIndex));
		
			return __result;
		}

		internal static torneTec.ZalmeRa.Core.RawMessage ArrayElementIncompatibleToRecordElement()
		{
			return Core.RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1704, torneTec.ZalmeRa.Core.Severity.Error, torneTec.ZalmeRa.Core.DialogFormat.PlainText );
		}

		private static torneTec.ZalmeRa.Core.RawMessage CreateMappedSubElementIncompatibleDeFirst()
		{
			return Core.RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1705, torneTec.ZalmeRa.Core.Severity.Error, torneTec.ZalmeRa.Core.DialogFormat.PlainText );
		}

		internal static torneTec.ZalmeRa.Core.RawMessage MappedSubElementIncompatibleDeFirst(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement first, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement second, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement third, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement mapping, string index )
		{
			Core.RawMessage __result = SoftwareSystemsMessages.CreateMappedSubElementIncompatibleDeFirst();
			string strTmp;
			string strKey;
			ElementNameHelper.GetMessageInfos(first, out strTmp, out strKey);
			__result.AddParameter(Core.Enumerations.LinkType.Entity, first, strTmp);
			ElementNameHelper.GetMessageInfos(second, out strTmp, out strKey);
			__result.AddParameter(Core.Enumerations.LinkType.Entity, second, strTmp);
			ElementNameHelper.GetMessageInfos(third, out strTmp, out strKey);
			__result.AddParameter(Core.Enumerations.LinkType.Entity, third, strTmp);
			ElementNameHelper.GetMessageInfos(mapping, out strTmp, out strKey);
			__result.AddParameter(Core.Enumerations.LinkType.Entity, mapping, strTmp);
			__result.AddParameter(Core.MessageHelper.ParameterLinkItem.Create(Core.Enumerations.LinkType.None, index));
		
			return __result;
		}

		private static torneTec.ZalmeRa.Core.RawMessage CreateMappedSubElementIncompatibleDeSecond()
		{
			return Core.RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1706, torneTec.ZalmeRa.Core.Severity.Error, torneTec.ZalmeRa.Core.DialogFormat.PlainText );
		}

		internal static torneTec.ZalmeRa.Core.RawMessage MappedSubElementIncompatibleDeSecond(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement first, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement second, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement third, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement mapping, string index )
		{
			Core.RawMessage __result = SoftwareSystemsMessages.CreateMappedSubElementIncompatibleDeSecond();
			string strTmp;
			string strKey;
			ElementNameHelper.GetMessageInfos(first, out strTmp, out strKey);
			__result.AddParameter(Core.Enumerations.LinkType.Entity, first, strTmp);
			ElementNameHelper.GetMessageInfos(second, out strTmp, out strKey);
			__result.AddParameter(Core.Enumerations.LinkType.Entity, second, strTmp);
			ElementNameHelper.GetMessageInfos(third, out strTmp, out strKey);
			__result.AddParameter(Core.Enumerations.LinkType.Entity, third, strTmp);
			ElementNameHelper.GetMessageInfos(mapping, out strTmp, out strKey);
			__result.AddParameter(Core.Enumerations.LinkType.Entity, mapping, strTmp);
			__result.AddParameter(Core.MessageHelper.ParameterLinkItem.Create(Core.Enumerations.LinkType.None, index));
		
			return __result;
		}

		internal static torneTec.ZalmeRa.Core.RawMessage ObjectEmpty()
		{
			return Core.RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1707, torneTec.ZalmeRa.Core.Severity.Error, torneTec.ZalmeRa.Core.DialogFormat.PlainText );
		}

		private static torneTec.ZalmeRa.Core.RawMessage CreateApplicationCompositeElementIrefEmpty()
		{
			return Core.RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1708, torneTec.ZalmeRa.Core.Severity.Error, torneTec.ZalmeRa.Core.DialogFormat.PlainText );
		}

		internal static torneTec.ZalmeRa.Core.RawMessage ApplicationCompositeElementIrefEmpty(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement first )
		{
			Core.RawMessage __result = SoftwareSystemsMessages.CreateApplicationCompositeElementIrefEmpty();
			string strTmp;
			string strKey;
			ElementNameHelper.GetMessageInfos(first, out strTmp, out strKey);
			__result.AddParameter(Core.Enumerations.LinkType.Entity, first, strTmp);
		
			return __result;
		}

		private static torneTec.ZalmeRa.Core.RawMessage CreateApplicationCompositeElementIrefTargetDataPrototypeRefEmpty()
		{
			return Core.RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1709, torneTec.ZalmeRa.Core.Severity.Error, torneTec.ZalmeRa.Core.DialogFormat.PlainText );
		}

		internal static torneTec.ZalmeRa.Core.RawMessage ApplicationCompositeElementIrefTargetDataPrototypeRefEmpty(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement first, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement second )
		{
			Core.RawMessage __result = SoftwareSystemsMessages.CreateApplicationCompositeElementIrefTargetDataPrototypeRefEmpty();
			string strTmp;
			string strKey;
			ElementNameHelper.GetMessageInfos(first, out strTmp, out strKey);
			__result.AddParameter(Core.Enumerations.LinkType.Entity, first, strTmp);
			ElementNameHelper.GetMessageInfos(second, out strTmp, out strKey);
			__result.AddParameter(Core.Enumerations.LinkType.Entity, second, strTmp);
		
			return __result;
		}

		private static torneTec.ZalmeRa.Core.RawMessage CreateIrefUnresolvedContext()
		{
			return Core.RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1710, torneTec.ZalmeRa.Core.Severity.Error, torneTec.ZalmeRa.Core.DialogFormat.PlainText );
		}

		internal static torneTec.ZalmeRa.Core.RawMessage IrefUnresolvedContext(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement first, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement second )
		{
			Core.RawMessage __result = SoftwareSystemsMessages.CreateIrefUnresolvedContext();
			string strTmp;
			string strKey;
			ElementNameHelper.GetMessageInfos(first, out strTmp, out strKey);
			__result.AddParameter(Core.Enumerations.LinkType.Entity, first, strTmp);
			ElementNameHelper.GetMessageInfos(second, out strTmp, out strKey);
			__result.AddParameter(Core.Enumerations.LinkType.Entity, second, strTmp);
		
			return __result;
		}

		private static torneTec.ZalmeRa.Core.RawMessage CreateIrefConstr_1184()
		{
			return Core.RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1711, torneTec.ZalmeRa.Core.Severity.Error, torneTec.ZalmeRa.Core.DialogFormat.PlainText );
		}

		internal static torneTec.ZalmeRa.Core.RawMessage IrefConstr_1184(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement first, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement second )
		{
			Core.RawMessage __result = SoftwareSystemsMessages.CreateIrefConstr_1184();
			string strTmp;
			string strKey;
			ElementNameHelper.GetMessageInfos(first, out strTmp, out strKey);
			__result.AddParameter(Core.Enumerations.LinkType.Entity, first, strTmp);
			ElementNameHelper.GetMessageInfos(second, out strTmp, out strKey);
			__result.AddParameter(Core.Enumerations.LinkType.Entity, second, strTmp);
		
			return __result;
		}

		private static torneTec.ZalmeRa.Core.RawMessage CreateApplicationCompositeElementIrefConstr_1185()
		{
			return Core.RawMessage.CreateMessage("SoftwareSystems", 101, 700, 1712, torneTec.ZalmeRa.Core.Severity.Error, torneTec.ZalmeRa.Core.DialogFormat.PlainText );
		}

		internal static torneTec.ZalmeRa.Core.RawMessage ApplicationCompositeElementIrefConstr_1185(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement first, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement second )
		{
			Core.RawMessage __result = SoftwareSystemsMessages.CreateApplicationCompositeElementIrefConstr_1185();
			string strTmp;
			string strKey;
			ElementNameHelper.GetMessageInfos(first, out strTmp, out strKey);
			__result.AddParameter(Core.Enumerations.LinkType.Entity, first, strTmp);
			ElementNameHelper.GetMessageInfos(second, out strTmp, out strKey);
			__result.AddParameter(Core.Enumerations.LinkType.Entity, second, strTmp);
		
			return __result;
		}

	}
}
