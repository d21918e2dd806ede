using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="TextValueSpecification"/>.
    /// </summary>
    public interface ITextValueSpecification : IValueSpecification
    {
        /// <summary>The descriptor of Value.</summary>
        IPrimitiveDescriptor<string> Value { get; }
    }
}
