using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using foundation = torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DataTypes
{
    /// <summary>
    /// Interface of <see cref="ApplicationAssocMapValueSpecification"/>: Handling of the variability of an element in case of a map. <p> Tags: atp.Status=draft </p>
    /// </summary>
    public interface IApplicationAssocMapValueSpecification : ICompositeValueSpecification, ISplitCarrier
    {
        /// <summary>
        /// Descriptor for property 'MainSplitCarrierRef'. Allows access to this property and its meta data.
        /// </summary>
        IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef { get; }

        /// <summary>
        /// Returns true if this element instance has a unique assignment to an AUTOSAR project file.<br/> This means it will be written to one or none file (depending on having other assignments).<br/> This means it will not be written to more than one file, hence it does not have a valid split key.<br/> You s
        /// </summary>
        IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment { get; }

        /// <summary>
        /// Returns true, if this element is only written to one AUTOSAR project file.
        /// </summary>
        bool HasUniqueAutosarProjectFile();

        /// <summary>
        /// Checks if this this element is written to the given AUTOSAR project file.
        /// </summary>
        bool BelongsToAutosarProjectFile(IAutosarProjectFile file);

        /// <summary>
        /// Moves the element completely from a source split carrier into a target split carrier. If no source is given, the element is moved to the target split carrier only, leaving out the other assignments. Note that this function may change other split carriers (children / siblings and parent).
        /// </summary>
        void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target);

        /// <summary>
        /// Checks if an element can be moved to a specific target split carrier.
        /// </summary>
        ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target);

        /// <summary>
        /// Moves all writing references to a specific AUTOSAR project file.
        /// </summary>
        void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target);

        /// <summary>
        /// Checks if an element can be moved to a specific target split carrier. It may not have any references.
        /// </summary>
        ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target);

        /// <summary>
        /// Adds a split to an additional AUTOSAR project file.
        /// </summary>
        void AddSplitToAutosarProjectFile(IAutosarProjectFile target);

        /// <summary>
        /// Checks if an additional AUTOSAR project file can be added to an element.
        /// </summary>
        ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target);

        /// <summary>
        /// Determines the AUTOSAR project file (to move to) for a new element.
        /// </summary>
        IAutosarProjectFile GetAutosarProjectFileForNewSplittable();

        /// <summary>
        /// Returns the owner object in ISplitCarrier flavor or null, if the owner does not implement the ISplitCarrier interface.
        /// </summary>
        ISplitCarrier OwnerSplitCarrier { get; }

        /// <summary>
        /// Internal method for the split calculation (moving). It only can modify the local structure values. Normally it is not necessary to call this method.
        /// </summary>
        void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target);

        /// <summary>
        /// Internal method for the split calculation (moving). It only can modify the local structure values. Normally it is not necessary to call this method.
        /// </summary>
        void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target);

        /// <summary>
        /// Internal method for the split calculation (moving). It only can query the local structures. Normally it is not necessary to call this method.
        /// </summary>
        IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs();
    }
}
