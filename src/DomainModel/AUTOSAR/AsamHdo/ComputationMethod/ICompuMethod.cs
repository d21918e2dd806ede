using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using ConversionKind = torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods.ConversionKind;
using RawMessage = torneTec.ZalmeRa.Core.RawMessage;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster.SoftwareClusterSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage.SoftwareClusterDesignSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod
{
    /// <summary>
    /// Interface of <see cref="CompuMethod"/>: Represents the CompuMethod used in the AUTOSAR model.
    /// </summary>
    public interface ICompuMethod : IARElement
    {
        /// <summary>
        /// Gets the conversion of the physical to the internal direction.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods.IConversionBase CompuPhysToInternalProxy { get; }

        /// <summary>
        /// Checks the current category.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckCategory();

        /// <summary>
        /// Gets the compu internal to phys proxy.
        /// </summary>
        IConversionBase CompuInternalToPhysProxy { get; }

        /// <summary>
        /// Computes a physical value to an internal value.
        /// </summary>
        double? ComputePhysToInternal(double? value);

        /// <summary>
        /// Computes a symbol to a numeric value.
        /// </summary>
        double? ComputeSymbolicValue(string value);

        /// <summary>
        /// Check whether this element can be seen as compatible with a given <c>ICompuMethod</c> object.
        /// </summary>
        bool CheckIsCompatible(ICompuMethod receiver, IList<RawMessage> result, bool allowDegradation, bool allowConversion = false);

        /// <summary>
        /// Gets the unit ref.
        /// </summary>
        IARPropertyDescriptor<IUnit> UnitRef { get; }

        /// <summary>
        /// Gets the compu internal to phys.
        /// </summary>
        ICreateablePropertyDescriptor<ICompu> CompuInternalToPhys { get; }

        /// <summary>
        /// Gets the compu phys to internal.
        /// </summary>
        ICreateablePropertyDescriptor<ICompu> CompuPhysToInternal { get; }
    }
}
