using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="ReferenceValueSpecification"/>.
    /// </summary>
    public interface IReferenceValueSpecification : IValueSpecification
    {
        /// <summary>The descriptor of ReferenceValueRef.</summary>
        IORPropertyDescriptor<ReferenceValueSpecificationSubtypes.IReferenceValueRef> ReferenceValueRef { get; }
    }
}
