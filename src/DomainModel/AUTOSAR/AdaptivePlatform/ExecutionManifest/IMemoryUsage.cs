using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ExecutionManifest
{
    /// <summary>
    /// Interface of <see cref="MemoryUsage"/>: This element is used to specify the memory usage of a process, a process state or an execution dependency. This memory usage can either refer: -current memory (the memory currently used by a process, process state or execution dependency); or, -peak 
    /// </summary>
    public interface IMemoryUsage : IIdentifiable, ISplitCarrier
    {
        /// <summary>
        /// Gets the autosar project file refs.
        /// </summary>
        IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs { get; }

        /// <summary>
        /// Gets the main split carrier ref.
        /// </summary>
        IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef { get; }

        /// <summary>
        /// Gets the unique autosar project file assignment.
        /// </summary>
        IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment { get; }

        /// <summary>
        /// Does what <c>MemoryUsage.HasUniqueAutosarProjectFile</c> does: has unique autosar project file.
        /// </summary>
        bool HasUniqueAutosarProjectFile();

        /// <summary>
        /// Does what <c>MemoryUsage.BelongsToAutosarProjectFile</c> does: belongs to autosar project file.
        /// </summary>
        bool BelongsToAutosarProjectFile(IAutosarProjectFile file);

        /// <summary>
        /// Does what <c>MemoryUsage.MoveToAutosarProjectFile</c> does: move to autosar project file.
        /// </summary>
        void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target);

        /// <summary>
        /// Does what <c>MemoryUsage.CanMoveToAutosarProjectFile</c> does: can move to autosar project file.
        /// </summary>
        ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target);

        /// <summary>
        /// Does what <c>MemoryUsage.MoveToThisAutosarProjectFileOnly</c> does: move to this autosar project file only.
        /// </summary>
        void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target);

        /// <summary>
        /// Does what <c>MemoryUsage.CanMoveToThisAutosarProjectFileOnly</c> does: can move to this autosar project file only.
        /// </summary>
        ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target);

        /// <summary>
        /// Does what <c>MemoryUsage.AddSplitToAutosarProjectFile</c> does: add split to autosar project file.
        /// </summary>
        void AddSplitToAutosarProjectFile(IAutosarProjectFile target);

        /// <summary>
        /// Does what <c>MemoryUsage.CanAddSplitToAutosarProjectFile</c> does: can add split to autosar project file.
        /// </summary>
        ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target);

        /// <summary>
        /// Does what <c>MemoryUsage.GetAutosarProjectFileForNewSplittable</c> does: get autosar project file for new splittable.
        /// </summary>
        IAutosarProjectFile GetAutosarProjectFileForNewSplittable();

        /// <summary>
        /// Gets the owner split carrier.
        /// </summary>
        ISplitCarrier OwnerSplitCarrier { get; }

        /// <summary>
        /// Does what <c>MemoryUsage.BareInternalSetAutosarProjectFileRef</c> does: bare internal set autosar project file ref.
        /// </summary>
        void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target);

        /// <summary>
        /// Does what <c>MemoryUsage.BareInternalRemoveAutosarProjectFileRef</c> does: bare internal remove autosar project file ref.
        /// </summary>
        void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target);

        /// <summary>
        /// Does what <c>MemoryUsage.BareInternalGetAutosarProjectFileRefs</c> does: bare internal get autosar project file refs.
        /// </summary>
        IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs();
    }
}
