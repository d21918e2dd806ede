using System;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Core.Enumerations;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using Severity = torneTec.ZalmeRa.Core.Severity;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages
{
	internal partial class SoftwareSystemsMessages
	{

		#region SoftwareSystems_VS_VariableSizeArray_LinearProfile_17
		/// <summary>
		/// Creates the RawMessage Instance which contains the ArrayElements MessageItem.
		/// </summary>
		/// <returns></returns>
		internal static RawMessage VariableSizeArrayLinearProfile17(IBaseElement array, IBaseElement payload, IBaseElement content, string actualValue)
		{
			// Relies on CreateVariableSizeArrayLinearProfile17 in another part of this partial
			// class. Parameters are added in the order array, payload, content, actual value, and
			// the message text is expected to read its placeholders in that order, so swapping two
			// AddParameter calls swaps them in the shown text.
			RawMessage rawMessage = CreateVariableSizeArrayLinearProfile17();

			String messageText;
			String protocol;
			
			// GetMessageInfos fills both out variables on every call, so the same two locals are
			// reused for each element. Only messageText is passed on, and protocol is ignored
			// here.
			ElementNameHelper.GetMessageInfos(array, out messageText, out protocol);
			rawMessage.AddParameter(LinkType.Entity, array, messageText);
			
			ElementNameHelper.GetMessageInfos(payload, out messageText, out protocol);
			rawMessage.AddParameter(LinkType.Entity, payload, messageText);
			
			ElementNameHelper.GetMessageInfos(content, out messageText, out protocol);
			rawMessage.AddParameter(LinkType.Entity, content, messageText);
			
			// The actual value is plain text and not a model element, so it goes in with
			// LinkType.None and gives no navigable link.
			rawMessage.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, actualValue));
			
			return rawMessage;
		}
		#endregion
		
		#region SoftwareSystems_IMV_DifferentMaxTextSize
		/// <summary>
		/// Creates the RawMessage Instance without parameters.
		/// </summary>
		/// <returns></returns>
		private static RawMessage CreateDifferentMaxTextSizeMessage()
		{
			// All messages in this class share the "SoftwareSystems" area and the fixed 101 and
			// 700 arguments, and differ only in the last number. Each of those numbers must stay
			// unique and unchanged, because it selects the message text that the parameters are
			// filled into.
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3622, Severity.Warning, DialogFormat.Text);
		}

		/// <summary>
		/// Creates the RawMessage Instance which contains the MaxTextSize MessageItem.
		/// Left and right side use different MaxTextSize for initialization
		/// </summary>
		/// <returns></returns>
		internal static RawMessage DifferentMaxTextSizeMessage(string left, string right)
		{
			RawMessage rawMessage = CreateDifferentMaxTextSizeMessage();
			// The left value is added before the right value, so the first placeholder shows the
			// left side and the second shows the right side.
			rawMessage.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, left));
			rawMessage.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, right));
			return rawMessage;
		}
		#endregion

		#region SoftwareSystems_IMV_IntendedPartialInitializationCountConstr1712
		/// <summary>
		/// Creates the RawMessage Instance without parameters.
		/// </summary>
		/// <returns></returns>
		private static RawMessage CreateIntendedPartialInitializationCountConstr1712()
		{
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3623, Severity.Hint, DialogFormat.Text);
		}

		/// <summary>
		/// Intended partial initialization by ConstantValueSpecification with factor=1 and offset=2.
		/// Example txt: An intended partial initialization has been determined for "$Constant$" of type "$Type name/Path$".
		/// </summary>
		/// <returns></returns>
		internal static RawMessage IntendedPartialInitializationCountConstr1712(IBaseElement constant, IBaseElement type)
		{
			// The constant is added first and its type second, matching the two placeholders in
			// the example text.
			RawMessage rawMessage = CreateIntendedPartialInitializationCountConstr1712();

			String messageText;
			String protocol;

			ElementNameHelper.GetMessageInfos(constant, out messageText, out protocol);
			rawMessage.AddParameter(LinkType.Entity, constant, messageText);

			ElementNameHelper.GetMessageInfos(type, out messageText, out protocol);
			rawMessage.AddParameter(LinkType.Entity, type, messageText);

			return rawMessage;
		}
		#endregion

		#region SoftwareSystems_IMV_RATFUNCSHORTLABELINFO
		/// <summary>
		/// Creates the RawMessage Instance without parameters.
		/// </summary>
		/// <returns></returns>
		internal static RawMessage RatFuncShortLabelMessage()
		{
			// Returned with no parameters, so the message text for this number must contain no
			// placeholders.
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3624, Severity.Hint, DialogFormat.Text);
		}
		#endregion

		#region SoftwareSystems_IMV_RATFUNCSYMBOLINFO
		/// <summary>
		/// Creates the RawMessage Instance without parameters.
		/// </summary>
		/// <returns></returns>
		internal static RawMessage RatFuncSymbolMessage()
		{
			// Like RatFuncShortLabelMessage, this takes no parameters, so its text must not expect
			// any.
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3625, Severity.Hint, DialogFormat.Text);
		}
		#endregion

		#region SoftwareSystemsVS_ValuePartiallyInitialized_Constr_12_21
		/// <summary>
		/// Creates the RawMessage Instance without parameters.
		/// </summary>
		/// <returns></returns>
		private static RawMessage CreateConstr1221()
		{
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3626, Severity.Warning, DialogFormat.Text);
		}

		/// <summary>
		/// Intended partial initialization (without AllCore Assignment)
		/// Example txt: A partial initialization has been found in the $Type$ "$Type.Name$" while the value is assigned to $Core$ cores "$Value. Name$". If the core assignment is unintended it has to be added by the user.
		/// </summary>
		/// <returns></returns>
		internal static RawMessage Constr1221(IBaseElement type, IBaseElement valueType)
		{
			// Constr1221, Constr1284, Constr1224 and Constr1223 build the same two-parameter
			// message and differ only in the number passed to CreateMessage. A change to the
			// parameter order has to be made in all four, or their texts will no longer line up.
			RawMessage rawMessage = CreateConstr1221();
			
			String messageText;
			String protocol;
			
			ElementNameHelper.GetMessageInfos(type, out messageText, out protocol);
			rawMessage.AddParameter(LinkType.Entity, type, messageText);
			
			ElementNameHelper.GetMessageInfos(valueType, out messageText, out protocol);
			rawMessage.AddParameter(LinkType.Entity, valueType, messageText);
			
			return rawMessage;
		}
		#endregion

		#region SoftwareSystemsVS_ValuePartiallyInitialized_Constr_12_84
		/// <summary>
		/// Creates the RawMessage Instance without parameters.
		/// </summary>
		/// <returns></returns>
		private static RawMessage CreateConstr1284()
		{
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3627, Severity.Warning, DialogFormat.Text);
		}

		/// <summary>
		/// Intended partial initialization (without AllCore Assignment)
		/// Example txt: A partial initialization has been found in the $Type$ "$Type.Name$" while the value is assigned to $Core$ cores "$Value. Name$". If the core assignment is unintended it has to be added by the user.
		/// </summary>
		/// <returns></returns>
		internal static RawMessage Constr1284(IBaseElement type, IBaseElement valueType)
		{
			RawMessage rawMessage = CreateConstr1284();
			
			String messageText;
			String protocol;
			
			ElementNameHelper.GetMessageInfos(type, out messageText, out protocol);
			rawMessage.AddParameter(LinkType.Entity, type, messageText);
			
			ElementNameHelper.GetMessageInfos(valueType, out messageText, out protocol);
			rawMessage.AddParameter(LinkType.Entity, valueType, messageText);
			
			return rawMessage;
		}
		#endregion

		#region SoftwareSystemsVS_ValuePartiallyInitialized_Constr_12_24
		/// <summary>
		/// Creates the RawMessage Instance without parameters.
		/// </summary>
		/// <returns></returns>
		private static RawMessage CreateConstr1224()
		{
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3628, Severity.Warning, DialogFormat.Text);
		}

		/// <summary>
		/// Intended partial initialization (without AllCore Assignment)
		/// Example txt: A partial initialization has been found in the $Type$ "$Type.Name$" while the value is assigned to $Core$ cores "$Value. Name$". 
		/// If the core assignment is unintended it has to be added by the user.
		/// </summary>
		/// <returns></returns>
		internal static RawMessage Constr1224(IBaseElement type, IBaseElement valueType)
		{
			RawMessage rawMessage = CreateConstr1224();
			
			String messageText;
			String protocol;
			
			ElementNameHelper.GetMessageInfos(type, out messageText, out protocol);
			rawMessage.AddParameter(LinkType.Entity, type, messageText);
			
			ElementNameHelper.GetMessageInfos(valueType, out messageText, out protocol);
			rawMessage.AddParameter(LinkType.Entity, valueType, messageText);
			
			return rawMessage;
		}
		#endregion

		#region SoftwareSystemsVS_ValuePartiallyInitialized_Constr_12_23
		/// <summary>
		/// Creates the RawMessage Instance without parameters.
		/// </summary>
		/// <returns></returns>
		private static RawMessage CreateConstr1223()
		{
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3629, Severity.Warning, DialogFormat.Text);
		}

		/// <summary>
		/// Intended partial initialization (without AllCore Assignment)
		/// Example txt: A partial initialization has been found in the $Type$ "$Type.Name$" while the value is assigned to $Core$ cores "$Value. Name$". If the core assignment is unintended it has to be added by the user.
		/// </summary>
		/// <returns></returns>
		internal static RawMessage Constr1223(IBaseElement type, IBaseElement valueType)
		{
			RawMessage rawMessage = CreateConstr1223();
			
			String messageText;
			String protocol;
			
			ElementNameHelper.GetMessageInfos(type, out messageText, out protocol);
			rawMessage.AddParameter(LinkType.Entity, type, messageText);
			
			ElementNameHelper.GetMessageInfos(valueType, out messageText, out protocol);
			rawMessage.AddParameter(LinkType.Entity, valueType, messageText);
			
			return rawMessage;
		}
		#endregion

		#region SoftwareSystems_ValuePartiallyInitialized_1327
		/// <summary>
		/// Creates the RawMessage Instance without parameters.
		/// </summary>
		/// <returns></returns>
		private static RawMessage CreateConstr1273()
		{
			// The region is named 1327, but the methods are named 1273, and they create message
			// 3630. Callers have to choose by the method name.
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3630, Severity.Warning, DialogFormat.Text);
		}

		/// <summary>
		/// Intended partial initialization
		/// Example txt: A partial initialization has been found in "X". Element count=$1$, value "Value". DataTypeSize of the target data type is $Datatype$ bytes and this leads to $litteral$ bytes in memory to be used.
		/// </summary>
		/// <returns></returns>
		internal static RawMessage Constr1273(String elementCount, IBaseElement value, IBaseElement dataType, String size) 
		{
			RawMessage rawMessage = CreateConstr1273();
			
			String messageText;
			String protocol;
			
			// The element count comes first as plain text, ahead of the value and data type links,
			// and the size comes last. This gives four parameters in a fixed order that
			// Constr1271, Constr1274 and Constr1272 repeat.
			rawMessage.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, elementCount));
			
			ElementNameHelper.GetMessageInfos(value, out messageText, out protocol);
			rawMessage.AddParameter(LinkType.Entity, value, messageText);
			
			ElementNameHelper.GetMessageInfos(dataType, out messageText, out protocol);
			rawMessage.AddParameter(LinkType.Entity, dataType, messageText);
			
			// The size is passed in as a string that the caller has already formatted. No
			// arithmetic is done here, so the caller has to work out the number of bytes shown in
			// the text.
			rawMessage.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, size));
			
			return rawMessage;
		}
		#endregion

		#region SoftwareSystems_ValuePartiallyInitialized_1327_irv
		/// <summary>
		/// Creates the RawMessage Instance without parameters.
		/// </summary>
		/// <returns></returns>
		private static RawMessage CreateConstr1271()
		{
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3631, Severity.Warning, DialogFormat.Text);
		}

		/// <summary>
		/// Intended partial initialization
		/// Example txt: A partial initialization has been found in "X". Element count=$1$, value "Value". DataTypeSize of the target data type is $Datatype$ bytes and this leads to $litteral$ bytes in memory to be used.
		/// </summary>
		/// <returns></returns>
		internal static RawMessage Constr1271(String elementCount, IBaseElement value, IBaseElement dataType, String size) 
		{
			// Same parameter layout as Constr1273. Only the message number differs, at 3631.
			RawMessage rawMessage = CreateConstr1271();
			
			String messageText;
			String protocol;
			
			rawMessage.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, elementCount));
			
			ElementNameHelper.GetMessageInfos(value, out messageText, out protocol);
			rawMessage.AddParameter(LinkType.Entity, value, messageText);
			
			ElementNameHelper.GetMessageInfos(dataType, out messageText, out protocol);
			rawMessage.AddParameter(LinkType.Entity, dataType, messageText);
			
			rawMessage.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, size));
			
			return rawMessage;
		}
		#endregion

		#region SoftwareSystems_NumericalValue_Missing_14_35
		/// <summary>
		/// Creates the RawMessage Instance without parameters.
		/// </summary>
		/// <returns></returns>
		private static RawMessage CreateConstr1385()
		{
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3632, Severity.Warning, DialogFormat.Text);
		}

		/// <summary>
		/// Creates the RawMessage Instance with the data type and the value as parameters.
		/// </summary>
		/// <returns></returns>
		internal static RawMessage Constr1385(IBaseElement dataType, IBaseElement value) 
		{
			// The data type is added first and the value second, which is the reverse of the order
			// used by the partial-initialisation messages above.
			RawMessage rawMessage = CreateConstr1385();
			
			String messageText;
			String protocol;

			ElementNameHelper.GetMessageInfos(dataType, out messageText, out protocol);
			rawMessage.AddParameter(LinkType.Entity, dataType, messageText);

			ElementNameHelper.GetMessageInfos(value, out messageText, out protocol);
			rawMessage.AddParameter(LinkType.Entity, value, messageText);

			return rawMessage;
		}
		#endregion

		#region SoftwareSystemsVS_ValuePartiallyInitialized_RDIR_1327
		/// <summary>
		/// Creates the RawMessage Instance without parameters.
		/// </summary>
		/// <returns></returns>
		private static RawMessage CreateConstr1274()
		{
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3633, Severity.Warning, DialogFormat.Text);
		}

		/// <summary>
		/// Intended partial initialization
		/// Example txt: A partial initialization has been found in "X". Element count=$1$, value "Value". DataTypeSize of the target data type is $Datatype$ bytes and this leads to $litteral$ bytes in memory to be used.
		/// </summary>
		/// <returns></returns>
		internal static RawMessage Constr1274(String elementCount, IBaseElement value, IBaseElement dataType, String size) 
		{
			// Same four-parameter layout as Constr1273, using message 3633.
			RawMessage rawMessage = CreateConstr1274();
			
			String messageText;
			String protocol;
			
			rawMessage.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, elementCount));
			
			ElementNameHelper.GetMessageInfos(value, out messageText, out protocol);
			rawMessage.AddParameter(LinkType.Entity, value, messageText);
			
			ElementNameHelper.GetMessageInfos(dataType, out messageText, out protocol);
			rawMessage.AddParameter(LinkType.Entity, dataType, messageText);
			
			rawMessage.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, size));
			
			return rawMessage;
		}
		#endregion

		#region SoftwareSystems_ValuePartiallyInitialized_1327_RDIR_irv
		/// <summary>
		/// Creates the RawMessage Instance without parameters.
		/// </summary>
		/// <returns></returns>
		private static RawMessage CreateConstr1272()
		{
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3634, Severity.Warning, DialogFormat.Text);
		}

		/// <summary>
		/// Intended partial initialization
		/// Example txt: A partial initialization has been found in "X". Element count=$1$, value "Value". DataTypeSize of the target data type is $Datatype$ bytes and this leads to $litteral$ bytes in memory to be used.
		/// </summary>
		/// <returns></returns>
		internal static RawMessage Constr1272(String elementCount, IBaseElement value, IBaseElement dataType, String size) 
		{
			// Same four-parameter layout as Constr1273, using message 3634.
			RawMessage rawMessage = CreateConstr1272();
			
			String messageText;
			String protocol;
			
			rawMessage.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, elementCount));
			
			ElementNameHelper.GetMessageInfos(value, out messageText, out protocol);
			rawMessage.AddParameter(LinkType.Entity, value, messageText);
			
			ElementNameHelper.GetMessageInfos(dataType, out messageText, out protocol);
			rawMessage.AddParameter(LinkType.Entity, dataType, messageText);
			
			rawMessage.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, size));
			
			return rawMessage;
		}
		#endregion
	
		#region SoftwareSystems_NumericalValue_Missing
		/// <summary>
		/// Creates the RawMessage Instance without parameters.
		/// </summary>
		/// <returns></returns>
		
		private static RawMessage CreateMissingNumericalValue()
		{
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3635, Severity.Warning, DialogFormat.Text);
		}

		/// <summary>
	/// Should not happen, inconsistency in the model
	/// </summary>
	/// <param name="valueSpecification"></param>
		
		internal static RawMessage MissingNumericalValue(IBaseElement valueSpecification)
		{
			// Takes only the value specification, which is added as the single entity link.
			RawMessage rawMessage = CreateMissingNumericalValue();
			
			String messageText;
			String protocol;
			
			ElementNameHelper.GetMessageInfos(valueSpecification, out messageText, out protocol);
			rawMessage.AddParameter(LinkType.Entity, valueSpecification, messageText);
			
			return rawMessage;
		}
		#endregion

		#region SoftwareSystems_ConstantReference_Missing
		/// <summary>
		/// Creates the RawMessage Instance without parameters.
		/// </summary>
		/// <returns></returns>
		private static RawMessage CreateMissingConstantReference()
		{
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3636, Severity.Warning, DialogFormat.Text);
		}

		/// <summary>
	/// Should not happen, inconsistency in the model
	/// </summary>
	/// <param name="valueSpecification"></param>  
		internal static RawMessage MissingConstantReference(IBaseElement valueSpecification)
		{
			// Takes only the value specification, which is added as the single entity link.
			RawMessage rawMessage = CreateMissingConstantReference();
			
			String messageText;
			String protocol;
			
			ElementNameHelper.GetMessageInfos(valueSpecification, out messageText, out protocol);
			rawMessage.AddParameter(LinkType.Entity, valueSpecification, messageText);
			
			return rawMessage;
		}
		#endregion

		#region SoftwareSystems_ApplicationTextValue_Texttables
		/// <summary>
		/// Creates the RawMessage Instance without parameters.
		/// </summary>
		/// <returns></returns>
		private static RawMessage CreateApplicationTextValueForTexttables()
		{
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3637, Severity.Warning, DialogFormat.Text);
		}

		/// <summary>
	/// An ApplicationTextValue of a TexttableTypeInstance is NOT allowed
	/// </summary>
	/// <param name="type"></param>
	/// <param name="valueSpecification"></param>  
		internal static RawMessage ApplicationTextValueForTexttables(IBaseElement valueSpecification, IBaseElement type)
		{
			// The value specification is added first and the type second.
			// ApplicationTextValueForString below uses the opposite order, so the two methods are
			// not interchangeable even though their parameter types match.
			RawMessage rawMessage = CreateApplicationTextValueForTexttables();
			
			String messageText;
			String protocol;
			
			ElementNameHelper.GetMessageInfos(valueSpecification, out messageText, out protocol);
			rawMessage.AddParameter(LinkType.Entity, valueSpecification, messageText);
			
			ElementNameHelper.GetMessageInfos(type, out messageText, out protocol);
			rawMessage.AddParameter(LinkType.Entity, type, messageText);
			
			return rawMessage;
		}
		#endregion

		#region SoftwareSystems_ApplicationTextValue_String
		/// <summary>
		/// Creates the RawMessage Instance without parameters.
		/// </summary>
		/// <returns></returns>
		private static RawMessage CreateApplicationTextValueForString()
		{
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3638, Severity.Warning, DialogFormat.Text);
		}

		/// <summary>
	/// An ApplicationTextValue of a StringTypeInstance is NOT allowed
	/// </summary>
	/// <param name="type"></param>
	/// <param name="valueSpecification"></param>  
		internal static RawMessage ApplicationTextValueForString(IBaseElement type, IBaseElement valueSpecification)
		{
			// The type is added first and the value specification second, which is the reverse of
			// ApplicationTextValueForTexttables.
			RawMessage rawMessage = CreateApplicationTextValueForString();
			
			String messageText;
			String protocol;
			
			ElementNameHelper.GetMessageInfos(type, out messageText, out protocol);
			rawMessage.AddParameter(LinkType.Entity, type, messageText);
			
			ElementNameHelper.GetMessageInfos(valueSpecification, out messageText, out protocol);
			rawMessage.AddParameter(LinkType.Entity, valueSpecification, messageText);
			
			return rawMessage;
		}
		#endregion

		#region SoftwareSystems_ValueSpecification_NotAvailable
		/// <summary>
		/// Creates the RawMessage Instance without parameters.
		/// </summary>
		/// <returns></returns>
		private static RawMessage CreateNotAvailableValueSpecificationUsage()
		{
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3639, Severity.Warning, DialogFormat.Text);
		}

		/// <summary>
		/// A ValueSpecification of a type is NOT ALLOWD to use a ConstantReference which references a Constant which is NOT contained in an Package.
		/// </summary>
		/// <param name="type"></param>
		/// <param name="constant"></param>  
		internal static RawMessage NotAvailableValueSpecificationUsage(IBaseElement type, IBaseElement constant)
		{
			// The type is added first and the constant second.
			RawMessage rawMessage = CreateNotAvailableValueSpecificationUsage();
			
			String messageText;
			String protocol;
			
			ElementNameHelper.GetMessageInfos(type, out messageText, out protocol);
			rawMessage.AddParameter(LinkType.Entity, type, messageText);
			
			ElementNameHelper.GetMessageInfos(constant, out messageText, out protocol);
			rawMessage.AddParameter(LinkType.Entity, constant, messageText);
			
			return rawMessage;
		}
		#endregion

		#region SoftwareSystems_VS_VariableSizeArray_LinearProfile_18
		/// <summary>
		/// Creates the RawMessage Instance which contains the ArrayElements MessageItem.
		/// </summary>
		/// <returns></returns>
		private static RawMessage CreateVariableSizeArrayLinearProfile18()
		{
			// This message and the later ones are created with DialogFormat.Html rather than Text,
			// so their texts may contain markup that the parameters are inserted into.
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3640, Severity.Warning, DialogFormat.Html);
		}

		/// <summary>
		/// Creates the RawMessage Instance which contains the ArrayElements MessageItem.
		/// </summary>
		/// <returns></returns>
		internal static RawMessage VariableSizeArrayLinearProfile18(IBaseElement array, IBaseElement element, string actualValue)
		{
			// This works like LinearProfile17 but has only one element between the array and the
			// actual value, so it carries three parameters instead of four.
			RawMessage rawMessage = CreateVariableSizeArrayLinearProfile18();

			String messageText;
			String protocol;
			
			ElementNameHelper.GetMessageInfos(array, out messageText, out protocol);
			rawMessage.AddParameter(LinkType.Entity, array, messageText);
			
			ElementNameHelper.GetMessageInfos(element, out messageText, out protocol);
			rawMessage.AddParameter(LinkType.Entity, element, messageText);
			
			rawMessage.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, actualValue));
			
			return rawMessage;
		}
		#endregion

		#region SoftwareSystems_A2LMigration_BackupFilesCreated
		/// <summary>
		/// Creates the RawMessage Instance containing infos about the created file
		/// </summary>
		/// <returns></returns>
		private static RawMessage CreateA2LMigrationBackupFileCreated()
		{
			// Severity.Info, so the message only reports that the backup files were created.
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3641, Severity.Info, DialogFormat.Html);
		}

		/// <summary>
		/// Creates the RawMessage Instance with file names as parameter.
		/// </summary>
		/// <param name="overwrittenFileName">file which contains the original data</param>
		/// <param name="backupFileName">file with the backup data</param>
		/// <returns></returns>
		internal static RawMessage A2LMigrationBackupFileCreated(string overwrittenFileName, string backupFileName)
		{
			RawMessage rawMessage = CreateA2LMigrationBackupFileCreated();

			// Both file names are added as URL links, so they must be usable as link targets, for
			// example full paths, for the link to open the file. The overwritten file comes first
			// and the backup file second.
			rawMessage.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.URL,overwrittenFileName));
			rawMessage.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.URL, backupFileName));

			return rawMessage;
		}

		#endregion

		#region SoftwareSystems_A2LMigration_Failed
		/// <summary>
		/// Creates the RawMessage Instance containing the info that migration has failed
		/// </summary>
		/// <returns></returns>
		private static RawMessage CreateA2LMigrationFailed()
		{
			// Unlike the backup message, a failed migration is reported as a Warning.
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3642, Severity.Warning, DialogFormat.Html);
		}

		/// <summary>
		/// Creates the RawMessage Instance with the parent element and the file name as parameters.
		/// </summary>
		/// <param name="ibParent">element the migrated file belongs to</param>
		/// <param name="originalA2LFileName">file which contains the original data</param>
		/// <returns></returns>
		internal static RawMessage A2LMigrationFailed(IBaseElement ibParent, string originalA2LFileName)
		{
			RawMessage rawMessage = CreateA2LMigrationFailed();

			string messageText;
			string protocol;
			
			ElementNameHelper.GetMessageInfos(ibParent, out messageText, out protocol);
			rawMessage.AddParameter(LinkType.Entity, ibParent, messageText);

			// The original file name is added here as plain text with LinkType.None, unlike the
			// URL links in A2LMigrationBackupFileCreated, so it is shown but cannot be opened from
			// the message.
			rawMessage.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, originalA2LFileName));
			return rawMessage;
		}

		#endregion

		#region SoftwareSystems_A2LMigration_FailedException
		/// <summary>
		/// Creates the RawMessage Instance containing the exception text
		/// </summary>
		/// <returns></returns>
		private static RawMessage CreateA2LMigrationFailedExceptionText()
		{
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3643, Severity.Warning, DialogFormat.Html);
		}

		/// <summary>
		/// Creates the RawMessage Instance with the exception text as parameter.
		/// </summary>
		/// <returns></returns>
		internal static RawMessage A2LMigrationFailedExceptionText(string exception)
		{
			RawMessage rawMessage = CreateA2LMigrationFailedExceptionText();

			// The exception text is passed as plain text into an Html-format message.
			rawMessage.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None,exception));
			return rawMessage;
		}
		#endregion

		#region SoftwareSystems_RES_AXIS_NumberOfBasePoints_MinMaxUnequal
		/// <summary>
		/// Min does not match max for a NumberOfBasePoints connection point
		/// </summary>
		/// <returns></returns>
		private static RawMessage CreateComAxisNumberOfBasePointsMinMaxUnequalMessage()
		{
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3644, Severity.Info, DialogFormat.Html);
		}

		/// <summary>
		/// Min and max are passed as strings that the caller has already formatted, min first and
		/// max second. No comparison happens here, so the caller decides that they are unequal.
		/// </summary>
		internal static RawMessage ComAxisNumberOfBasePointsMinMaxUnequalMessage(string minValue, string maxValue)
		{
			RawMessage rawMessage = CreateComAxisNumberOfBasePointsMinMaxUnequalMessage();
			rawMessage.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, minValue));
			rawMessage.AddParameter(MessageHelper.ParameterLinkItem.Create(LinkType.None, maxValue));
			return rawMessage;
		}

		#endregion

		#region SoftwareSystems_RES_COM_Category_no_CURVE_not_MAP
		/// <summary>
		/// Curve map expected
		/// </summary>
		/// <returns></returns>
		private static RawMessage CreateCategoryIsNotCurveAndNotMapMessage()
		{
			// Only the parameterless creator exists for this message, so it is created without any
			// parameters.
			return RawMessage.CreateMessage("SoftwareSystems", 101, 700, 3645, Severity.Info, DialogFormat.Html);
		}

		#endregion
	}
}
