using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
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
    public interface IMemoryUsage : IIdentifiable
    {
        /// <summary>
        /// Gets autosar project file refs.
        /// </summary>
        IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs { get; }

        /// <summary>
        /// Gets main split carrier ref.
        /// </summary>
        IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef { get; }

        /// <summary>
        /// Gets unique autosar project file assignment.
        /// </summary>
        IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment { get; }

        /// <summary>
        /// has unique autosar project file (see the class).
        /// </summary>
        bool HasUniqueAutosarProjectFile();

        /// <summary>
        /// belongs to autosar project file (see the class).
        /// </summary>
        bool BelongsToAutosarProjectFile(IAutosarProjectFile file);

        /// <summary>
        /// move to autosar project file (see the class).
        /// </summary>
        void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target);

        /// <summary>
        /// can move to autosar project file (see the class).
        /// </summary>
        ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target);

        /// <summary>
        /// move to this autosar project file only (see the class).
        /// </summary>
        void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target);

        /// <summary>
        /// can move to this autosar project file only (see the class).
        /// </summary>
        ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target);

        /// <summary>
        /// add split to autosar project file (see the class).
        /// </summary>
        void AddSplitToAutosarProjectFile(IAutosarProjectFile target);

        /// <summary>
        /// can add split to autosar project file (see the class).
        /// </summary>
        ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target);

        /// <summary>
        /// get autosar project file for new splittable (see the class).
        /// </summary>
        IAutosarProjectFile GetAutosarProjectFileForNewSplittable();

        /// <summary>
        /// Gets owner split carrier.
        /// </summary>
        ISplitCarrier OwnerSplitCarrier { get; }

        /// <summary>
        /// bare internal set autosar project file ref (see the class).
        /// </summary>
        void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target);

        /// <summary>
        /// bare internal remove autosar project file ref (see the class).
        /// </summary>
        void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target);

        /// <summary>
        /// bare internal get autosar project file refs (see the class).
        /// </summary>
        IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs();
    }
}
