using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="NumericalOrText"/>.
    /// </summary>
    public interface INumericalOrText : IARObject
    {
        /// <summary>
        /// Gets Vf.
        /// </summary>
        ICreateablePropertyDescriptor<INumericalValueVariationPoint> Vf { get; }

        /// <summary>
        /// Gets Vt.
        /// </summary>
        IPrimitiveDescriptor<string> Vt { get; }

        /// <summary>
        /// Gets VariationPoint.
        /// </summary>
        ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }
    }
}
