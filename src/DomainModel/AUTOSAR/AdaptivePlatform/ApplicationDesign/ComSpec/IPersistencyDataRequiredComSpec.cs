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
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ComSpec
{
    /// <summary>
    /// Interface of <see cref="PersistencyDataRequiredComSpec"/>: Communication specification for a persistency data prototype that is required at an R-Port.
    /// </summary>
    public interface IPersistencyDataRequiredComSpec : IRPortComSpec
    {

        /// <summary>
        /// Gets active split carrier ref.
        /// </summary>
        IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef { get; }

        /// <summary>
        /// Gets main split carrier ref.
        /// </summary>
        IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef { get; }

        /// <summary>
        /// Gets readable split key.
        /// </summary>
        IReadOnlyPropertyDescriptor<string> ReadableSplitKey { get; }

        /// <summary>
        /// Gets unique autosar project file assignment.
        /// </summary>
        IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment { get; }

        /// <summary>
        /// Gets owner split carrier.
        /// </summary>
        ISplitCarrier OwnerSplitCarrier { get; }

        /// <summary>
        /// bare internal set autosar project file ref (see the class).
        /// </summary>
        void BareInternalSetAutosarProjectFileRef( IAutosarProjectFile target );

        /// <summary>
        /// bare internal remove autosar project file ref (see the class).
        /// </summary>
        void BareInternalRemoveAutosarProjectFileRef( IAutosarProjectFile target );

        /// <summary>
        /// bare internal get autosar project file refs (see the class).
        /// </summary>
        IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs();
    }
}
