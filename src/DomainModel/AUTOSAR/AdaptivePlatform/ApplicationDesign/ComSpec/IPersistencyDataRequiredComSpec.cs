using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.Exceptions;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ComSpec
{
    /// <summary>
    /// Interface of <see cref="PersistencyDataRequiredComSpec"/>: Communication specification for a persistency data prototype that is required at an R-Port.
    /// </summary>
    public interface IPersistencyDataRequiredComSpec : IRPortComSpec, ISplitCarrier
    {
        /// <summary>
        /// Gets the reference to the persistency data element of the port interface that this com spec applies to.
        /// </summary>
        IARPropertyDescriptor<IPersistencyDataElement> DataElementRef { get; }

        /// <summary>
        /// Gets the init value.
        /// </summary>
        PersistencyDataRequiredComSpecDescriptors.IInitValueDescriptor InitValue { get; }

        /// <summary>
        /// Gets the active split carrier ref.
        /// </summary>
        IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef { get; }

        /// <summary>
        /// Gets the main split carrier ref.
        /// </summary>
        IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef { get; }

        /// <summary>
        /// Gets the readable split key.
        /// </summary>
        IReadOnlyPropertyDescriptor<string> ReadableSplitKey { get; }

        /// <summary>
        /// Gets the unique autosar project file assignment.
        /// </summary>
        IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment { get; }

        /// <summary>
        /// Gets the owner split carrier.
        /// </summary>
        ISplitCarrier OwnerSplitCarrier { get; }

        /// <summary>
        /// Does what <c>PersistencyDataRequiredComSpec.HasUniqueAutosarProjectFile</c> does: has unique autosar project file.
        /// </summary>
        bool HasUniqueAutosarProjectFile();

        /// <summary>
        /// Does what <c>PersistencyDataRequiredComSpec.BelongsToAutosarProjectFile</c> does: belongs to autosar project file.
        /// </summary>
        bool BelongsToAutosarProjectFile( IAutosarProjectFile file );

        /// <summary>
        /// Does what <c>PersistencyDataRequiredComSpec.MoveToAutosarProjectFile</c> does: move to autosar project file.
        /// </summary>
        void MoveToAutosarProjectFile( IAutosarProjectFile source, IAutosarProjectFile target );

        /// <summary>
        /// Does what <c>PersistencyDataRequiredComSpec.CanMoveToAutosarProjectFile</c> does: can move to autosar project file.
        /// </summary>
        ElementCheckResult CanMoveToAutosarProjectFile( IAutosarProjectFile source, IAutosarProjectFile target );

        /// <summary>
        /// Does what <c>PersistencyDataRequiredComSpec.MoveToThisAutosarProjectFileOnly</c> does: move to this autosar project file only.
        /// </summary>
        void MoveToThisAutosarProjectFileOnly( IAutosarProjectFile target );

        /// <summary>
        /// Does what <c>PersistencyDataRequiredComSpec.CanMoveToThisAutosarProjectFileOnly</c> does: can move to this autosar project file only.
        /// </summary>
        ElementCheckResult CanMoveToThisAutosarProjectFileOnly( IAutosarProjectFile target );

        /// <summary>
        /// Does what <c>PersistencyDataRequiredComSpec.AddSplitToAutosarProjectFile</c> does: add split to autosar project file.
        /// </summary>
        void AddSplitToAutosarProjectFile( IAutosarProjectFile target );

        /// <summary>
        /// Does what <c>PersistencyDataRequiredComSpec.CanAddSplitToAutosarProjectFile</c> does: can add split to autosar project file.
        /// </summary>
        ElementCheckResult CanAddSplitToAutosarProjectFile( IAutosarProjectFile target );

        /// <summary>
        /// Does what <c>PersistencyDataRequiredComSpec.GetAutosarProjectFileForNewSplittable</c> does: get autosar project file for new splittable.
        /// </summary>
        IAutosarProjectFile GetAutosarProjectFileForNewSplittable();

        /// <summary>
        /// Does what <c>PersistencyDataRequiredComSpec.BareInternalSetAutosarProjectFileRef</c> does: bare internal set autosar project file ref.
        /// </summary>
        void BareInternalSetAutosarProjectFileRef( IAutosarProjectFile target );

        /// <summary>
        /// Does what <c>PersistencyDataRequiredComSpec.BareInternalRemoveAutosarProjectFileRef</c> does: bare internal remove autosar project file ref.
        /// </summary>
        void BareInternalRemoveAutosarProjectFileRef( IAutosarProjectFile target );

        /// <summary>
        /// Does what <c>PersistencyDataRequiredComSpec.BareInternalGetAutosarProjectFileRefs</c> does: bare internal get autosar project file refs.
        /// </summary>
        IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs();
    }
}
