using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// The interface of <see cref="StackUsage"/>.
    /// </summary>
    public interface IStackUsage : IIdentifiable, ISplitCarrier
    {
        /// <summary>
        /// This is used if this <see cref="StackUsage"/> uses a <see cref="HardwareConfiguration"/> that contains additional information.
        /// </summary>
        ICreateablePropertyDescriptor<IHardwareConfiguration> HardwareConfiguration { get; }

        /// <summary>
        /// This contains a specification of the context in which the code is built.
        /// </summary>
        ICreateablePropertyDescriptor<ISoftwareContext> SoftwareContext { get; }

        /// <summary>
        /// Stores all data needed for handling post-build variants (e.g. by referencing <c>VariationPointProxy</c>s).
        /// </summary>
        ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint> VariationPoint { get; }
    }
}
