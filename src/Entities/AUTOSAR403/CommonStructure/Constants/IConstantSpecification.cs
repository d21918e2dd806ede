using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="ConstantSpecification"/>.
    /// </summary>
    public interface IConstantSpecification : IARElement
    {
        /// <summary>Gets the wrapper for property 'ValueSpec'.</summary>
        ConstantSpecificationDescriptors.IValueSpecDescriptor ValueSpec { get; }

        /// <summary>Gets a helper that wraps the value specification of this constant.</summary>
        IConstantValueHelper GetValueSpecProxy();
    }
}
