using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Interface of <see cref="SwDataDefProps"/>: The implementation of the <see cref ="ISwDataDefProps"/>.
    /// </summary>
    public interface ISwDataDefProps : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject
    {
        /// <summary>
        /// Does what <c>SwDataDefProps.GetOrCreateDefault</c> does: get or create default.
        /// </summary>
        ISwDataDefPropsConditional GetOrCreateDefault();

        /// <summary>
        /// The readonly property with the state information of the property ActiveSplitCarrierRef.
        /// </summary>
        IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef { get; }

        /// <summary>
        /// The readonly property with the state information of the property MainSplitCarrierRef.
        /// </summary>
        IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef { get; }

        /// <summary>
        /// The readonly property with the state information of the property ReadableSplitKey.
        /// </summary>
        IReadOnlyPropertyDescriptor<string> ReadableSplitKey { get; }

        /// <summary>
        /// The readonly property with the state information of the property UniqueAutosarProjectFileAssignment.
        /// </summary>
        IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment { get; }

        /// <summary>
        /// Checks if this entity is part of single autosar project data folder.
        /// </summary>
        bool HasUniqueAutosarProjectFile();

        /// <summary>
        /// Matches a given autosar project file to the splits to check if they belong together.
        /// </summary>
        bool BelongsToAutosarProjectFile(IAutosarProjectFile file);

        /// <summary>
        /// Moves the content of the object only associated to one autosar project file to another autosar project file.
        /// </summary>
        void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target);

        /// <summary>
        /// Checks a call of MoveToAutosarProjectFile.
        /// </summary>
        ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target);

        /// <summary>
        /// Moves the content of the object only to one autosar project file.
        /// </summary>
        void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target);

        /// <summary>
        /// Checks a call of MoveToThisAutosarProjectFileOnly.
        /// </summary>
        ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target);

        /// <summary>
        /// Adds a content part of the object for another split carrier.
        /// </summary>
        void AddSplitToAutosarProjectFile(IAutosarProjectFile target);

        /// <summary>
        /// Checks a call of AddSplitToAutosarProjectFile.
        /// </summary>
        ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target);

        /// <summary>
        /// Retrieves the autosar project file (for a CollectableElement derived entity) or its nearest owning split carrier (other instances) where a newly added object should be placed.
        /// </summary>
        IAutosarProjectFile GetAutosarProjectFileForNewSplittable();

        /// <summary>
        /// Retrieves the next parent object which takes splittables.
        /// </summary>
        ISplitCarrier OwnerSplitCarrier { get; }

        /// <summary>
        /// Internal bare method that adds an AutosarProjectFile to the AutosarProjectFileRefs.
        /// </summary>
        void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target);

        /// <summary>
        /// Internal bare method that removes an AutosarProjectFile from the AutosarProjectFileRefs.
        /// </summary>
        void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target);

        /// <summary>
        /// Internal bare method that returns the AutosarProjectFile list from the AutosarProjectFileRefs.
        /// </summary>
        IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs();
    }
}
