/*
 * Implements the hand-written part of the internal behavior: lookups that turn application data
 * types, mode declaration groups and constant specifications into their mapped counterparts via
 * the referenced mapping sets, gatherers that collect types and prototypes used by constant and
 * static memories, and deletion dependencies. Restore reads two migration markers from the
 * element's special data, copies an A2L file from the migration export folder into a folder named
 * after the owner, and links it from an implementation. Lookups walk DataTypeMappingRefs or
 * ConstantValueMappingRefs in list order, so that order decides which set wins.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.Caches;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.DomainModel.VEcu.VEcuImpl;
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior
{
    ///<summary>
    ///Common base of internal behaviors. Holds the constant memories, static memories, exclusive areas and
    ///exclusive area nesting orders as well as the references to the data type mapping sets and
    ///constant specification mapping sets.
    ///</summary>
	[SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes")]
	[SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Interface definition plus implementation in one file")]
	[SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1649:FileNameMustMatchTypeName", Justification = "Interface definition plus implementation in one file")]
	[DataContractAttribute(IsReference = true)]
	[ContextIDAttribute(101, 700, 269)]
	public abstract partial class InternalBehavior : Identifiable, IInternalBehavior
	{
		/// <summary>
		/// Special data entries whose S equals one of these markers carry the values Restore needs:
		/// the first holds the A2L path relative to the migration export directory, the second the
		/// A2L file name; Restore only acts when both are present.
		/// </summary>
		private const string SdMigrationMarkerForInternalBehavior = "SdInternalBehavior_13" + "980962-" + "499E-43DC-" + "9DFD-" + "B95909B85723_";
		private const string SdMigrationMarkerForInternalBehaviorA2LFileName= "SdInternalBehaviorA2LFileName_" + "4409DBD0-" + "B7E1-" + "492C-" + "8575-" + "1D594EC9D69F_";

		/// <summary>
		/// Used by Restore when no implementation referring to this behavior exists yet.
		/// </summary>
		protected abstract IImplementation CreateNewImplementation();

		/// <summary>
		/// Implememtations that use this InternalBehavior
		/// </summary>
		public abstract IEnumerable<IImplementation> GetImplementations();

		public IImplementationDataType TryGetIdtForAdt(IApplicationDataType adt)
		{
			// in theory an abstract IDT also can be returned here,
			// but the method is used all over the place in places
			// where only IImplementationDataType is supported, so we
			// keep it for backward compatibility
			return TryGetAbstractIdtForAdt(adt) as IImplementationDataType;
		}

		/// <summary>
		/// Returns null for a null ADT; otherwise answers from ImplementationDataTypeCache when it
		/// is enabled and holds the pair.
		/// </summary>
		public IAbstractImplementationDataType TryGetAbstractIdtForAdt(IApplicationDataType adt)
		{
			if (adt == null)
				return null;

			IAbstractImplementationDataType result = null;
			if (ImplementationDataTypeCache.UseCache &&
				ImplementationDataTypeCache.TryGetValue(this, adt, out result))
			{
				return result;
			}

			// The first set that yields a type wins, so when two sets map the same ADT the earlier
			// reference decides.
			foreach (IDataTypeMappingSet set in DataTypeMappingRefs)
			{
				IAbstractImplementationDataType idt = set.TryGetAbstractIdtForAdt(adt);
				if (idt != null)
				{
					result = idt;
					break;
				}
			}

			// The result is added even when it is null, together with this behavior as part of the
			// key.
			if (ImplementationDataTypeCache.UseCache)
			{
				ImplementationDataTypeCache.AddValue(this, adt, result);
			}

			return result;
		}

		public IImplementationDataType TryGetIdtForModeDeclarationGroup(IModeDeclarationGroup mdg)
		{
			// in theory an abstract IDT also can be returned here,
			// but the method is used all over the place in places
			// where only IImplementationDataType is supported, so we
			// keep it for backward compatibility
			return TryGetAbstractIdtForModeDeclarationGroup(mdg) as IImplementationDataType;
		}

		/// <summary>
		/// Unlike the ADT lookup, this path uses no cache and scans the sets on every call.
		/// </summary>
		public IAbstractImplementationDataType TryGetAbstractIdtForModeDeclarationGroup(IModeDeclarationGroup mdg)
		{
			if (mdg == null)
				return null;

			foreach (IDataTypeMappingSet set in DataTypeMappingRefs)
			{
				IAbstractImplementationDataType idt = set.TryGetAbstractIdtForModeDeclarationGroup(mdg);
				if (idt != null)
				{
					return idt;
				}
			}
			return null;
		}

		/// <summary>
		/// Only prototypes whose type reference holds an application data type are added; the
		/// HashSet drops duplicates shared by several memories.
		/// </summary>
		internal virtual void GatherUsedAdts(HashSet<IApplicationDataType> set)
		{
			foreach (IParameterDataPrototype cm in ConstantMemorys)
			{
				if (cm.TypeTref.Value is IApplicationDataType adp)
				{
					set.Add(adp);
				}
			}
			foreach (IVariableDataPrototype sm in StaticMemorys)
			{
				if (sm.TypeTref.Value is IApplicationDataType adp)
				{
					set.Add(adp);
				}
			}
		}

		/// <summary>
		/// Resolution is delegated to the owner: a software component type first, otherwise a BSW
		/// module description; with any other owner nothing is added.
		/// </summary>
		public virtual void GatherUsedIdts(HashSet<IAbstractImplementationDataType> set)
		{
			foreach (IParameterDataPrototype cm in ConstantMemorys)
			{
				IAbstractImplementationDataType idt = null;
				ISwComponentType swc = Owner as ISwComponentType;
				if (swc != null)
					idt = swc.TryGetAbstractIdtForDataPrototype(cm);
				else
				{
					BswModuleTemplate.BswOverview.IBswModuleDescription bswMod = Owner as BswModuleTemplate.BswOverview.IBswModuleDescription;
					if (bswMod != null)
						idt = bswMod.TryGetAbstractIdtForDataPrototype(cm);
				}
				if (idt != null)
				{
					set.Add(idt);
				}
			}
			foreach (IVariableDataPrototype sm in StaticMemorys)
			{
				IAbstractImplementationDataType idt = null;
				ISwComponentType swc = Owner as ISwComponentType;
				if (swc != null)
					idt = swc.TryGetAbstractIdtForDataPrototype(sm);
				else
				{
					BswModuleTemplate.BswOverview.IBswModuleDescription bswMod = Owner as BswModuleTemplate.BswOverview.IBswModuleDescription;
					if (bswMod != null)
						idt = bswMod.TryGetAbstractIdtForDataPrototype(sm);
				}
				if (idt != null)
				{
					set.Add(idt);
				}
			}
		}

		internal virtual void GatherUsedDataPrototypes(HashSet<IAutosarDataPrototype> set)
		{
			foreach (IParameterDataPrototype cm in ConstantMemorys)
			{ 
				set.Add(cm);
			}
			foreach (IVariableDataPrototype sm in StaticMemorys)
			{ 
				set.Add(sm);
			}
		}

		/// <summary>
		/// Appends only sets not yet referenced, so calling it twice with the same list leaves
		/// DataTypeMappingRefs unchanged.
		/// </summary>
		internal void AddDataTypeMappingSets(IARListDescriptor<IDataTypeMappingSet> mappings)
		{
			foreach (IDataTypeMappingSet mo in mappings)
			{
				if (!DataTypeMappingRefs.Contains(mo))
				{
					DataTypeMappingRefs.Add(mo);
				}
			}
		}

		/// <summary>
		/// A mapping set is yielded only when the root is an ECU configuration, the set has the
		/// same root, and every internal behavior referring to it is this one; a set with no
		/// referring behaviors also passes, since All is true on an empty sequence.
		/// </summary>
		public IEnumerable<IBaseElement> GetDeletionDependencies()
		{
			foreach (IDataTypeMappingSet dataType in DataTypeMappingRefs)
			{
				bool removeDependency = RootAutosar is IEcuConfiguration && RootAutosar == dataType.RootAutosar;
                if (!removeDependency)
                    continue;

                if (dataType.ReferringEntities.OfType<IInternalBehavior>().All(relation => relation.Equals(this)))
                {
                    yield return dataType;
                }
			}
		}

		/// <summary>
		/// Intentionally empty; Restore works only from markers already on the element.
		/// </summary>
		public void Store()
		{
		}

		public void Restore(Func<string, string> autosarFileConverter, string migrationExportDirectory)
		{
			// if the migration markers are present: back up an existing A2L file, copy the original A2L file
			// into the project folder and reference it from an implementation of this InternalBehavior

			string relativeSourcePath = GetMigrationSdsFromElement(this).FirstOrDefault( sd => sd.S.Value == SdMigrationMarkerForInternalBehavior)?.Value.Value;
			string a2lFileName = GetMigrationSdsFromElement(this).FirstOrDefault( sd => sd.S.Value == SdMigrationMarkerForInternalBehaviorA2LFileName)?.Value.Value;
			// Without both markers there is nothing to migrate and no file or implementation is
			// touched.
			if (relativeSourcePath == null || a2lFileName == null)
				return;
			string fileName = GetProject().File.Value;
			string sdFileDir = Path.GetDirectoryName(fileName);
			// Target is the project file's folder, then the owner's short name, then the A2L file
			// name; for example project folder P, owner Swc1 and file name data/m.a2l give
			// P/Swc1/m.a2l.
			string sdFilePath = Path.Combine(sdFileDir, ((IReferrable)Owner).ShortName.Value, Path.GetFileName(a2lFileName));
			string targetDir = Path.GetDirectoryName(sdFilePath);
			if (File.Exists(sdFilePath))
			{
				// GetNonExistingFilePath first tries the bare name plus extension, which still
				// exists here, then name1, name2 and so on until a free path is found.
				if (!this.TryRenameFileAsBackupFile(sdFilePath)) // if the existing file can't be backed up, use a new file name
				{
					string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(sdFilePath);
					sdFilePath = GetNonExistingFilePath(Path.Combine(targetDir, fileNameWithoutExtension), (i) => i + VEcuImplementationStatic.A2LFileExtension);
				}
			}
			try
			{
				Directory.CreateDirectory(targetDir);
				// File.Copy does not overwrite, so the backup or new name above keeps this from
				// failing on an existing file.
				File.Copy(Path.Combine(migrationExportDirectory, relativeSourcePath), sdFilePath);
			}
			catch (Exception ex)
			{
				// On failure a message with the exception text and stack trace is submitted and
				// Restore stops before changing any implementation.
				RawMessage msg = SoftwareSystemsMessages.A2LMigrationFailed(Owner, a2lFileName);
				msg.AddChild(SoftwareSystemsMessages.A2LMigrationFailedExceptionText(ex.Message + Environment.NewLine + ex.StackTrace));
				msg.Submit();
				return;
			}

			// The stored URI starts with the literal prefix <ProjectDir> instead of the absolute
			// folder used for the copy.
			string relativeTargetPath = Path.Combine("<ProjectDir>", ((IReferrable)Owner).ShortName.Value, Path.GetFileName(sdFilePath));

			// Reuses the first referring implementation whose internal behavior is this one;
			// otherwise a new one comes from CreateNewImplementation.
			var impl = ReferringEntities.OfType<IImplementation>().FirstOrDefault(x => x.GetInternalBehavior() == this) ?? CreateNewImplementation();

			// Each successful Restore adds another code descriptor named A2L; existing ones are
			// not looked up.
			var swCodeImpl = impl.CodeDescriptors.AddNew();
			((IReferrable)swCodeImpl).ShortName.Set("A2L");
			IAutosarEngineeringObject ao = swCodeImpl.ArtifactDescriptors.AddNew();
			((IEngineeringObject)ao).ShortLabel.Set(Path.GetFileNameWithoutExtension(relativeSourcePath));
			ao.EngineeringObjectFileUris.Add(relativeTargetPath);
			ao.SetAutoCategory();
		}

		private bool TryRenameFileAsBackupFile(string filePath)
		{
			// Candidate names run m.a2l.bak, then m.a2l.bak1, m.a2l.bak2, taking the first that
			// does not exist.
			string backupPath = filePath + ".bak";
			int counter = 1;
			while (File.Exists(backupPath))
			{
				backupPath = filePath + ".bak" + counter;
				counter++;
			}

			try
			{
				// Any exception from the move returns false; the backup message is submitted only
				// after a successful move.
				File.Move(filePath, backupPath);
				SoftwareSystemsMessages.A2LMigrationBackupFileCreated(filePath, backupPath).Submit();
			}
			catch (Exception)
			{
				return false;
			}
			return true;
		}

		private string GetNonExistingFilePath(string filePath, Func<int?, string> postfixFunc)
		{
			string result = filePath + postfixFunc(null);
			int counter = 1;
			while (File.Exists(result))
			{
				result = filePath + postfixFunc(counter);
				counter++;
			}
			return result;
		}

        /// <summary>
        /// Returns null for null input or when no set maps the value; otherwise the first set's
        /// mapping in list order.
        /// </summary>
        public IConstantSpecification TryGetMappedConstantSpecification(IConstantSpecification value)
        {
            if (value == null)
                return null;

            foreach (IConstantSpecificationMappingSet mappingSet in ConstantValueMappingRefs)
            {
                IConstantSpecification mapped = mappingSet.TryGetMappedValue(value);
                if (mapped != null)
                {
                    return mapped;
                }
            }
            return null;
        }

        /// <summary>
        /// Assigns the specified data type mapping set to all known mappings. 
        /// ApplicationDataTypes of those ComponentTypes will be handled that are reachable via PortPrototypes and
        /// configured within the given InternalBehavior. Elements in the data type mapping set
        /// that do not exist yet will be newly created.
        /// </summary>
        /// <param name="mappingSet">The data type mapping set used for the assignment.</param>
        public void AutoAssignDataTypeMappingSet(IDataTypeMappingSet mappingSet)
        {
            if (mappingSet == null)
                throw new ArgumentNullException("mappingSet");
            // The set must already be referenced by this behavior; otherwise an ArgumentException
            // is thrown before any data is gathered.
            if (!DataTypeMappingRefs.Contains(mappingSet))
                throw new ArgumentException("mappingSet");

            // The owner must be a software component type; it collects the ADTs reachable through
            // its ports and this behavior, and the set then updates its mappings for exactly those
            // ADTs.
            HashSet<IApplicationDataType> usedAdts = new HashSet<IApplicationDataType>();
            ((ISwComponentType)Owner).GatherUsedAdts(usedAdts, this);
            mappingSet.TryUpdateDataMappings(usedAdts);
        }
    }
}
