using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="ArrayValueSpecification"/>.
    /// </summary>
    public interface IArrayValueSpecification : IValueSpecification
    {
        /// <summary>The descriptor of Elements.</summary>
        ArrayValueSpecificationDescriptors.IElementsDescriptor Elements { get; }

        /// <summary>Get Elements Proxy.</summary>
        IConstantValueHelper GetElementsProxy(IValueSpecification item = null);
    }
}
