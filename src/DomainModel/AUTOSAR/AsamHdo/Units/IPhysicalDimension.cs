using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units
{
    /// <summary>
    /// Interface of <see cref="PhysicalDimension"/>.
    /// </summary>
    public interface IPhysicalDimension : IARElement
    {
        /// <summary>
        /// Gets the length exp.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<double?> LengthExp { get; }

        /// <summary>
        /// Whether <paramref name="receiver"/> has the same exponents as this dimension.
        /// </summary>
        bool CheckIsCompatible(IPhysicalDimension receiver);

        /// <summary>
        /// Gets the mass exp.
        /// </summary>
        IPrimitiveDescriptor<double?> MassExp { get; }

        /// <summary>
        /// Gets the time exp.
        /// </summary>
        IPrimitiveDescriptor<double?> TimeExp { get; }

        /// <summary>
        /// Gets the current exp.
        /// </summary>
        IPrimitiveDescriptor<double?> CurrentExp { get; }

        /// <summary>
        /// Gets the temperature exp.
        /// </summary>
        IPrimitiveDescriptor<double?> TemperatureExp { get; }

        /// <summary>
        /// Gets the molar amount exp.
        /// </summary>
        IPrimitiveDescriptor<double?> MolarAmountExp { get; }

        /// <summary>
        /// Gets the luminous intensity exp.
        /// </summary>
        IPrimitiveDescriptor<double?> LuminousIntensityExp { get; }
    }
}
