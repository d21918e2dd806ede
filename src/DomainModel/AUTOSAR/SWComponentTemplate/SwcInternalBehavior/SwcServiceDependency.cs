using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
#if REPEATED_IN_OTHER_PIECE // SwcServiceDependency.WriteToXml.cs holds the attributes
	[ContextID(101, 700, 323)]
	[DataContract(IsReference = true)]
#endif
	public partial class SwcServiceDependency : Identifiable, ISwcServiceDependency
	{
				#region Fields

				[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<IRoleBasedDataAssignment, RoleBasedDataAssignment> assignedDatasDescriptor;

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<IRoleBasedPortAssignment, RoleBasedPortAssignment> assignedPortsDescriptor;

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IPortGroup> representedPortGroupRefDescriptor;

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private ServiceNeedsDescriptor serviceNeedsDescriptor;

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<IRoleBasedDataTypeAssignment, RoleBasedDataTypeAssignment> assignedDataTypesDescriptor;

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<ServiceDiagnosticRelevanceEnum> diagnosticRelevanceDescriptor;

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateablePropertyDescriptor<ISymbolicNameProps, SymbolicNameProps> symbolicNamePropsDescriptor;

		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

		[TransientField]
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

		[TransientField]
		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;


				#endregion

		public NvRamUseCaseEnum GetNvRamUseCase()
		{
			string errorReport;
			return this.GetNvRamUseCase(out errorReport);
		}

		public NvRamUseCaseEnum GetNvRamUseCase(out string errorReport)
		{
			Dictionary<string, List<IRoleBasedPortAssignment>> groupedPortRoles = this.GroupPortRoles();
			Dictionary<string, List<IRoleBasedDataAssignment>> groupedDataRoles = this.GroupDataRoles();

			errorReport = null;

			if (groupedDataRoles.ContainsKey("ramBlock"))
			{
				this.CreatePermanentRamBlockErrorReport(groupedPortRoles, groupedDataRoles, out errorReport);
				return NvRamUseCaseEnum.PermanentRamBlock;
			}

			if (groupedPortRoles.ContainsKey("NvMMirror"))
			{
				this.CreateMirrorInterfaceErrorReport(
					groupedPortRoles, groupedDataRoles, out errorReport );
				return NvRamUseCaseEnum.MirrorInterface;
			}

			if (groupedPortRoles.ContainsKey("NvDataPort"))
			{
				this.CreateNvDataPortErrorReport(groupedPortRoles, groupedDataRoles, out errorReport);
				return NvRamUseCaseEnum.NvDataPort;
			}

			if (groupedPortRoles.ContainsKey("NvMService"))
			{
				this.CreateTemporaryRamBlockErrorReport(groupedPortRoles, groupedDataRoles, out errorReport);
				return NvRamUseCaseEnum.TemporaryRamBlock;
			}

			return NvRamUseCaseEnum.None;
		}

		private void CreateTemporaryRamBlockErrorReport(
			Dictionary<string, List<IRoleBasedPortAssignment>> groupedPortRoles,
			Dictionary<string, List<IRoleBasedDataAssignment>> groupedDataRoles, out string errorReport)
		{
			var portErrorList = new HashSet<string>();
			var dataTypeErrorList = new HashSet<string>();
			var dataErrorList = new HashSet<string>();

			foreach (var roleEntry in groupedPortRoles)
			{
				switch (roleEntry.Key)
				{
					case "NvMNotifyJobFinished":
						if (roleEntry.Value.Count > 1)
						{
							portErrorList.Add(@"'NvMNotifyJobFinished' (" + Properties.Resources.MoreThanOne + @")");
						}

						break;
					case "NvMNotifyInitBlock":
						if (roleEntry.Value.Count > 1)
						{
							portErrorList.Add(@"'NvMNotifyInitBlock' (" + Properties.Resources.MoreThanOne + @")");
						}

						break;
					case "NvMAdmin":
						if (roleEntry.Value.Count > 1)
						{
							portErrorList.Add(@"'NvMAdmin' (" + Properties.Resources.MoreThanOne + @")");
						}

						break;
					case "NvMService":
						if (roleEntry.Value.Count > 1)
						{
							portErrorList.Add(@"'NvMService' (" + Properties.Resources.MoreThanOne + @")");
						}
						else if (roleEntry.Value.Count == 0)
						{
							portErrorList.Add(@"'NvMService' (" + Properties.Resources.Missing + @")");
						}

						break;
					default:
						if (string.IsNullOrEmpty(roleEntry.Key))
						{
							portErrorList.Add(@"'' (" + Properties.Resources.Empty + @")");
						}
						else
						{
							portErrorList.Add($@"'{roleEntry.Key}' ({Properties.Resources.Unknown})");
						}

						break;
				}
			}

			foreach (var roleEntry in groupedDataRoles)
			{
				switch (roleEntry.Key)
				{
					case "defaultValue":
						if (roleEntry.Value.Count > 1)
						{
							dataErrorList.Add(@"'defaultValue' (" + Properties.Resources.MoreThanOne + @")");
						}
						break;
					default:
						if (string.IsNullOrEmpty(roleEntry.Key))
						{
							dataErrorList.Add(@"'' (" + Properties.Resources.Empty + @")");
						}
						else
						{
							dataErrorList.Add($@"'{roleEntry.Key}' ({Properties.Resources.Unknown})");
						}

						break;
				}
			}

			var temporaryRamBlockCounter = 0;
			foreach (var roleAssignment in this.AssignedDataTypes)
			{
				if (string.IsNullOrEmpty(roleAssignment.Role.Value))
				{
					dataTypeErrorList.Add(@"'' (" + Properties.Resources.Empty + @")");
				}
				else if (roleAssignment.Role.Value == "temporaryRamBlock")
				{
					++temporaryRamBlockCounter;
				}
				else
				{
					dataTypeErrorList.Add($@"'{roleAssignment.Role.Value}' ({Properties.Resources.Unknown})");
				}
			}

			if (temporaryRamBlockCounter > 1)
			{
				dataTypeErrorList.Add(@"'temporaryRamBlock' (" + Properties.Resources.MoreThanOne + @")");
			}

			errorReport = this.BuildReport(portErrorList, dataErrorList, dataTypeErrorList);
		}

		private void CreateNvDataPortErrorReport(Dictionary<string, List<IRoleBasedPortAssignment>> groupedPortRoles,
			Dictionary<string, List<IRoleBasedDataAssignment>> groupedDataRoles, out string errorReport)
		{
			var portErrorList = new HashSet<string>();
			var dataTypeErrorList = new HashSet<string>();
			var dataErrorList = new HashSet<string>();

			foreach (var roleEntry in groupedPortRoles)
			{
				switch (roleEntry.Key)
				{
					case "NvMNotifyJobFinished":
						if (roleEntry.Value.Count > 1)
						{
							portErrorList.Add(@"'NvMNotifyJobFinished' (" + Properties.Resources.MoreThanOne + @")");
						}

						break;
					case "NvMNotifyInitBlock":
						if (roleEntry.Value.Count > 1)
						{
							portErrorList.Add(@"'NvMNotifyInitBlock' (" + Properties.Resources.MoreThanOne + @")");
						}

						break;
					case "NvMAdmin":
						if (roleEntry.Value.Count > 1)
						{
							portErrorList.Add(@"'NvMAdmin' (" + Properties.Resources.MoreThanOne + @")");
						}

						break;
					case "NvMService":
						if (roleEntry.Value.Count > 1)
						{
							portErrorList.Add(@"'NvMService' (" + Properties.Resources.MoreThanOne + @")");
						}
						else if (roleEntry.Value.Count == 0)
						{
							portErrorList.Add(@"'NvMService' (" + Properties.Resources.Missing + @")");
						}

						break;
					case "NvDataPort":
						break;
					default:
						if (string.IsNullOrEmpty(roleEntry.Key))
						{
							portErrorList.Add(@"'' (" + Properties.Resources.Empty + @")");
						}
						else
						{
							portErrorList.Add($@"'{roleEntry.Key}' ({Properties.Resources.Unknown})");
						}

						break;
				}
			}

			if (!groupedPortRoles.ContainsKey("NvDataPort"))
			{
				portErrorList.Add(@"'NvDataPort' (" + Properties.Resources.Missing + @")");
			}

			foreach (var roleAssignment in this.AssignedDatas)
			{
				if (string.IsNullOrEmpty(roleAssignment.Role.Value))
				{
					dataErrorList.Add(@"'' (" + Properties.Resources.Empty + @")");
				}
				else
				{
					dataErrorList.Add($@"'{roleAssignment.Role.Value}' ({Properties.Resources.Unknown})");
				}
			}

			foreach (var roleAssignment in this.AssignedDataTypes)
			{
				if (string.IsNullOrEmpty(roleAssignment.Role.Value))
				{
					dataTypeErrorList.Add(@"'' (" + Properties.Resources.Empty + @")");
				}
				else
				{
					dataTypeErrorList.Add($@"'{roleAssignment.Role.Value}' ({Properties.Resources.Unknown})");
				}
			}

			errorReport = this.BuildReport(portErrorList, dataErrorList, dataTypeErrorList);
		}


		private void CreateMirrorInterfaceErrorReport(
			Dictionary<string, List<IRoleBasedPortAssignment>> groupedPortRoles,
			Dictionary<string, List<IRoleBasedDataAssignment>> groupedDataRoles, out string errorReport)
		{
			var portErrorList = new HashSet<string>();
			var dataTypeErrorList = new HashSet<string>();
			var dataErrorList = new HashSet<string>();

			foreach (var roleEntry in groupedPortRoles)
			{
				switch (roleEntry.Key)
				{
					case "NvMService":
						if (roleEntry.Value.Count > 1)
						{
							portErrorList.Add(@"'NvMService' (" + Properties.Resources.MoreThanOne + @")");
						}

						break;
					case "NvMNotifyJobFinished":
						if (roleEntry.Value.Count > 1)
						{
							portErrorList.Add(@"'NvMNotifyJobFinished' (" + Properties.Resources.MoreThanOne + @")");
						}

						break;
					case "NvMNotifyInitBlock":
						if (roleEntry.Value.Count > 1)
						{
							portErrorList.Add(@"'NvMNotifyInitBlock' (" + Properties.Resources.MoreThanOne + @")");
						}

						break;
					case "NvMAdmin":
						if (roleEntry.Value.Count > 1)
						{
							portErrorList.Add(@"'NvMAdmin' (" + Properties.Resources.MoreThanOne + @")");
						}

						break;
					case "NvMMirror":
						if (roleEntry.Value.Count > 1)
						{
							portErrorList.Add(@"'NvMMirror' (" + Properties.Resources.MoreThanOne + @")");
						}
						else if (roleEntry.Value.Count == 0)
						{
							portErrorList.Add(@"'NvMMirror' (" + Properties.Resources.Missing + @")");
						}

						break;
					default:
						if (string.IsNullOrEmpty(roleEntry.Key))
						{
							portErrorList.Add(@"'' (" + Properties.Resources.Empty + @")");
						}
						else
						{
							portErrorList.Add($@"'{roleEntry.Key}' ({Properties.Resources.Unknown})");
						}

						break;
				}
			}

			foreach (var roleEntry in groupedDataRoles)
			{
				switch (roleEntry.Key)
				{
					case "defaultValue":
						if (roleEntry.Value.Count > 1)
						{
							dataErrorList.Add(@"'defaultValue' (" + Properties.Resources.MoreThanOne + @")");
						}

						break;
					default:
						if (string.IsNullOrEmpty(roleEntry.Key))
						{
							dataErrorList.Add(@"'' (" + Properties.Resources.Empty + @")");
						}
						else
						{
							dataErrorList.Add($@"'{roleEntry.Key}' ({Properties.Resources.Unknown})");
						}

						break;
				}
			}

			var temporaryRamBlockCounter = 0;
			foreach (var roleAssignment in this.AssignedDataTypes)
			{
				if (string.IsNullOrEmpty(roleAssignment.Role.Value))
				{
					dataTypeErrorList.Add(@"'' (" + Properties.Resources.Empty + @")");
				}
				else if (roleAssignment.Role.Value == "temporaryRamBlock")
				{
					++temporaryRamBlockCounter;
				}
				else
				{
					dataTypeErrorList.Add($@"'{roleAssignment.Role.Value}' ({Properties.Resources.Unknown})");
				}
			}

			if (temporaryRamBlockCounter > 1)
			{
				dataTypeErrorList.Add(@"'temporaryRamBlock' (" + Properties.Resources.MoreThanOne + @")");
			}

			errorReport = this.BuildReport(portErrorList, dataErrorList, dataTypeErrorList);
		}

		private string BuildReport(ICollection<string> portErrorList, ICollection<string> dataErrorList,
			ICollection<string> dataTypeErrorList)
		{
			var errorReport = new StringBuilder();

			if (portErrorList.Count > 0)
			{
				errorReport.Append("Port roles: ");
				errorReport.Append(string.Join(", ", portErrorList));
				errorReport.Append(". ");
			}

			if (dataErrorList.Count > 0)
			{
				errorReport.Append("Data roles: ");
				errorReport.Append(string.Join(", ", dataErrorList));
				errorReport.Append(". ");
			}

			if (dataTypeErrorList.Count > 0)
			{
				errorReport.Append("Data type roles: ");
				errorReport.Append(string.Join(", ", dataTypeErrorList));
				errorReport.Append(". ");
			}

			return errorReport.ToString();
		}

		private void CreatePermanentRamBlockErrorReport(
			Dictionary<string, List<IRoleBasedPortAssignment>> groupedPortRoles,
			Dictionary<string, List<IRoleBasedDataAssignment>> groupedDataRoles, out string errorReport)
		{
			var portErrorList = new HashSet<string>();
			var dataTypeErrorList = new HashSet<string>();
			var dataErrorList = new HashSet<string>();

			foreach (var roleEntry in groupedPortRoles)
			{
				switch (roleEntry.Key)
				{
					case "NvMService":
						if (roleEntry.Value.Count > 1)
						{
							portErrorList.Add(@"'NvMService' (" + Properties.Resources.MoreThanOne + @")");
						}

						break;
					case "NvMNotifyJobFinished":
						if (roleEntry.Value.Count > 1)
						{
							portErrorList.Add(@"'NvMNotifyJobFinished' (" + Properties.Resources.MoreThanOne + @")");
						}

						break;
					case "NvMNotifyInitBlock":
						if (roleEntry.Value.Count > 1)
						{
							portErrorList.Add(@"'NvMNotifyInitBlock' (" + Properties.Resources.MoreThanOne + @")");
						}

						break;
					case "NvMAdmin":
						if (roleEntry.Value.Count > 1)
						{
							portErrorList.Add(@"'NvMAdmin' (" + Properties.Resources.MoreThanOne + @")");
						}

						break;
					default:
						if (string.IsNullOrEmpty(roleEntry.Key))
						{
							portErrorList.Add(@"'' (" + Properties.Resources.Empty + @")");
						}
						else
						{
							portErrorList.Add($@"'{roleEntry.Key}' ({Properties.Resources.Unknown})");
						}

						break;
				}
			}

			foreach (var roleEntry in groupedDataRoles)
			{
				switch (roleEntry.Key)
				{
					case "defaultValue":
						if (roleEntry.Value.Count > 1)
						{
							dataErrorList.Add(@"'defaultValue' (" + Properties.Resources.MoreThanOne + @")");
						}

						break;
					case "ramBlock":
						if (roleEntry.Value.Count > 1)
						{
							dataErrorList.Add(@"'ramBlock' (" + Properties.Resources.MoreThanOne + @")");
						}

						break;
					default:
						if (string.IsNullOrEmpty(roleEntry.Key))
						{
							dataErrorList.Add(@"'' (" + Properties.Resources.Empty + @")");
						}
						else
						{
							dataErrorList.Add($@"'{roleEntry.Key}' ({Properties.Resources.Unknown})");
						}

						break;
				}
			}

			if (!groupedDataRoles.ContainsKey("ramBlock"))
			{
				dataErrorList.Add(@"'ramBlock' (" + Properties.Resources.Missing + @")");
			}

			foreach (var roleAssignment in this.AssignedDataTypes)
			{
				if (string.IsNullOrEmpty(roleAssignment.Role.Value))
				{
					dataTypeErrorList.Add(@"'' (" + Properties.Resources.Empty + @")");
				}
				else
				{
					dataTypeErrorList.Add($@"'{roleAssignment.Role.Value}' ({Properties.Resources.Unknown})");
				}
			}

			errorReport = this.BuildReport(portErrorList, dataErrorList, dataTypeErrorList);
		}

		private Dictionary<string, List<IRoleBasedDataAssignment>> GroupDataRoles()
		{
			var result = new Dictionary<string, List<IRoleBasedDataAssignment>>();
			foreach (var roleAssignment in this.AssignedDatas)
			{
				var key = roleAssignment.Role.Value ?? string.Empty;
				List<IRoleBasedDataAssignment> rolesAccumulator;
				if (result.TryGetValue(key, out rolesAccumulator))
				{
					rolesAccumulator.Add(roleAssignment);
				}
				else
				{
					rolesAccumulator = new List<IRoleBasedDataAssignment>();
					rolesAccumulator.Add(roleAssignment);
					result[key] = rolesAccumulator;
				}
			}

			return result;
		}
	}
}
