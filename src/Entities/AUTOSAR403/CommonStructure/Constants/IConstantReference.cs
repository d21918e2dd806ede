using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="ConstantReference"/>.
    /// </summary>
    public interface IConstantReference : IValueSpecification
    {
        /// <summary>The descriptor of ConstantRef.</summary>
        IORPropertyDescriptor<IConstantSpecification> ConstantRef { get; }
    }
}
